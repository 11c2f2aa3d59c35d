/*
 * Holds the editable settings of an IP terminal as properties grouped by Category and annotated
 * with GestorClase attributes (required flags, Min/Max bounds, combo sources, parameter tags).
 * XmlIgnore on the Datasource_ lists keeps those lists out of the XML, so only the chosen values
 * are stored. The constructor fills defaults, builds the date-format list and creates twelve input
 * objects. Setting IdRecurso to a nonzero id loads the terminal's zoned child peripherals from the
 * database once and caches them, and PostLayoutGestorClase hands that cache to each new action.
 * Other methods append inputs, actions and zone names to a protocol parameter list, clone the
 * settings with address fields blanked, and remap action resource ids after a copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using BD;
using PelveBex;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    #region Elemento DireccionTerminalPerifericos

    /// <summary>
    /// Each public property is one setting: its Category string groups it, Obligatorio, Min and Max
    /// state what may be entered, Combo links it to a Datasource_ list by name, and TagParametro or
    /// TagBaseParametro gives the number it is tied to. Properties with no tag, such as the zone
    /// names, are written by GetConfiguracionNombresZonas under ids that method computes.
    /// </summary>
    public class NewTerminalIP : ConfiguracionRecursoXML
    {
        private List<ParCombo> _TiposPolaridadEntrada = null;
        private List<ParCombo> _TiposAccionEntrada = null;
        private List<ParCombo> _Zonas = null;
        /// <summary>
        /// Filled in the constructor with a RecursosGestorClase.Ninguno entry at value 0, followed
        /// by device texts paired with small integers. Several texts share a value (NX0120 and
        /// NX0030 are both 1), so the value alone does not tell which text was chosen.
        /// </summary>
        private List<ParCombo> _TiposDispositivos = null;
        /// <summary>
        /// Cache of the terminal's peripherals; null means not loaded. CargarPerifericos fills it,
        /// IdRecurso set to 0 empties it, and OnNuevaAccion assigns this same list reference to
        /// every new action, so all those actions share one instance.
        /// </summary>
        private List<Periferico> _Perifericos = null;

        #region Datos para Datasource desplegables en Configuración

        /// <summary>
        /// Ten-minute steps whose stored value is the step index, not the minute: choosing "30"
        /// stores 3 and "50" stores 5 in the int period-minute properties. Like most Datasource_
        /// getters, it builds a new list on every read. XmlIgnore keeps it out of the XML, and
        /// Browsable(false) keeps it from appearing as a field of its own.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_MinutoPeriodo
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>()
                {
                    new ParCombo("0",0),
                    new ParCombo("10",1),
                    new ParCombo("20",2),
                    new ParCombo("30",3),
                    new ParCombo("40",4),
                    new ParCombo("50",5)
                };

                return resultado;
            }
        }

        /// <summary>
        /// Two int-valued choices, 0 and 1, for ModoEnvioTextoTelefono. The constructor default is
        /// 1, the second entry.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_ModoEnvioTextoTelefono
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>()
                {
                    new ParCombo("Separados",0),
                    new ParCombo("Juntos en el identificador de llamada",1)
                };

                return resultado;
            }
        }

        #endregion


        #region Pestaña Red

        /// <summary>
        /// Hidden by Browsable(false) but still serialized. The constructor sets it to "ipFija" and
        /// no other method here changes it.
        /// </summary>
        [Category("0001Red"), Browsable(false)]
        public string ModoDireccionamiento { get; set; }

        /// <summary>
        /// Required addresses. EsCompatibleConRecurso checks DireccionIP and DireccionMAC against
        /// other zoned resources, and CopiarConfiguracion blanks both in a copy, so a copied
        /// terminal starts without them.
        /// </summary>
        [GestorClase.DireccionIP(true, false), Category("0001Red"), GestorClase.Obligatorio(true)]
        public string DireccionIP { get; set; }
        [GestorClase.Obligatorio(true), GestorClase.DireccionMAC(':'), Category("0001Red")]
        public string DireccionMAC { get; set; }

        [Category("0001Red"), GestorClase.DireccionIP, GestorClase.Obligatorio(true)]
        public string MascaraIP { get; set; }
        [Category("0001Red"), GestorClase.DireccionIP, GestorClase.Obligatorio(true)]
        public string Gateway { get; set; }

        /// <summary>
        /// Obligatorio(false) lets these three servers stay empty, unlike the IP, MAC, mask and
        /// gateway above, which are required.
        /// </summary>
        [Category("0001Red"), GestorClase.Obligatorio(false), GestorClase.TagParametro(8005)]
        public string ServidorDNSPrimario { get; set; }
        [Category("0001Red"), GestorClase.Obligatorio(false), GestorClase.TagParametro(8006)]
        public string ServidorDNSSecundario { get; set; }
        [Category("0001Red"), GestorClase.Obligatorio(false), GestorClase.TagParametro(8007)]
        public string ServidorNTP { get; set; }

        /// <summary>
        /// Each pair is a display label and the tz-database zone name stored in ZonaHoraria. The
        /// constructor default comes from RecursosGestorClase.EuropeMadrid, not from this list.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_ZonaHoraria
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Europa/Madrid", "Europe/Madrid");
                resultado.Add(p);

                p = new ParCombo("América/Lima", "America/Lima");
                resultado.Add(p);

                return resultado;
            }
        }
        /// <summary>
        /// Required. The Combo attribute names its source property and the ParCombo members Texto
        /// and Valor as strings, so renaming Datasource_ZonaHoraria or those members has to be
        /// repeated in this attribute by hand.
        /// </summary>
        [Category("0001Red"), GestorClase.Obligatorio(true), GestorClase.TagParametro(8008), GestorClase.Combo("Datasource_ZonaHoraria", "Texto", "Valor")]
        public string ZonaHoraria { get; set; }

        [Category("0001Red"), GestorClase.TagParametro(87)]
        public bool DeshabilitarPuertoETH2 { get; set; }

        #endregion

        #region Pestaña VoIP

        /// <summary>
        /// The SIP account fields are optional. PasswordSIP carries the Password attribute, and
        /// NombreSIP is one of the three fields CopiarConfiguracion clears in a copy.
        /// </summary>
        [Category("0002VoIP"), GestorClase.Obligatorio(false), GestorClase.TagParametro(8101)]
        public string ServidorSIP { get; set; }
        [Category("0002VoIP"), GestorClase.Obligatorio(false), GestorClase.TagParametro(8102)]
        public string NombreSIP { get; set; }
        [Category("0002VoIP"), GestorClase.Obligatorio(false), GestorClase.TagParametro(8103), GestorClase.Password]
        public string PasswordSIP { get; set; }
        /// <summary>
        /// Required and bounded to 1..30000. The constructor default of 3600 lies inside that
        /// range, so a new instance does not start below Min(1).
        /// </summary>
        [Category("0002VoIP"), GestorClase.Obligatorio(true), GestorClase.TagParametro(8104), GestorClase.Min(1), GestorClase.Max(30000)]
        public int TiempoRegistro { get; set; }
        [Category("0002VoIP"), GestorClase.TagParametro(8106)]
        public string NombrePantalla { get; set; }
        [Category("0002VoIP"), GestorClase.TagParametro(8105)]
        public string OutBoundProxy { get; set; }

        /// <summary>
        /// String codes "0" to "3" in list order. TipoFirewall defaults to "0", the first label.
        /// DireccionNAT and ServidorSTUN below are separate free-text fields that no code in this
        /// class ties to the chosen code.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_TipoFirewall
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Sin NAT", "0");
                resultado.Add(p);
                p = new ParCombo("Firewall (Direccion NAT)", "1");
                resultado.Add(p);
                p = new ParCombo("Usar STUN", "2");
                resultado.Add(p);
                p = new ParCombo("Usar ICE", "3");
                resultado.Add(p);
                return resultado;
            }
        }

        [Category("0002VoIP"), GestorClase.TagParametro(8107), GestorClase.Combo("Datasource_TipoFirewall", "Texto", "Valor") ]
        public string TipoFirewall { get; set; }

        [Category("0002VoIP"), GestorClase.TagParametro(8108)]
        public string DireccionNAT { get; set; }

        [Category("0002VoIP"), GestorClase.TagParametro(8109)]
        public string ServidorSTUN { get; set; }

        #endregion        

        #region Pestaña Megafonía

        /// <summary>
        /// Ten channels declared from 10 down to 1, with tags 8210 down to 8201, one per channel.
        /// The constructor fills only channels 1, 2, 9 and 10, with host:port strings on ports
        /// 5001, 5002, 5003 and 5004. Channels 3 to 8 stay null.
        /// </summary>
        [Category("0003Megafonia"), GestorClase.TagParametro(8210)]
        public string CanalMulticast10 { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8209)]
        public string CanalMulticast9 { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8208)]
        public string CanalMulticast8 { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8207)]
        public string CanalMulticast7 { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8206)]
        public string CanalMulticast6 { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8205)]
        public string CanalMulticast5 { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8204)]
        public string CanalMulticast4 { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8203)]
        public string CanalMulticast3 { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8202)]
        public string CanalMulticast2 { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8201)]
        public string CanalMulticast1 { get; set; }
        /// <summary>
        /// Required, bounded 1..10, default 5. Because 0 is outside Min(1), the constructor must
        /// assign this value.
        /// </summary>
        [Category("0003Megafonia"), GestorClase.Obligatorio(true), GestorClase.TagParametro(8211), GestorClase.Min(1), GestorClase.Max(10)]
        public int PrioridadLlamadaSIP { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8219)]
        public bool PermitirLlamadasPaging { get; set; }
        [Category("0003Megafonia"), GestorClase.TagParametro(8220)]
        public bool BipLlamadasPaging { get; set; }
        /// <summary>
        /// Day and night megaphone volumes share the 0..100 range, and both default to 75.
        /// </summary>
        [Category("0003Megafonia"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(21)]
        public int VolumenMegafoniaDia { get; set; }
        [Category("0003Megafonia"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(22)]
        public int VolumenMegafoniaNoche { get; set; }

        #endregion

        #region Pestaña Selección de canales
        /// <summary>
        /// Ten order slots, each bounded 0..10. Tags run from 8224 for OrdenSelManual1 up to 8233
        /// for OrdenSelManual15. None is set in the constructor, so all start at 0.
        /// </summary>
        [Category("0004SeleccionCanales"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(8233)]
        public int OrdenSelManual15 { get; set; }
        [Category("0004SeleccionCanales"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(8232)]
        public int OrdenSelManual9 { get; set; }
        [Category("0004SeleccionCanales"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(8231)]
        public int OrdenSelManual8 { get; set; }
        [Category("0004SeleccionCanales"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(8230)]
        public int OrdenSelManual7 { get; set; }
        [Category("0004SeleccionCanales"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(8229)]
        public int OrdenSelManual6 { get; set; }
        [Category("0004SeleccionCanales"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(8228)]
        public int OrdenSelManual5 { get; set; }
        [Category("0004SeleccionCanales"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(8227)]
        public int OrdenSelManual4 { get; set; }
        [Category("0004SeleccionCanales"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(8226)]
        public int OrdenSelManual3 { get; set; }
        [Category("0004SeleccionCanales"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(8225)]
        public int OrdenSelManual2 { get; set; }
        [Category("0004SeleccionCanales"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(8224)]
        public int OrdenSelManual1 { get; set; }

        #endregion

        #region Pestaña Parámetros

        /// <summary>
        /// Red-button brightness for day and night, bounded 0..100. Defaults are 100 by day and 10
        /// by night.
        /// </summary>
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(6)]
        public int IluminacionBotonRojoDia { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(5)]
        public int IluminacionBotonRojoNoche { get; set; }
        [Category("0005General"), GestorClase.TagParametro(323)]
        public bool LEDVerdeSoloPresencia { get; set; }

        /// <summary>
        /// Microphone levels allow 0..1000, while speaker and sound levels stop at 100. For both
        /// day and night the defaults are 75 for the speaker, 50 for the microphone and 50 for
        /// sounds.
        /// </summary>
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(15)]
        public int VolumenAltavozDia { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(1000), GestorClase.TagParametro(17)]
        public int VolumenMicrofonoDia { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(19)]
        public int VolumenSonidosDia { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(16)]
        public int VolumenAltavozNoche { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(1000), GestorClase.TagParametro(18)]
        public int VolumenMicrofonoNoche { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(20)]
        public int VolumenSonidosNoche { get; set; }
        [Category("0005General"), GestorClase.TagParametro(8218)]
        public bool ControlAutomaticoGanancia { get; set; }

        /// <summary>
        /// CanceladorEco defaults to true. The limiter values below have different bounds (speed
        /// 0..1000, threshold 0..100, strength 0..10000, sustain 0..1000), with defaults 30, 3, 100
        /// and 100.
        /// </summary>
        [Category("0005General"), GestorClase.TagParametro(8234)]
        public bool CanceladorEco { get; set; }
        [Category("0005General"), GestorClase.TagParametro(8235)]
        public bool LimitadorEco { get; set; }
        [Category("0005General"), GestorClase.TagParametro(8240)]
        public bool LimitadorEcoInvertido { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(1000), GestorClase.TagParametro(8236)]
        public int LimitadorEcoVelocidad { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(8237)]
        public int LimitadorEcoUmbral { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(10000), GestorClase.TagParametro(8238)]
        public int LimitadorEcoFuerza { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(1000), GestorClase.TagParametro(8239)]
        public int LimitadorEcoSostenido { get; set; }
        /// <summary>
        /// The night window is split into hours 0..23 and minutes 0..59. The defaults set both
        /// start and end to 00:00.
        /// </summary>
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(23), GestorClase.TagParametro(8222)]
        public int HoraInicioNoche { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(59), GestorClase.TagParametro(8241)]
        public int MinutoInicioNoche { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(23), GestorClase.TagParametro(8223)]
        public int HoraFinNoche { get; set; }
        [Category("0005General"), GestorClase.Min(0), GestorClase.Max(59), GestorClase.TagParametro(8242)]
        public int MinutoFinNoche { get; set; }

        /// <summary>
        /// Free texts whose constructor defaults are "Motivo principal" and "Motivo secundario".
        /// </summary>
        [Category("0005General"), GestorClase.TagParametro(297)]
        public string DescripcionMotivoPrincipalCodificacion { get; set; }

        [Category("0005General"), GestorClase.TagParametro(298)]
        public string DescripcionMotivoSecundarioCodificacion { get; set; }

        [Category("0005General"), GestorClase.TagParametro(309)]
        public bool MostrarAlarmasPendientesCodificarLuzCuatricolor { get; set; }

        [Category("0005General"), GestorClase.TagParametro(310)]
        public bool MostrarTareasPendientesCodificarLuzCuatricolor { get; set; }

        /// <summary>
        /// Colour stored as text. The default is the string "D000FF" set in the constructor.
        /// </summary>
        [Category("0005General"), GestorClase.TagParametro(311)]
        public string ColorLuzCuatricolorCodificacionesPendientes { get; set; }


        /// <summary>
        /// The alarm texts carry no TagParametro, and none of the GetConfiguracion methods here
        /// writes them.
        /// </summary>
        [Category("0005Alarmas")]
        public string AlarmaBotonRojoTextoLargo {get;set;}
        [Category("0005Alarmas")]
        public string AlarmaBotonRojoTextoMedio{get;set;}
        [Category("0005Alarmas")]
        public string AlarmaBotonRojoTextoCorto {get;set;}


        [Category("0005Alarmas"), GestorClase.TagParametro(84)]
        public bool ModoHospital { get; set; }
        /// <summary>
        /// Hidden by Browsable(false) but still tagged and serialized. The default is false.
        /// </summary>
        [Category("0005Alarmas"), GestorClase.TagParametro(86), Browsable(false)]
        public bool DesactivarBotonVerde { get; set; }
        [Category("0005Alarmas"), GestorClase.TagParametro(47)]
        public bool RequerirAtencionFinAlarma { get; set; }
        [Category("0005Alarmas"), GestorClase.TagParametro(263)]
        public bool ColgarLlamadaAtendeAlarma { get; set; }
        [Category("0005Alarmas"), GestorClase.TagParametro(217)]
        public bool AtenderSiNoHayTarjetasProgramadas { get; set; }
        [Category("0005Alarmas"), GestorClase.TagParametro(264)]
        public bool AtenderDesconodaSiHayTarjetasProgramadas { get; set; }
        /// <summary>
        /// Each bounded 0..100. Defaults are MaxRedisparosAlarma 2, MinutosRedisparosAlarma 2 and
        /// MinutosRedisparosAlarmaAceptada 10.
        /// </summary>
        [Category("0005Alarmas"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(14)]
        public int MaxRedisparosAlarma { get; set; }
        [Category("0005Alarmas"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(12)]
        public int MinutosRedisparosAlarma { get; set; }
        [Category("0005Alarmas"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(53)]
        public int MinutosRedisparosAlarmaAceptada { get; set; }

        [Category("0005Alarmas"), GestorClase.TagParametro(3)]
        public bool HabilitarPresenciaMedico { get; set; }

        /// <summary>
        /// The upper bound 24*60*60 is 86400 seconds, one day. The default 0 is the lower bound.
        /// </summary>
        [Category("0005Alarmas"), GestorClase.Min(0), GestorClase.Max(24*60*60), GestorClase.TagParametro(313)]
        public int MaxSegundosPresencia { get; set; }
        
        /// <summary>
        /// Bounded 0..120, default 5.
        /// </summary>
        [Category("0005Alarmas"), GestorClase.Min(0), GestorClase.Max(120), GestorClase.TagParametro(11)]
        public int MinutosMaxConversacion { get; set; }

        [Category("0005Alarmas"), GestorClase.TagParametro(202)]
        public bool SiempreLlamadasOffLine { get; set; }

        /// <summary>
        /// MaxSegundosRespuestaServidor is bounded 1..60 with default 5. SegundosRingOnLine, just
        /// below, allows 0..300 and defaults to 30.
        /// </summary>
        [Category("0005Alarmas"), GestorClase.Min(1), GestorClase.Max(60), GestorClase.TagParametro(305)]
        public int MaxSegundosRespuestaServidor { get; set; }
        [Category("0005Alarmas"), GestorClase.Min(0), GestorClase.Max(300), GestorClase.TagParametro(203)]
        public int SegundosRingOnLine { get; set; }
        /// <summary>
        /// Two periods, each an hour 0..23 plus a minute picked from Datasource_MinutoPeriodo and
        /// stored as the step index. For example, 14:30 is HoraInicioPeriodo1 = 14 with
        /// MinutoInicioPeriodo1 = 3. No period field is set in the constructor, so all four periods
        /// start at 0.
        /// </summary>
        [Category("0005Alarmas"), GestorClase.Min(0), GestorClase.Max(23), GestorClase.TagParametro(289)]
        public int HoraInicioPeriodo1 { get; set; }
        [Category("0005Alarmas"), GestorClase.Obligatorio(false), GestorClase.Combo("Datasource_MinutoPeriodo", "Texto", "Valor"), GestorClase.TagParametro(290)]
        public int MinutoInicioPeriodo1 { get; set; }
        [Category("0005Alarmas"), GestorClase.Min(0), GestorClase.Max(23), GestorClase.TagParametro(291)]
        public int HoraFinPeriodo1 { get; set; }
        [Category("0005Alarmas"), GestorClase.Obligatorio(false), GestorClase.Combo("Datasource_MinutoPeriodo", "Texto", "Valor"), GestorClase.TagParametro(292)]
        public int MinutoFinPeriodo1 { get; set; }
        [Category("0005Alarmas"), GestorClase.Min(0), GestorClase.Max(23), GestorClase.TagParametro(293)]
        public int HoraInicioPeriodo2 { get; set; }
        [Category("0005Alarmas"), GestorClase.Obligatorio(false), GestorClase.Combo("Datasource_MinutoPeriodo", "Texto", "Valor"), GestorClase.TagParametro(294)]
        public int MinutoInicioPeriodo2 { get; set; }
        [Category("0005Alarmas"), GestorClase.Min(0), GestorClase.Max(23), GestorClase.TagParametro(295)]
        public int HoraFinPeriodo2 { get; set; }
        [Category("0005Alarmas"), GestorClase.Obligatorio(false), GestorClase.Combo("Datasource_MinutoPeriodo", "Texto", "Valor"), GestorClase.TagParametro(296)]
        public int MinutoFinPeriodo2 { get; set; }
        [Category("0005Alarmas"), GestorClase.TagParametro(299)]
        public bool InhibirSensorCamaPresencia { get; set; }
        [Category("0005Alarmas"), GestorClase.TagParametro(306)]
        public bool IniciarPresenciaConTarjetaPIN { get; set; }
        [Category("0005Alarmas"), GestorClase.TagParametro(307)]
        public bool AlarmaSinAudio { get; set; }
        [Category("0005Alarmas"), GestorClase.TagParametro(308)]
        public bool BotonVerdeAtiendeTodasZonas { get; set; }

        #endregion

        #region Pestaña Telefonía
        /// <summary>
        /// Four day and four night numbers with tags 2001 to 2008 in declaration order. Only
        /// TelefonoSIPDia1 gets a default, "890"; the rest stay null.
        /// </summary>
        [Category("0006Telefonia"), GestorClase.TagParametro(2001)]
        public string TelefonoSIPDia1 { get; set; }
        [Category("0006Telefonia"), GestorClase.TagParametro(2002)]
        public string TelefonoSIPDia2 { get; set; }
        [Category("0006Telefonia"), GestorClase.TagParametro(2003)]
        public string TelefonoSIPDia3 { get; set; }
        [Category("0006Telefonia"), GestorClase.TagParametro(2004)]
        public string TelefonoSIPDia4 { get; set; }
        [Category("0006Telefonia"), GestorClase.TagParametro(2005)]
        public string TelefonoSIPNoche1 { get; set; }
        [Category("0006Telefonia"), GestorClase.TagParametro(2006)]
        public string TelefonoSIPNoche2 { get; set; }
        [Category("0006Telefonia"), GestorClase.TagParametro(2007)]
        public string TelefonoSIPNoche3 { get; set; }
        [Category("0006Telefonia"), GestorClase.TagParametro(2008)]
        public string TelefonoSIPNoche4 { get; set; }
        /// <summary>
        /// Bounded 1..60 seconds, default 5.
        /// </summary>
        [Category("0006Telefonia"), GestorClase.Min(1), GestorClase.Max(60), GestorClase.TagParametro(265)]
        public int SegundosMAXRespuestaInicioLlamadaSaliente { get; set; }
        [Category("0006Telefonia"), GestorClase.TagParametro(7)]
        public bool PermitirLlamadasEntrantes { get; set; }

        /// <summary>
        /// Codes "0" to "3". ModoAutodescolgado defaults to "0". TiempoAutoDescolgadoEntrantes is a
        /// separate field, bounded 0..20 with default 5.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_ModoAutodescolgado
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("No autodescolgar", "0");
                resultado.Add(p);
                p = new ParCombo("Tras tiempo indicado", "1");
                resultado.Add(p);
                p = new ParCombo("Inmediato", "2");
                resultado.Add(p);
                p = new ParCombo("Inmediato solo micrófono", "3");
                resultado.Add(p);
                return resultado;
            }
        }

        [Category("0006Telefonia"), GestorClase.TagParametro(8), GestorClase.Combo("Datasource_ModoAutodescolgado", "Texto", "Valor")]
        public string ModoAutodescolgado { get; set; }
        [Category("0006Telefonia"), GestorClase.Min(0), GestorClase.Max(20), GestorClase.TagParametro(9)]
        public int TiempoAutoDescolgadoEntrantes { get; set; }

        /// <summary>
        /// Codes "0" to "3". AccionAlarmaRing defaults to "1", the second entry.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_AccionAlarmaRing
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Ignorar Pulsacion", "0");
                resultado.Add(p);
                p = new ParCombo("Descolgar llamada", "1");
                resultado.Add(p);
                p = new ParCombo("Rechazar Llamada", "2");
                resultado.Add(p);
                p = new ParCombo("Rechazar llamada y lanzar alarma", "3");
                resultado.Add(p);
                return resultado;
            }
        }

        [Category("0006Telefonia"), GestorClase.TagParametro(219), GestorClase.Combo("Datasource_AccionAlarmaRing", "Texto", "Valor")]
        public string AccionAlarmaRing { get; set; }

        /// <summary>
        /// Offers only the codes "0", "1" and "3", so "2" cannot be picked for
        /// AccionAlarmaConversacion. Its default "1" is among the offered codes.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_AccionAlarmaConversacion
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Ignorar Pulsacion", "0");
                resultado.Add(p);
                p = new ParCombo("Finalizar llamada", "1");
                resultado.Add(p);
                p = new ParCombo("Finalizar llamada y lanzar alarma", "3");
                resultado.Add(p);
                return resultado;
            }
        }

        [Category("0006Telefonia"), GestorClase.TagParametro(220), GestorClase.Combo("Datasource_AccionAlarmaConversacion", "Texto", "Valor")]
        public string AccionAlarmaConversacion { get; set; }

        [Category("0006Telefonia"), GestorClase.TagParametro(301)]
        public bool RingEntranteSuenaAltavoz { get; set; }

        #endregion

        #region Pestaña Avanzada

        /// <summary>
        /// Five two-letter codes. IdiomaInterfazWeb defaults to "ES", which is in this list.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_IdiomaInterfazWeb
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Brasileiro", "BR");
                resultado.Add(p);
                p = new ParCombo("English", "EN");
                resultado.Add(p);
                p = new ParCombo("Español", "ES");
                resultado.Add(p);
                p = new ParCombo("Français", "FR");
                resultado.Add(p);
                p = new ParCombo("Portuguès", "PT");
                resultado.Add(p);
                return resultado;
            }
        }
        [Category("0007Avanzada"), GestorClase.TagParametro(2), GestorClase.Combo("Datasource_IdiomaInterfazWeb", "Texto", "Valor")]
        public string IdiomaInterfazWeb { get; set; }

        /// <summary>
        /// Eight entries. IdiomaMensajesAudio defaults to "AA", the first one. "AB" and "CA" appear
        /// here but not in Datasource_IdiomaInterfazWeb, so the two language settings do not share
        /// one set of codes.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_IdiomaMensajesAudio
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Idioma textos", "AA");
                resultado.Add(p);
                p = new ParCombo("Brasileiro", "BR");
                resultado.Add(p);
                p = new ParCombo("English", "EN");
                resultado.Add(p);
                p = new ParCombo("Español", "ES");
                resultado.Add(p);
                p = new ParCombo("Français", "FR");
                resultado.Add(p);
                p = new ParCombo("Portuguès", "PT");
                resultado.Add(p);
                p = new ParCombo("Especial", "AB");
                resultado.Add(p);
                p = new ParCombo("Català", "CA");
                resultado.Add(p);
                return resultado;
            }
        }
        [Category("0007Avanzada"), GestorClase.TagParametro(152), GestorClase.Combo("Datasource_IdiomaMensajesAudio", "Texto", "Valor")]
        public string IdiomaMensajesAudio { get; set; }

        /// <summary>
        /// Unlike the other Datasource_ getters, this returns the one list built in the
        /// constructor. Every read gets the same instance rather than a new list.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_FormatoFecha
        {
            get
            {
                return _TiposFormatoFecha;
            }
        }

        /// <summary>
        /// Filled at the end of the constructor with twelve formats whose label and stored value
        /// are the same string.
        /// </summary>
        private List<ParCombo> _TiposFormatoFecha = null;

        /// <summary>
        /// Required. The default "31.jul.2000" is the first entry of _TiposFormatoFecha.
        /// </summary>
        [Category("0007Avanzada"), GestorClase.Obligatorio(true), GestorClase.TagParametro(302), GestorClase.Combo("Datasource_FormatoFecha", "Texto", "Valor") ]
        public string FormatoFecha { get; set; }
        [Category("0007Avanzada"), GestorClase.TagParametro(85)]
        public bool DesactivarTarjeteroInterno { get; set; }
        /// <summary>
        /// Both administrator password fields carry the Password attribute and have their own tags,
        /// 8302 and 8303.
        /// </summary>
        [Category("0007Avanzada"), GestorClase.TagParametro(8302), GestorClase.Password]
        public string PasswordAdministrador { get; set; }
        [Category("0007Avanzada"), GestorClase.TagParametro(8303), GestorClase.Password]
        public string PasswordRepetidoAdministrador { get; set; }
        [Category("0007Avanzada"), GestorClase.TagParametro(8301)]
        public string NombreDeTerminal { get; set; }

        /// <summary>
        /// Bounded 0..99999999, so at most eight digits, with default 2929. Because the value is an
        /// int, leading zeros are not kept.
        /// </summary>
        [Category("0007Avanzada"), GestorClase.Min(0), GestorClase.Max(99999999) ,GestorClase.TagParametro(304)]
        public int PinMenuConfiguracion { get; set; }
        [Category("0007Avanzada"), GestorClase.TagParametro(8221)]
        public string ServidorRegistroEventos { get; set; }
        [Category("0007Avanzada"), GestorClase.TagParametro(146)]
        public string DireccionIPTerminalNotificar { get; set; }

        #endregion

        #region Pestaña PuertoTelefonía

        /// <summary>
        /// Codes "0" to "2". ModoPuertoFXS defaults to "1", the second entry.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_ModoPuertoFXS
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Deshabilitado", "0");
                resultado.Add(p);
                p = new ParCombo("On - Bajo consumo", "1");
                resultado.Add(p);
                p = new ParCombo("On - Max. Power", "2");
                resultado.Add(p);                
                return resultado;
            }
        }

        [Category("0008PuertoTel"), GestorClase.TagParametro(88), GestorClase.Combo("Datasource_ModoPuertoFXS", "Texto", "Valor")]
        public string ModoPuertoFXS { get; set; }
        /// <summary>
        /// Bounded 0..10, default 5. The three phone volumes below are bounded 0..100 with defaults
        /// 75, 50 and 50, and DeshabitarLimitadorEcoFXS defaults to true.
        /// </summary>
        [Category("0008PuertoTel"), GestorClase.Min(0), GestorClase.Max(10), GestorClase.TagParametro(60)]
        public int TimepoSilencioLlamada { get; set; }
        [Category("0008PuertoTel"), GestorClase.TagParametro(61)]
        public string ServidorSIPLlamadaTelefono { get; set; }
        [Category("0008PuertoTel"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(62)]
        public int VolumenAltavozTelefono { get; set; }
        [Category("0008PuertoTel"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(63)]
        public int VolumenMicrofonoTelefono { get; set; }
        [Category("0008PuertoTel"), GestorClase.Min(0), GestorClase.Max(100), GestorClase.TagParametro(64)]
        public int VolumenSonidosTelefono { get; set; }
        [Category("0008PuertoTel"), GestorClase.TagParametro(186)]
        public bool DeshabitarLimitadorEcoFXS { get; set; }

        #endregion

        #region Pestaña Marcacion

        /// <summary>
        /// Defaults to the ten digits "0123456789". The ten MarcacionAbreviada slots map to tags
        /// 127 to 136 in order and are set to empty strings rather than left null.
        /// </summary>
        [Category("0010Marcacion"), GestorClase.TagParametro(126)]
        public string InicioMarcacionDirecta { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(127)]
        public string MarcacionAbreviada0 { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(128)]
        public string MarcacionAbreviada1 { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(129)]
        public string MarcacionAbreviada2 { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(130)]
        public string MarcacionAbreviada3 { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(131)]
        public string MarcacionAbreviada4 { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(132)]
        public string MarcacionAbreviada5 { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(133)]
        public string MarcacionAbreviada6 { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(134)]
        public string MarcacionAbreviada7 { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(135)]
        public string MarcacionAbreviada8 { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(136)]
        public string MarcacionAbreviada9 { get; set; }

        /// <summary>
        /// No constructor default, so both stay null until set.
        /// </summary>
        [Category("0010Marcacion"), GestorClase.TagParametro(147)]
        public string PrefijoFXS { get; set; }
        [Category("0010Marcacion"), GestorClase.TagParametro(148)]
        public string SufijoFXS { get; set; }

        #endregion

        #region Pestaña Gestion Audio

        /// <summary>
        /// Four codes "0" to "3". This list and Datasource_LlamadasEntrantesDescolgadasNX0885 are
        /// the only ones in this section that offer "1".
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_AlarmasGeneradasNX0885
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Todo", "0");
                resultado.Add(p);
                p = new ParCombo("Pulsador NX0885 propio", "1");
                resultado.Add(p);
                p = new ParCombo("Audio habitación", "2");
                resultado.Add(p);
                p = new ParCombo("Pulsdores NX0885", "3");
                resultado.Add(p);
                return resultado;
            }
        }
        [Category("0011GestiónAudio"), GestorClase.TagParametro(210), GestorClase.Combo("Datasource_AlarmasGeneradasNX0885", "Texto", "Valor")]
        public string AlarmasGeneradasNX0085 { get; set; }

        /// <summary>
        /// The same three codes, "0", "2" and "3", back RestoAlarmas, LlamadasEntrantesRing,
        /// LlamadasEntrantesDescolgadasOtrosBotones, LlamadasSalientes and Multicast. Each of those
        /// properties needs its own named Datasource_ property because the Combo attribute refers
        /// to the source by name.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_RestoAlarmas
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Todo", "0");
                resultado.Add(p);
                p = new ParCombo("Audio habitación", "2");
                resultado.Add(p);
                p = new ParCombo("Pulsdores NX0885", "3");
                resultado.Add(p);
                return resultado;
            }
        }
        [Category("0011GestiónAudio"), GestorClase.TagParametro(211), GestorClase.Combo("Datasource_RestoAlarmas", "Texto", "Valor")]
        public string RestoAlarmas { get; set; }

        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_LlamadasEntrantesRing
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Todo", "0");
                resultado.Add(p);
                p = new ParCombo("Audio habitación", "2");
                resultado.Add(p);
                p = new ParCombo("Pulsdores NX0885", "3");
                resultado.Add(p);
                return resultado;
            }
        }
        [Category("0011GestiónAudio"), GestorClase.TagParametro(216), GestorClase.Combo("Datasource_LlamadasEntrantesRing", "Texto", "Valor")]
        public string LlamadasEntrantesRing { get; set; }

        /// <summary>
        /// Same four codes as Datasource_AlarmasGeneradasNX0885. The default for
        /// LlamadasEntrantesDescolgadasNX0885 is "1", which this list offers.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_LlamadasEntrantesDescolgadasNX0885
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Todo", "0");
                resultado.Add(p);
                p = new ParCombo("Pulsador NX0885 propio", "1");
                resultado.Add(p);
                p = new ParCombo("Audio habitación", "2");
                resultado.Add(p);
                p = new ParCombo("Pulsdores NX0885", "3");
                resultado.Add(p);
                return resultado;
            }
        }

        [Category("0011GestiónAudio"), GestorClase.TagParametro(212), GestorClase.Combo("Datasource_LlamadasEntrantesDescolgadasNX0885", "Texto", "Valor")]
        public string LlamadasEntrantesDescolgadasNX0885 { get; set; }

        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_LlamadasEntrantesDescolgadasOtrosBotones
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Todo", "0");
                resultado.Add(p);
                p = new ParCombo("Audio habitación", "2");
                resultado.Add(p);
                p = new ParCombo("Pulsdores NX0885", "3");
                resultado.Add(p);
                return resultado;
            }
        }
        [Category("0011GestiónAudio"), GestorClase.TagParametro(213), GestorClase.Combo("Datasource_LlamadasEntrantesDescolgadasOtrosBotones", "Texto", "Valor")]
        public string LlamadasEntrantesDescolgadasOtrosBotones { get; set; }

        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_LlamadasSalientes
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Todo", "0");
                resultado.Add(p);
                p = new ParCombo("Audio habitación", "2");
                resultado.Add(p);
                p = new ParCombo("Pulsdores NX0885", "3");
                resultado.Add(p);
                return resultado;
            }
        }
        [Category("0011GestiónAudio"), GestorClase.TagParametro(214), GestorClase.Combo("Datasource_LlamadasSalientes", "Texto", "Valor")]
        public string LlamadasSalientes { get; set; }

        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_Multicast
        {
            get
            {
                List<ParCombo> resultado = new List<ParCombo>();
                ParCombo p = new ParCombo("Todo", "0");
                resultado.Add(p);
                p = new ParCombo("Audio habitación", "2");
                resultado.Add(p);
                p = new ParCombo("Pulsdores NX0885", "3");
                resultado.Add(p);
                return resultado;
            }
        }
        [Category("0011GestiónAudio"), GestorClase.TagParametro(215), GestorClase.Combo("Datasource_Multicast", "Texto", "Valor")]
        public string Multicast { get; set; }

        #endregion

        #region Pestaña Alarmas OFFLine

        #endregion


        #region Pestaña Texto Alarma 

        /// <summary>
        /// Stored as the int 0 or 1 from Datasource_ModoEnvioTextoTelefono. Required, default 1.
        /// </summary>
        [Category("0399ModoTextoAlarmaOffLine"), GestorClase.Obligatorio(true), GestorClase.Combo("Datasource_ModoEnvioTextoTelefono", "Texto", "Valor"), GestorClase.TagParametro(149)]
        public int ModoEnvioTextoTelefono { get; set; }

        #endregion

        #region Pestaña Zonas

        /// <summary>
        /// Default names in three lengths. GetConfiguracionNombresZonas sends the short, medium and
        /// long names under ids 33000, 10 and 33100. PostLayoutGestorClase sizes their text boxes
        /// to 8, 20 and 40.
        /// </summary>
        [Category("0400PorDefecto")]
        public string NombreLargoDefecto { get; set; }
        [Category("0400PorDefecto")]
        public string NombreMedioDefecto { get; set; }
        [Category("0400PorDefecto")]
        public string NombreCortoDefecto { get; set; }


        /// <summary>
        /// Sixteen zones, each with long, medium and short names in its own category.
        /// GetConfiguracionNombresZonas finds these properties by building their names as text, so
        /// renaming one makes that method skip it without error.
        /// </summary>
        [Category("0401NombreZona1")]
        public string NombreLargoZona1 { get; set; }
        [Category("0401NombreZona1")]
        public string NombreMedioZona1 { get; set; }
        [Category("0401NombreZona1")]
        public string NombreCortoZona1 { get; set; }
        [Category("0402NombreZona2")]
        public string NombreLargoZona2 { get; set; }
        [Category("0402NombreZona2")]
        public string NombreMedioZona2 { get; set; }
        [Category("0402NombreZona2")]
        public string NombreCortoZona2{get;set;}
        [Category("0403NombreZona3")]
        public string NombreLargoZona3 { get; set; }
        [Category("0403NombreZona3")]
        public string NombreMedioZona3 { get; set; }
        [Category("0403NombreZona3")]
        public string NombreCortoZona3 { get; set; }
        [Category("0404NombreZona4")]
        public string NombreLargoZona4 { get; set; }
        [Category("0404NombreZona4")]
        public string NombreMedioZona4 { get; set; }
        [Category("0404NombreZona4")]
        public string NombreCortoZona4 { get; set; }
        [Category("0405NombreZona5")]
        public string NombreLargoZona5 { get; set; }
        [Category("0405NombreZona5")]
        public string NombreMedioZona5 { get; set; }
        [Category("0405NombreZona5")]
        public string NombreCortoZona5 { get; set; }
        [Category("0406NombreZona6")]
        public string NombreLargoZona6 { get; set; }
        [Category("0406NombreZona6")]
        public string NombreMedioZona6 { get; set; }
        [Category("0406NombreZona6")]
        public string NombreCortoZona6 { get; set; }
        [Category("0407NombreZona7")]
        public string NombreLargoZona7 { get; set; }
        [Category("0407NombreZona7")]
        public string NombreMedioZona7 { get; set; }
        [Category("0407NombreZona7")]
        public string NombreCortoZona7 { get; set; }
        [Category("0408NombreZona8")]
        public string NombreLargoZona8 { get; set; }
        [Category("0408NombreZona8")]
        public string NombreMedioZona8 { get; set; }
        [Category("0408NombreZona8")]
        public string NombreCortoZona8 { get; set; }

        [Category("0409NombreZona9")]
        public string NombreLargoZona9 { get; set; }
        [Category("0409NombreZona9")]
        public string NombreMedioZona9 { get; set; }
        [Category("0409NombreZona9")]
        public string NombreCortoZona9 { get; set; }
        [Category("0410NombreZona10")]
        public string NombreLargoZona10 { get; set; }
        [Category("0410NombreZona10")]
        public string NombreMedioZona10 { get; set; }
        [Category("0410NombreZona10")]
        public string NombreCortoZona10 { get; set; }
        [Category("0411NombreZona11")]
        public string NombreLargoZona11 { get; set; }
        [Category("0411NombreZona11")]
        public string NombreMedioZona11 { get; set; }
        [Category("0411NombreZona11")]
        public string NombreCortoZona11 { get; set; }
        [Category("0412NombreZona12")]
        public string NombreLargoZona12 { get; set; }
        [Category("0412NombreZona12")]
        public string NombreMedioZona12 { get; set; }
        [Category("0412NombreZona12")]
        public string NombreCortoZona12 { get; set; }
        [Category("0413NombreZona13")]
        public string NombreLargoZona13 { get; set; }
        [Category("0413NombreZona13")]
        public string NombreMedioZona13 { get; set; }
        [Category("0413NombreZona13")]
        public string NombreCortoZona13 { get; set; }
        [Category("0414NombreZona14")]
        public string NombreLargoZona14 { get; set; }
        [Category("0414NombreZona14")]
        public string NombreMedioZona14 { get; set; }
        [Category("0414NombreZona14")]
        public string NombreCortoZona14 { get; set; }
        [Category("0415NombreZona15")]
        public string NombreLargoZona15 { get; set; }
        [Category("0415NombreZona15")]
        public string NombreMedioZona15 { get; set; }
        [Category("0415NombreZona15")]
        public string NombreCortoZona15 { get; set; }
        [Category("0416NombreZona16")]
        public string NombreLargoZona16 { get; set; }
        [Category("0416NombreZona16")]
        public string NombreMedioZona16 { get; set; }
        [Category("0416NombreZona16")]
        public string NombreCortoZona16 { get; set; }

        #endregion

        #region Pestaña Entradas       

        /// <summary>
        /// Twelve inputs whose TagBaseParametro values 1 to 12 match the number
        /// GetConfiguracionEntradas passes to each one. The constructor creates all twelve, so none
        /// is null after construction.
        /// </summary>
        [Category("0500Entradas"), GestorClase.TagBaseParametro(1)]
        public NewEntradaTerminal Entrada1 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(2)]
        public NewEntradaTerminal Entrada2 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(3)]
        public NewEntradaTerminal Entrada3 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(4)]
        public NewEntradaTerminal Entrada4 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(5)]
        public NewEntradaTerminal Entrada5 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(6)]
        public NewEntradaTerminal Entrada6 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(7)]
        public NewEntradaTerminal Entrada7 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(8)]
        public NewEntradaTerminal Entrada8 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(9)]
        public NewEntradaTerminal Entrada9 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(10)]
        public NewEntradaTerminal Entrada10 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(11)]
        public NewEntradaTerminal Entrada11 { get; set; }

        [Category("0500Entradas"), GestorClase.TagBaseParametro(12)]
        public NewEntradaTerminal Entrada12 { get; set; }


        #endregion

        #region Pestaña Acciones
        /// <summary>
        /// Starts as an empty list so the action methods can iterate it on a new instance. The
        /// Acciones setter stores whatever it is given.
        /// </summary>
        private List<NewAccion> _Acciones = new List<NewAccion>();

        /// <summary>
        /// Returns the live list, not a copy. PostLayoutGestorClase hooks this field's
        /// NuevoElemento by the name "Acciones", and PostProcesarRecursosCopiados removes entries
        /// from it directly.
        /// </summary>
        [Category("0700Accion")]
        public List<NewAccion> Acciones
        {
            get
            {
                return _Acciones;
            }
            set
            {
                _Acciones = value;
            }
        }
        #endregion

        #region Periféricos del terminal

        /// <summary>
        /// Builds the peripheral cache once. It reads every zoned child of this terminal, keeps the
        /// device types listed below, and records each one's bus position from its stored
        /// configuration. The early return makes repeat calls do nothing while a list exists;
        /// IdRecurso set to 0 resets the cache.
        /// </summary>
        private void CargarPerifericos()
        {
            if (_Perifericos != null)
                return;

            _Perifericos = new List<Periferico>();
            // The id is read into a local int, so the query filter compares against one fixed
            // value.
            int idTerminal = base.IdRecurso;

            // The data context is disposed when the using block ends, so every configuration read
            // and every access to REC_TipoRecurso happens inside it.
            using (BDDataContext bd = new BDDataContext())
            {
                // Only direct children (IDRecursoPadre equal to the terminal id) that have a zone
                // are considered. Children without a zone never become peripherals.
                foreach (REC_Recurso recurso in bd.REC_Recursos.Where(x => x.IDRecursoPadre == idTerminal && x.PLA_Zona != null))
                {
                    // The resource type id chooses the branch below. Posicion stays at its default
                    // until a matching branch reads it.
                    Periferico periferico = new Periferico() { Identificador = recurso.ID, Nombre = recurso.Nombre, IdTipo = recurso.REC_TipoRecurso.ID };

                    // Each known type id casts the stored configuration to its own class; the
                    // explicit cast throws InvalidCastException if the object is of another type.
                    // A null configuration skips the resource through continue, which in C#
                    // continues the foreach loop, not the switch.
                    switch (periferico.IdTipo)
                    {
                        case -508:
                            {
                                NewNX0030 config = (NewNX0030)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -510:
                            {
                                NewNX0034 config = (NewNX0034)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -509:
                            {
                                NewNX0037 config = (NewNX0037)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -505:
                            {
                                NewNX0120 config = (NewNX0120)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        // Type ids -506 and -507 share the NewNX0125 branch.
                        case -506:
                        case -507:
                            {
                                NewNX0125 config = (NewNX0125)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -504:
                            {
                                NewNX0171 config = (NewNX0171)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -502:
                            {
                                NewNX0173 config = (NewNX0173)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -503:
                            {
                                NewNX0390 config = (NewNX0390)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -501:
                            {
                                NewNX0392 config = (NewNX0392)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -99:
                            {
                                NewNX0389 config = (NewNX0389)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -74:
                            {
                                NewNX0397B config = (NewNX0397B)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -73:
                            {
                                NewNX0397G config = (NewNX0397G)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        case -72:
                            {
                                NewNX0397R config = (NewNX0397R)ExtensionBD.LeerConfiguracion(recurso);
                                if (config == null) continue;
                                periferico.Posicion = config.DispositivoBus.Posicion;
                                break;
                            }
                        // Any type id not listed is skipped, so only these device classes reach
                        // the cache.
                        default:
                            continue;
                    }

                    // Reached only through break, that is, for a listed type whose configuration
                    // was read and was not null.
                    _Perifericos.Add(periferico);
                }
            }
        }

        /// <summary>
        /// Hidden from the field list. The setter either clears the peripheral cache or loads it.
        /// </summary>
        [Browsable(false)]
        public override int IdRecurso
        {
            get
            {
                return base.IdRecurso;
            }
            set
            {
                // Assigned before loading because CargarPerifericos reads base.IdRecurso to find
                // the children. Reversing the order would query with the previous id.
                base.IdRecurso = value;
                if (base.IdRecurso == 0)
                {
                    _Perifericos = null;
                    return;
                }
                CargarPerifericos();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the lookup lists, creates the twelve inputs and assigns defaults. Properties not
        /// assigned here keep their type default: 0, false or null.
        /// </summary>
        public NewTerminalIP()
        {
            _TiposDispositivos = new List<ParCombo>();
            ParCombo p = new ParCombo(RecursosGestorClase.Ninguno, 0);
            _TiposDispositivos.Add(p);
            p = new ParCombo("NX0120", 1);
            _TiposDispositivos.Add(p);
            p = new ParCombo("NX0390", 2);
            _TiposDispositivos.Add(p);
            p = new ParCombo("NX0034", 3);
            _TiposDispositivos.Add(p);
            p = new ParCombo("NX0030", 1);
            _TiposDispositivos.Add(p);
            p = new ParCombo("NX0171", 2);
            _TiposDispositivos.Add(p);
            p = new ParCombo("NX0125", 3);
            _TiposDispositivos.Add(p);
            p = new ParCombo("NX0126", 3);
            _TiposDispositivos.Add(p);
            p = new ParCombo("NX0125", 3);
            _TiposDispositivos.Add(p);
            
            // Creating every input here lets GetConfiguracionEntradas call each one without null
            // checks.
            Entrada1 = new NewEntradaTerminal();
            Entrada2 = new NewEntradaTerminal();
            Entrada3 = new NewEntradaTerminal();
            Entrada4 = new NewEntradaTerminal();
            Entrada5 = new NewEntradaTerminal();
            Entrada6 = new NewEntradaTerminal();
            Entrada7 = new NewEntradaTerminal();
            Entrada8 = new NewEntradaTerminal();
            Entrada9 = new NewEntradaTerminal();
            Entrada10 = new NewEntradaTerminal();
            Entrada11 = new NewEntradaTerminal();
            Entrada12 = new NewEntradaTerminal();


            #region Default Values
            // Every numeric value assigned below lies within its property's Min/Max bounds. Each
            // property with Min(1) gets a value here, so none starts at an out-of-range 0.
            ModoDireccionamiento = "ipFija";
            
            // Taken from RecursosGestorClase rather than written as a literal, as NombreDeTerminal
            // is below.
            ZonaHoraria = RecursosGestorClase.EuropeMadrid;
            
            TiempoRegistro = 3600;

            // String defaults use the combo codes: "0" is the first Datasource_TipoFirewall entry.
            TipoFirewall = "0";          

            // Only channels 10, 9, 2 and 1 are given addresses. The same host is used with ports
            // 5004, 5003, 5002 and 5001.
            CanalMulticast10 = "239.255.1.1:5004";
            CanalMulticast9 = "239.255.1.1:5003";
            CanalMulticast2 = "239.255.1.1:5002";
            CanalMulticast1 = "239.255.1.1:5001";

            PermitirLlamadasEntrantes = true;
            TiempoAutoDescolgadoEntrantes = 5;
            PrioridadLlamadaSIP = 5;

            PermitirLlamadasPaging = true;
            BipLlamadasPaging = true;

            VolumenMegafoniaDia = 75;
            VolumenMegafoniaNoche = 75;

            VolumenAltavozDia = 75;
            VolumenMicrofonoDia = 50;
            VolumenSonidosDia = 50;

            VolumenAltavozNoche = 75;
            VolumenMicrofonoNoche = 50;
            VolumenSonidosNoche = 50;

            ControlAutomaticoGanancia = true;

            CanceladorEco = true;
            LimitadorEcoVelocidad = 30;
            LimitadorEcoUmbral = 3;
            LimitadorEcoFuerza = 100;
            LimitadorEcoSostenido = 100;

            HoraInicioNoche = 0;
            HoraFinNoche = 0;
            ModoHospital = true;
            AtenderSiNoHayTarjetasProgramadas = true;
            MaxRedisparosAlarma = 2;
            MinutosRedisparosAlarma = 2;
            MinutosRedisparosAlarmaAceptada = 10;
            MinutosMaxConversacion = 5;

            TelefonoSIPDia1 = "890";
            ModoAutodescolgado = "0";
            
            IdiomaInterfazWeb = "ES";
            IdiomaMensajesAudio = "AA";
            NombreDeTerminal = RecursosGestorClase.Terminal;            
            ModoPuertoFXS = "1";     
            TimepoSilencioLlamada = 5;
            VolumenAltavozTelefono = 75;
            VolumenMicrofonoTelefono = 50;
            VolumenSonidosTelefono = 50;
            LimitadorEcoInvertido = false;

            MinutoInicioNoche = 0;
            MinutoFinNoche = 0;

            SiempreLlamadasOffLine = false;
            SegundosRingOnLine = 30;
            AccionAlarmaRing = "1";
            AccionAlarmaConversacion = "1";

            InicioMarcacionDirecta = "0123456789";

            // Empty strings rather than null, so these ten values are never null on a new
            // instance.
            MarcacionAbreviada0 = "";
            MarcacionAbreviada1 = "";
            MarcacionAbreviada2 = "";
            MarcacionAbreviada3 = "";
            MarcacionAbreviada4 = "";
            MarcacionAbreviada5 = "";
            MarcacionAbreviada6 = "";
            MarcacionAbreviada7 = "";
            MarcacionAbreviada8 = "";
            MarcacionAbreviada9 = "";

            DeshabitarLimitadorEcoFXS = true;

            // Each default is a code its own list offers. For example, RestoAlarmas "2" is
            // offered, while "1" does not appear in that list.
            AlarmasGeneradasNX0085 = "1";
            RestoAlarmas = "2";
            LlamadasEntrantesRing = "0";
            LlamadasEntrantesDescolgadasNX0885 = "1";
            LlamadasEntrantesDescolgadasOtrosBotones = "2";
            LlamadasSalientes = "2";
            Multicast = "0";

            DesactivarBotonVerde = false;
            DesactivarTarjeteroInterno = false;            
            IluminacionBotonRojoDia = 100;
            IluminacionBotonRojoNoche = 10;

            ModoEnvioTextoTelefono = 1;
            DescripcionMotivoPrincipalCodificacion = "Motivo principal";
            DescripcionMotivoSecundarioCodificacion = "Motivo secundario";
            RingEntranteSuenaAltavoz = true;
            
            // Set before _TiposFormatoFecha is built. The value matches that list's first entry.
            FormatoFecha = "31.jul.2000";

            // Built once here and returned unchanged by Datasource_FormatoFecha. Text and value
            // are the same string in every pair.
            _TiposFormatoFecha = new List<ParCombo>();
            ParCombo pc = new ParCombo("31.jul.2000", "31.jul.2000");
            _TiposFormatoFecha.Add(pc);
            pc = new ParCombo("2000/07/31", "2000/07/31");
            _TiposFormatoFecha.Add(pc);
            pc = new ParCombo("2000-07-31", "2000-07-31");
            _TiposFormatoFecha.Add(pc);
            pc = new ParCombo("jul 31, 2000", "jul 31, 2000");
            _TiposFormatoFecha.Add(pc);
            pc = new ParCombo("jul 31", "jul 31");
            _TiposFormatoFecha.Add(pc);

            pc = new ParCombo("07/31/2000", "07/31/2000");
            _TiposFormatoFecha.Add(pc);
            pc = new ParCombo("07/31", "07/31");
            _TiposFormatoFecha.Add(pc);
            pc = new ParCombo("31/jul/2000", "31/jul/2000");
            _TiposFormatoFecha.Add(pc);
            pc = new ParCombo("31/jul", "31/jul");
            _TiposFormatoFecha.Add(pc);
            pc = new ParCombo("31/07/2000", "31/07/2000");
            _TiposFormatoFecha.Add(pc);
            pc = new ParCombo("31/07", "31/07");
            _TiposFormatoFecha.Add(pc);
            pc = new ParCombo("31.07.2000", "31.07.2000");
            _TiposFormatoFecha.Add(pc);

            // Within PinMenuConfiguracion's 0..99999999 range. MaxSegundosRespuestaServidor 5
            // satisfies its Min(1).
            PinMenuConfiguracion = 2929;
            MaxSegundosRespuestaServidor = 5;
            IniciarPresenciaConTarjetaPIN = false;
            AlarmaSinAudio = false;
            BotonVerdeAtiendeTodasZonas = false;
            MostrarAlarmasPendientesCodificarLuzCuatricolor = false;
            MostrarTareasPendientesCodificarLuzCuatricolor = false;
            ColorLuzCuatricolorCodificacionesPendientes = "D000FF";
            MaxSegundosPresencia = 0;
            InhibirSensorCamaPresencia = false;

            ColgarLlamadaAtendeAlarma = true;
            AtenderDesconodaSiHayTarjetasProgramadas = false;
            LEDVerdeSoloPresencia = false;
            SegundosMAXRespuestaInicioLlamadaSaliente = 5;
            #endregion
        }

        #endregion

        #region Metodos
        /// <summary>
        /// Checks only against resources that have a zone. For those, this terminal's IP and MAC,
        /// together with the other resource's configuration and name, are passed to ValidarIP and
        /// ValidarMAC. The terminalIP, zonaTerminalIP and padreTerminalIP arguments are not read
        /// here.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso terminalIP, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaTerminalIP, REC_Recurso padreTerminalIP)
        {

            // Resources without IDZona are skipped entirely, so no address comparison is made with
            // them.
            if (otroRecurso.IDZona.HasValue)
            {
                ValidarIP(DireccionIP, configOtroRecurso, otroRecurso.Nombre);
                ValidarMAC(DireccionMAC, configOtroRecurso, otroRecurso.Nombre);
            }


        }


        internal override void Validar()
        {
          
        }
        #endregion

        #region PostLayout para ampliar los controles a los textos de zona

        /// <summary>
        /// Looks up each zone-name field in gc by property name and sets Tamano to 40 for long, 20
        /// for medium and 8 for short names. A null lookup is skipped, but a non-null field is cast
        /// to CampoTexto, and the cast throws if the field is another kind. It then subscribes
        /// OnNuevaAccion to the Acciones field; because this is an event subscription, each call
        /// adds one more handler.
        /// </summary>
        public void PostLayoutGestorClase(PelveBex.GestorClase gc)
        {
            string nombreControl = "NombreLargoDefecto";
            if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;
             nombreControl = "NombreLargoZona1";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona2";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona3";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona4";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona5";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona6";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona7";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona8";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

            nombreControl = "NombreLargoZona9";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona10";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona11";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona12";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona13";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona14";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona15";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             nombreControl = "NombreLargoZona16";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 40;

             // The medium names, default and zones 1 to 16, get width 20.
             nombreControl = "NombreMedioDefecto";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;
             nombreControl = "NombreMedioZona1";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona2";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona3";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona4";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona5";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona6";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona7";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona8";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

            nombreControl = "NombreMedioZona9";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona10";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona11";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona12";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona13";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona14";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona15";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             nombreControl = "NombreMedioZona16";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 20;

             // The short names, default and zones 1 to 16, get width 8.
             nombreControl = "NombreCortoDefecto";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona1";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona2";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona3";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona4";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona5";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona6";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona7";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona8";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona9";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona10";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona11";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona12";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona13";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona14";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona15";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             nombreControl = "NombreCortoZona16";
             if (gc[nombreControl] != null) ((PelveBex.GestorClase.CampoTexto)gc[nombreControl]).Tamano = 8;

             // Hooking this field's NuevoElemento lets OnNuevaAccion attach the peripheral cache
             // to each action added there.
             nombreControl = "Acciones";

             if (gc[nombreControl] != null)
                 gc[nombreControl].NuevoElemento += OnNuevaAccion;
        }

        /// <summary>
        /// Ignores anything that is not a NewAccion. Otherwise it assigns the cached peripheral
        /// list, which is null if IdRecurso was never set to a nonzero value or was last set to 0.
        /// </summary>
        private void OnNuevaAccion(object sender, GestorClase.Campo campo, object nuevoElemento)
        {
            // The type test comes first so the cast below cannot fail.
            if (!(nuevoElemento is NewAccion))
                return;

            ((NewAccion)nuevoElemento).ListaPerifericos = _Perifericos;            
        }

        #endregion  

        #region Metodos para configuracion TCP/IP
        /// <summary>
        /// Each input writes its own parameters into the shared list, given its number 1 to 12. The
        /// number matches the property's TagBaseParametro, so Entrada7 receives 7.
        /// </summary>
        public void GetConfiguracionEntradas(List<Protocolo.Configuracion.ParConfig> configuracion)
        {
            Entrada1.GetConfiguracion(1, configuracion);
            Entrada2.GetConfiguracion(2, configuracion);
            Entrada3.GetConfiguracion(3, configuracion);
            Entrada4.GetConfiguracion(4, configuracion);
            Entrada5.GetConfiguracion(5, configuracion);
            Entrada6.GetConfiguracion(6, configuracion);
            Entrada7.GetConfiguracion(7, configuracion);
            Entrada8.GetConfiguracion(8, configuracion);
            Entrada9.GetConfiguracion(9, configuracion);
            Entrada10.GetConfiguracion(10, configuracion);
            Entrada11.GetConfiguracion(11, configuracion);
            Entrada12.GetConfiguracion(12, configuracion);
        }

        /// <summary>
        /// Numbers actions 1, 2, 3 and so on in list order, and each action writes itself under its
        /// number. With 120 actions, numbers 1 to 99 are written and the last 21 are left out.
        /// </summary>
        public void GetConfiguracionAcciones(List<Protocolo.Configuracion.ParConfig> configuracion)
        {
            int nAccion = 1;
            foreach(NewAccion accion in this._Acciones)
            {
                // The check runs before writing, so the 100th action triggers the return and no
                // action is ever given a number above 99.
                if (nAccion > 99)
                {
                    return;
                }
                accion.GetConfiguracion(nAccion, configuracion);
                nAccion++;
            }

        }

        /// <summary>
        /// Writes zone names under computed ids. The defaults use 33000 for short, 10 for medium
        /// and 33100 for long. Zone n uses 33000 + n + 50*k, where k is 0 for short, 1 for medium
        /// and 2 for long. Each id's old entries are removed first, so calling twice replaces
        /// entries rather than adding more, and an empty or null name leaves that id absent.
        /// </summary>
        public void GetConfiguracionNombresZonas(List<Protocolo.Configuracion.ParConfig> configuracion)
        {
            Int32 idParametro = 33000;
            string nombreZona = NombreCortoDefecto;

            // RemoveAll runs the lambda at once, so it sees the current idParametro even though
            // the variable is reassigned later.
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            if (!string.IsNullOrEmpty(nombreZona))
                configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, nombreZona));

            idParametro = 10;

            nombreZona = NombreMedioDefecto;

            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            if (!string.IsNullOrEmpty(nombreZona))
                configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, nombreZona));

            idParametro = 33100;

            nombreZona = NombreLargoDefecto;

            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            if (!string.IsNullOrEmpty(nombreZona))
                configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, nombreZona));

            // The array order sets both the 50-step offset and the name fragment: index 0 is
            // Corto, 1 is Medio, 2 is Largo.
            string[] Longitud = new string[] { "Corto", "Medio", "Largo" };

            for (int zona = 1; zona <= 16; zona ++)
            {
                for (int longitud = 0; longitud < Longitud.Length; longitud++)
                {
                    // Example: zone 3 with Largo (index 2) gives 33000 + 3 + 100 = 33103. Across
                    // zones 1 to 16 the ranges are 33001-33016, 33051-33066 and 33101-33116, which
                    // overlap neither each other nor 33000 and 33100.
                    idParametro = 33000 + zona + (longitud * 50);

                    string nombreCampo = string.Format("Nombre{0}Zona{1}", Longitud[longitud], zona.ToString());

                    // Looks up a public property by name. A missing name yields null and that zone
                    // and length are skipped.
                    PropertyInfo propertyInfo = this.GetType().GetProperty(nombreCampo);

                    if (propertyInfo == null)
                    {
                        continue;
                    }

                    // The cast to string matches every zone-name property in this class.
                    nombreZona = (string) propertyInfo.GetValue(this, null);

                    configuracion.RemoveAll(x => x.IDParametro == idParametro);
                    if (!string.IsNullOrEmpty(nombreZona))
                        configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, nombreZona));
                }
            }
        }

        #endregion

        #region Copiado de terminales
        /// <summary>
        /// Clones the settings and clears DireccionIP, DireccionMAC and NombreSIP on the clone, so
        /// the copy starts with them empty. The casts assume Clone returns a NewTerminalIP.
        /// </summary>
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            ConfiguracionRecursoXML resultado = (ConfiguracionRecursoXML)this.Clone();

            ((NewTerminalIP)resultado).DireccionIP = "";
            ((NewTerminalIP)resultado).DireccionMAC = "";
            ((NewTerminalIP)resultado).NombreSIP = "";

            return resultado;
        }
        #endregion

        #region Post copiado de Terminales

        private string ActualizarNombreZonaLargo(string oldNombreZona)
        {
            return "";
        }

        private string ActualizarNombreZonaMedio(string oldNombreZona)
        {
            return "";
        }

        private string ActualizarNombreZonaCorto(string oldNombreZona)
        {
            return "";
        }

        /// <summary>
        /// Gathers the default name and the zone 1 to 16 names into three lists, in that order, one
        /// list per length. Each non-empty entry is passed to the matching ActualizarNombreZona
        /// helper.
        /// </summary>
        private void ActualizarNombreZonas()
        {
            List<string> listaNombresLargos = new List<string>();
            List<string> listaNombresMedio = new List<string>();
            List<string> listaNombresCortos = new List<string>();


            #region Vamos a primero construir una lista con todos los nombres largos
            // Index 0 is the default name, and index n is zone n.
            listaNombresLargos.Add(NombreLargoDefecto);
            listaNombresLargos.Add(NombreLargoZona1);
            listaNombresLargos.Add(NombreLargoZona2);
            listaNombresLargos.Add(NombreLargoZona3);
            listaNombresLargos.Add(NombreLargoZona4);
            listaNombresLargos.Add(NombreLargoZona5);
            listaNombresLargos.Add(NombreLargoZona6);
            listaNombresLargos.Add(NombreLargoZona7);
            listaNombresLargos.Add(NombreLargoZona8);
            listaNombresLargos.Add(NombreLargoZona9);
            listaNombresLargos.Add(NombreLargoZona10);
            listaNombresLargos.Add(NombreLargoZona11);
            listaNombresLargos.Add(NombreLargoZona12);
            listaNombresLargos.Add(NombreLargoZona13);
            listaNombresLargos.Add(NombreLargoZona14);
            listaNombresLargos.Add(NombreLargoZona15);
            listaNombresLargos.Add(NombreLargoZona16);
            #endregion

            #region Vamos a construir la lista con los nombres medios
            listaNombresMedio.Add(NombreMedioDefecto);
            listaNombresMedio.Add(NombreMedioZona1);
            listaNombresMedio.Add(NombreMedioZona2);
            listaNombresMedio.Add(NombreMedioZona3);
            listaNombresMedio.Add(NombreMedioZona4);
            listaNombresMedio.Add(NombreMedioZona5);
            listaNombresMedio.Add(NombreMedioZona6);
            listaNombresMedio.Add(NombreMedioZona7);
            listaNombresMedio.Add(NombreMedioZona8);
            listaNombresMedio.Add(NombreMedioZona9);
            listaNombresMedio.Add(NombreMedioZona10);
            listaNombresMedio.Add(NombreMedioZona11);
            listaNombresMedio.Add(NombreMedioZona12);
            listaNombresMedio.Add(NombreMedioZona13);
            listaNombresMedio.Add(NombreMedioZona14);
            listaNombresMedio.Add(NombreMedioZona15);
            listaNombresMedio.Add(NombreMedioZona16);
            #endregion

            #region Vamos a construir la lista con los nombres cortos
            listaNombresCortos.Add(NombreCortoDefecto);
            listaNombresCortos.Add(NombreCortoZona1);
            listaNombresCortos.Add(NombreCortoZona2);
            listaNombresCortos.Add(NombreCortoZona3);
            listaNombresCortos.Add(NombreCortoZona4);
            listaNombresCortos.Add(NombreCortoZona5);
            listaNombresCortos.Add(NombreCortoZona6);
            listaNombresCortos.Add(NombreCortoZona7);
            listaNombresCortos.Add(NombreCortoZona8);
            listaNombresCortos.Add(NombreCortoZona9);
            listaNombresCortos.Add(NombreCortoZona10);
            listaNombresCortos.Add(NombreCortoZona11);
            listaNombresCortos.Add(NombreCortoZona12);
            listaNombresCortos.Add(NombreCortoZona13);
            listaNombresCortos.Add(NombreCortoZona14);
            listaNombresCortos.Add(NombreCortoZona15);
            listaNombresCortos.Add(NombreCortoZona16);
            #endregion

            #region Vamos a actualizar los nombres largos
            for (int i = 0; i < listaNombresLargos.Count();i++ )
            {
                string nombreZona = listaNombresLargos[i];
                if (!string.IsNullOrEmpty(nombreZona))
                {
                    nombreZona = ActualizarNombreZonaLargo(nombreZona);
                }
            }
            #endregion

            #region Vamos a actualizar los nombres medios
            for (int i = 0; i < listaNombresMedio.Count(); i++)
            {
                string nombreZona = listaNombresMedio[i];
                if (!string.IsNullOrEmpty(nombreZona))
                {
                    nombreZona = ActualizarNombreZonaMedio(nombreZona);
                }
            }
            #endregion

            #region Vamos a actualizar los nombres cortos
            for (int i = 0; i < listaNombresCortos.Count(); i++)
            {
                string nombreZona = listaNombresCortos[i];
                if (!string.IsNullOrEmpty(nombreZona))
                {
                    nombreZona = ActualizarNombreZonaCorto(nombreZona);
                }
            }
            #endregion
        }

        /// <summary>
        /// Remaps resource ids held by actions after a copy. It keeps only the entries of
        /// informacionCopiada whose key is a child of this terminal. Each action's Origen, Destino
        /// and peripheral Identificador are then looked up among the kept values and replaced with
        /// the paired key's id. An Origen or Destino of -1 is left alone; a value with no match
        /// removes the action from Acciones.
        /// </summary>
        public override void PostProcesarRecursosCopiados(Dictionary<REC_Recurso, REC_Recurso> informacionCopiada)
        {

            #region Construimos un diccionario Origen/Destino que realmente es el mismo que el de entrada pero recortado sólo con los recursos que son hijos del terminal de destino
            // The filter is on the key's parent compared with this.IdRecurso. Keys with no parent
            // are dropped.
            Dictionary<REC_Recurso, REC_Recurso> recursosCopiadosDestino = informacionCopiada.Where(x => (x.Key.IDRecursoPadre.HasValue && x.Key.IDRecursoPadre.Value == this.IdRecurso)).ToDictionary(r => r.Key, r => r.Value);
            #endregion

            #region Clasificamos los recursos origen y destino en listas diferentes y que podamos acceder a ellos por indices

            // Keys and Values of one Dictionary enumerate in matching order, so index i in both
            // lists refers to the same copied pair.
            List<REC_Recurso> recursosOrigen = recursosCopiadosDestino.Keys.ToList();

            List<REC_Recurso> recursosDestino = recursosCopiadosDestino.Values.ToList();

            #endregion

            #region Vamos a procesar las acciones
            // Iterates a snapshot because Acciones.Remove inside the loop would otherwise
            // invalidate enumeration of the live list and throw.
            List<NewAccion> listaAcciones = this.Acciones.ToList();

            foreach (NewAccion accion in listaAcciones)
            {
                #region Efectos origen y destino
                Int32 nuevoOrigenAccion = accion.Origen;
                Int32 nuevoDestinoAccion = accion.Destino;

                // -1 means no resource. Example: for a pair whose key has ID 10 and value ID 20,
                // an Origen of 20 becomes 10.
                if (nuevoOrigenAccion != -1)
                {
                    Int32 indiceRecursoOrigen = -1;
                    for (indiceRecursoOrigen = 0; indiceRecursoOrigen < recursosDestino.Count(); indiceRecursoOrigen++)
                    {
                        if (nuevoOrigenAccion == recursosDestino[indiceRecursoOrigen].ID)
                        {
                            accion.Origen = recursosOrigen[indiceRecursoOrigen].ID;
                            break;
                        }
                    }
                    // The loop leaves the index equal to the count only when no value matched.
                    if (indiceRecursoOrigen >= recursosDestino.Count())
                    {
                        // Por lo tanto es que no se han ha encontrado y tenemos que eliminar
                        this.Acciones.Remove(accion);
                    }
                }

                if (nuevoDestinoAccion != -1)
                {
                    Int32 indiceRecursoDestino = -1;
                    for (indiceRecursoDestino = 0; indiceRecursoDestino < recursosDestino.Count(); indiceRecursoDestino++)
                    {
                        if (nuevoDestinoAccion == recursosDestino[indiceRecursoDestino].ID)
                        {
                            accion.Destino = recursosOrigen[indiceRecursoDestino].ID;
                            break;
                        }
                    }
                    // An action removed for its Origen still goes through this Destino step and
                    // the peripheral step. Removing it a second time finds nothing and returns
                    // false.
                    if (indiceRecursoDestino >= recursosDestino.Count())
                    {
                        // Por lo tanto es que no se han ha encontrado y tenemos que eliminar
                        this.Acciones.Remove(accion);
                    }
                }


                #endregion
                #region Perifericos
                // Peripherals take both id and name from the paired key. Unmatched peripherals
                // keep their values and do not cause the action to be removed.
                foreach (Periferico perif in accion.ListaPerifericos)
                {

                    Int32 indiceRecurso = -1;
                    for (indiceRecurso = 0; indiceRecurso < recursosDestino.Count(); indiceRecurso++)
                    {
                        if (perif.Identificador == recursosDestino[indiceRecurso].ID)
                        {
                            perif.Identificador = recursosOrigen[indiceRecurso].ID;
                            perif.Nombre = recursosOrigen[indiceRecurso].Nombre;
                            break;
                        }
                    }
                    
                }
                #endregion
            }
            #endregion
        }

        #endregion
    }

    #endregion
}
