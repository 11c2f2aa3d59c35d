/*
 * Holds the settings of one terminal type as auto-properties. Each property is grouped by a
 * Category into ten sections: network, VoIP, paging, general audio, telephony, features, general,
 * permissions, TEL port and dialing. Every property and every member of the nested enums carries a
 * TagParametro key, and many also carry Obligatorio, Min/Max or DireccionIP/DireccionMAC
 * attributes, so limits are declared there rather than checked in code. Initializers give a new
 * instance its defaults; properties without one start at null, 0, false or the enum's first
 * declared member. EsCompatibleConRecurso passes IP and MAC to the base checks, and
 * CopiarConfiguracion clones the object and blanks both fields.
 */
using BD;
using InterfazBD;
using PelveBex;
using static PelveBex.GestorClase;
using ProcesadorFichajesLib;
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Derives from ConfiguracionRecursoXML and overrides its validation and copy hooks; the rest
    /// of the class is data.
    /// </summary>
    public class NX0418 : ConfiguracionRecursoXML
    {

        #region RECURSO
        #region 01 - RED
        /// <summary>
        /// Required and constrained by DireccionMAC with ':' as its argument. Unlike the other
        /// network fields it has no TagParametro. CopiarConfiguracion resets it to an empty string.
        /// </summary>
        [Category("01Red")]
        [Obligatorio(true)]
        [DireccionMAC(':')]
        public string MAC { get; set; }

        /// <summary>
        /// Required. It is passed to ValidarIP in EsCompatibleConRecurso and is blanked by
        /// CopiarConfiguracion, so a copied configuration never keeps the source's value.
        /// </summary>
        [Category("01Red")]
        [Obligatorio(true)]
        [DireccionIP]
        [TagParametro(8002)]
        public string IP { get; set; }

        /// <summary>
        /// The only network address field that has an initializer, so a new instance already
        /// satisfies its Obligatorio mark.
        /// </summary>
        [Category("01Red")]
        [Obligatorio(true)]
        [DireccionIP]
        [TagParametro(8003)]
        public string MascaraRed { get; set; } = "255.255.255.0";

        /// <summary>
        /// Required, with no initializer, so a new instance holds null here until a value is
        /// entered.
        /// </summary>
        [Category("01Red")]
        [Obligatorio(true)]
        [DireccionIP]
        [TagParametro(8004)]
        public string Gateway { get; set; }

        /// <summary>
        /// Not marked Obligatorio, so it may stay null. It uses the two-argument DireccionIP form,
        /// whose meaning is set by the attribute itself.
        /// </summary>
        [Category("01Red")]
        [DireccionIP(false, true)]
        [TagParametro(8005)]
        public string DNSPrimario { get; set; }

        [Category("01Red")]
        [DireccionIP(false, true)]
        [TagParametro(8006)]
        public string DNSSecundario { get; set; }

        /// <summary>
        /// Optional, with DireccionIP(true, true) rather than the (false, true) used by the DNS
        /// fields.
        /// </summary>
        [Category("01Red")]
        [DireccionIP(true, true)]
        [TagParametro(8007)]
        public string SNTP { get; set; }

        /// <summary>
        /// Required. It starts at Europe_Madrid instead of the enum's first member.
        /// </summary>
        [Category("01Red")]
        [Obligatorio(true)]
        [TagParametro(8008)]
        public TipoZonaHoraria ZonaHoraria { get; set; } = TipoZonaHoraria.Europe_Madrid;

        [Category("01Red")]
        [TagParametro(87)]
        public bool DeshabilitarEHT2 { get; set; }
        #endregion

        #region 02 - VOIP
        /// <summary>
        /// Each member's tag equals its declared position (0 to 3), so the enum's underlying
        /// integer and its tag value coincide.
        /// </summary>
        [TagParametro(17)]
        public enum TipoConfigFirewall
        {
            [TagParametro(0)]
            SIN_NAT,
            [TagParametro(1)]
            DIRECCION_NAT,
            [TagParametro(2)]
            USAR_STUN,
            [TagParametro(3)]
            USAR_ICE,
        }

        /// <summary>
        /// Optional. It is marked DireccionIP(true, true), while ServidorSIPLlamadasTEL further
        /// down has no address attribute at all.
        /// </summary>
        [Category("02VoIP")]
        [DireccionIP(true, true)]
        [TagParametro(8101)]
        public string ServidorSIP { get; set; }

        [Category("02VoIP")]
        [TagParametro(8102)]
        public string NombreSIP { get; set; }

        /// <summary>
        /// No default password is set here, so a new terminal has none until one is entered.
        /// </summary>
        [Category("02VoIP")]
        [TagParametro(8103)]
        public string ContrasenaSIP { get; set; }

        /// <summary>
        /// Unlike most numeric settings here its minimum is 1, so zero is rejected. The default of
        /// 3600 sits well inside the 1 to 30000 range.
        /// </summary>
        [Category("02VoIP")]
        [Min(1)]
        [Max(30000)]  //Pongo 30000 (8,3 horas) porque quiero un máximo, ya que el parámetro se guarda como string y no debería ser superior a 30K
        [Obligatorio(true)]
        [TagParametro(8104)]
        public int TiempoReRegistro { get; set; } = 3600;

        [Category("02VoIP")]
        [TagParametro(8105)]
        public string OutboundProxy { get; set; }

        [Category("02VoIP")]
        [TagParametro(8106)]
        public string NombreEnPantalla { get; set; }

        /// <summary>
        /// Required, with no initializer, so a new instance starts at SIN_NAT, the first member.
        /// </summary>
        [Category("02VoIP")]
        [Obligatorio(true)]
        [TagParametro(8107)]
        public TipoConfigFirewall TipoFirewall { get; set; }

        /// <summary>
        /// Not linked in code to TipoFirewall; it is kept whatever firewall mode is chosen.
        /// </summary>
        [Category("02VoIP")]
        [DireccionIP]
        [TagParametro(8108)]
        public string DireccionNAT { get; set; }

        [Category("02VoIP")]
        [DireccionIP]
        [TagParametro(8109)]
        public string ServidorStun { get; set; }
        #endregion

        #region 03 - MEGAFONÍA
        /// <summary>
        /// Channels are declared from 10 down to 1, and each tag is 8200 plus the channel number;
        /// channel 7, for example, uses 8207. Only channels 1, 2, 9 and 10 get defaults. Each is a
        /// host and port joined by ':', with ports 5001, 5002, 5003 and 5004 in that order.
        /// Channels 3 to 8 start null, and none of these strings carries an address attribute.
        /// </summary>
        [Category("03Megafonia")]
        [TagParametro(8210)]
        public string CanalMulticast10 { get; set; } = "239.255.1.1:5004";

        [Category("03Megafonia")]
        [TagParametro(8209)]
        public string CanalMulticast9 { get; set; } = "239.255.1.1:5003";

        [Category("03Megafonia")]
        [TagParametro(8208)]
        public string CanalMulticast8 { get; set; }

        [Category("03Megafonia")]
        [TagParametro(8207)]
        public string CanalMulticast7 { get; set; }

        [Category("03Megafonia")]
        [TagParametro(8206)]
        public string CanalMulticast6 { get; set; }

        [Category("03Megafonia")]
        [TagParametro(8205)]
        public string CanalMulticast5 { get; set; }

        [Category("03Megafonia")]
        [TagParametro(8204)]
        public string CanalMulticast4 { get; set; }

        [Category("03Megafonia")]
        [TagParametro(8203)]
        public string CanalMulticast3 { get; set; }

        [Category("03Megafonia")]
        [TagParametro(8202)]
        public string CanalMulticast2 { get; set; } = "239.255.1.1:5002";

        [Category("03Megafonia")]
        [TagParametro(8201)]
        public string CanalMulticast1 { get; set; } = "239.255.1.1:5001";

        /// <summary>
        /// Limited to 0 to 10, with the default of 5 in the middle of the range.
        /// </summary>
        [Category("03Megafonia")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(10)]
        [TagParametro(8211)]
        public int PrioridadLlamadaSIP { get; set; } = 5;

        /// <summary>
        /// Both paging flags start true, so a new terminal has them switched on.
        /// </summary>
        [Category("03Megafonia")]
        [TagParametro(8219)]
        public bool LlamadasPaging { get; set; } = true;

        [Category("03Megafonia")]
        [TagParametro(8220)]
        public bool BipPaging { get; set; } = true;

        /// <summary>
        /// The day and night paging volumes share the 0 to 100 range and the default of 50, and use
        /// consecutive tags 21 and 22.
        /// </summary>
        [Category("03Megafonia")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(21)]
        public int VolumenMegafoniaDia { get; set; } = 50;

        [Category("03Megafonia")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(22)]
        public int VolumenMegafoniaNoche { get; set; } = 50;
        #endregion

        #region 04 - GENERAL
        /// <summary>
        /// Starts false because it has no initializer.
        /// </summary>
        [Category("04General")]
        [TagParametro(8218)]
        public bool ControlAutomaticoGanacia { get; set; }

        /// <summary>
        /// Day and night audio values come in pairs with consecutive tags: speaker 15/16,
        /// microphone 17/18, sounds 19/20. The day setting always takes the odd tag and the night
        /// setting the following even one.
        /// </summary>
        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(15)]
        public int VolumenAltavozDia { get; set; } = 50;

        /// <summary>
        /// The microphone range runs to 1000, not the 100 of the speaker and sound volumes. Its day
        /// default is 50 and its night default is 30.
        /// </summary>
        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(1000)]
        [TagParametro(17)]
        public int VolumenMicrofonoDia { get; set; } = 50;

        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(19)]
        public int VolumenSonidosDia { get; set; } = 50;

        [Category("04General")]
        [Min(0)]
        [Max(100)]
        [Obligatorio(true)]
        [TagParametro(16)]
        public int VolumenAltavozNoche { get; set; } = 50;

        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(1000)]
        [TagParametro(18)]
        public int VolumenMicrofonoNoche { get; set; } = 30;

        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(20)]
        public int VolumenSonidosNoche { get; set; } = 50;

        /// <summary>
        /// The three echo flags all start true.
        /// </summary>
        [Category("04General")]
        [TagParametro(8234)]
        public bool CanceladorEco { get; set; } = true;

        [Category("04General")]
        [TagParametro(8235)]
        public bool LimitadorEco { get; set; } = true;

        [Category("04General")]
        [TagParametro(8240)]
        public bool LimitadorEcoInvertido { get; set; } = true;

        /// <summary>
        /// The four echo-limiter numbers each have their own range: speed 0 to 1000, threshold 0 to
        /// 100, strength 0 to 10000 and sustain 0 to 1000. Every default (30, 2, 150, 100) lies
        /// inside its range.
        /// </summary>
        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(1000)]
        [TagParametro(8236)]
        public int VelocidadLimitadorEco { get; set; } = 30;

        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(8237)]
        public int UmbralLimitadorEco { get; set; } = 2;

        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(10000)]
        [TagParametro(8238)]
        public int FuerzaLimitadorEco { get; set; } = 150;

        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(1000)]
        [TagParametro(8239)]
        public int SostenidoLimitadorEco { get; set; } = 100;

        /// <summary>
        /// The night window is split into an hour (0 to 23) and a minute (0 to 59), each with its
        /// own tag. A start of 22:30, for example, is stored as HoraInicioNoche 22 and
        /// MinutosInicioNoche 30.
        /// </summary>
        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(23)]
        [TagParametro(8222)]
        public int HoraInicioNoche { get; set; }

        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(59)]
        [TagParametro(8241)]
        public int MinutosInicioNoche { get; set; }

        /// <summary>
        /// The end hour and minute have no initializers, so with defaults both start and end are
        /// 0:00.
        /// </summary>
        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(23)]
        [TagParametro(8223)]
        public int HoraFinNoche { get; set; }

        [Category("04General")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(59)]
        [TagParametro(8242)]
        public int MinutosFinNoche { get; set; }
        #endregion

        #region TELEFONÍA
        /// <summary>
        /// Tags 0 to 3 follow declaration order, so each member's underlying value matches its tag.
        /// </summary>
        [TagParametro(10)]
        public enum TipoAutodescolgado
        {
            [TagParametro(0)]
            NO_AUTODESCOLGAR,
            [TagParametro(1)]
            TIEMPO_INDICADO,
            [TagParametro(2)]
            INMEDIATO,
            [TagParametro(3)]
            INMEDIATO_SOLO_MICRO
        }

        /// <summary>
        /// Required, with no initializer, so it starts at NO_AUTODESCOLGAR.
        /// </summary>
        [Category("05Telefonia")]
        [Obligatorio(true)]
        [TagParametro(8)]
        public TipoAutodescolgado ModoAutodescolgado { get; set; }

        [Category("05Telefonia")]
        [TagParametro(7)]
        public bool PermitirLlamadasEntrantes { get; set; } = true;

        /// <summary>
        /// Kept as an independent number from 0 to 20 with a default of 5; no code here ties it to
        /// ModoAutodescolgado.
        /// </summary>
        [Category("05Telefonia")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(20)]
        [TagParametro(9)]
        public int TiempoAutodescolgado { get; set; } = 5;

        /// <summary>
        /// Incoming and outgoing call limits share the 0 to 6000 range and the default of 3600.
        /// </summary>
        [Category("05Telefonia")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(6000)]
        [TagParametro(120)]
        public int SegundosMaxLlamadaEntrante { get; set; } = 3600;

        [Category("05Telefonia")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(6000)]
        [TagParametro(121)]
        public int SegundosMaxLlamadaSaliente { get; set; } = 3600;
        #endregion

        #region FUNCIONALIDADES
        [Category("06Funcionalidades")]
        [TagParametro(153)]
        public bool DeshabilitarLlamadasAudio { get; set; }

        /// <summary>
        /// Both login methods (RFID and PIN) start enabled.
        /// </summary>
        [Category("06Funcionalidades")]
        [TagParametro(154)]
        public bool AbrirSesiónRFID { get; set; } = true;

        [Category("06Funcionalidades")]
        [TagParametro(155)]
        public bool AbrirSesiónPIN { get; set; } = true;

        /// <summary>
        /// Range 0 to 30000, default 3600.
        /// </summary>
        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(30000)]
        [TagParametro(156)]
        public int SegundosCerrarSesiónAutomáticamente { get; set; } = 3600;

        [Category("06Funcionalidades")]
        [TagParametro(157)]
        public bool ColgarLlamadaAtenderAlarma { get; set; }

        [Category("06Funcionalidades")]
        [TagParametro(183)]
        public bool NotificarAlarmasAcusticamenteDeshabilitada { get; set; } = true;

        /// <summary>
        /// Range 0 to 30000, default 120.
        /// </summary>
        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(30000)]
        [TagParametro(158)]
        public int SegundosSilecioTemporal { get; set; } = 120;

        [Category("06Funcionalidades")]
        [TagParametro(193)]
        public bool ConfirmarCancelAlarmaTeclaC { get; set; }

        /// <summary>
        /// The four talk-before-cancel flags, one per alarm kind (normal, bath, help, medical), all
        /// start false and use consecutive tags 196 to 199.
        /// </summary>
        [Category("06Funcionalidades")]
        [TagParametro(196)]
        public bool HablarAntesCancelarAlarmaNormal { get; set; }

        [Category("06Funcionalidades")]
        [TagParametro(197)]
        public bool HablarAntesCancelarAlarmaBanyo { get; set; }

        [Category("06Funcionalidades")]
        [TagParametro(198)]
        public bool HablarAntesCancelarAlarmaAyuda { get; set; }

        [Category("06Funcionalidades")]
        [TagParametro(199)]
        public bool HablarAntesCancelarAlarmaMedico { get; set; }

        [Category("06Funcionalidades")]
        [TagParametro(200)]
        public bool ActivarNotificacinoAlarmasConRedisparo { get; set; }

        /// <summary>
        /// The normal notification volume defaults to 75 and the reduced one (next property) to 25,
        /// both within 0 to 100.
        /// </summary>
        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(190)]
        public int VolSonidosNotifAlarma { get; set; } = 75;

        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(159)]
        public int VolReducSonidosNotifAlarma { get; set; } = 25;

        /// <summary>
        /// Declaration order and tags differ here. RAPIDOS is declared second, so its underlying
        /// value is 1 but its tag is 255. WAVS has underlying value 2 and tag 1. Anything that
        /// reads this enum must use the tag, not the cast integer.
        /// </summary>
        [TagParametro(22)]
        public enum TipoSonidosNotificacion
        {
            [TagParametro(0)]
            VDE,
            [TagParametro(255)]
            RAPIDOS,
            [TagParametro(1)]
            WAVS,
            [TagParametro(2)]
            FRASES,
            [TagParametro(3)]
            BUZZER_LENTO,
            [TagParametro(4)]
            BUZZER_RAPIDO,
        }

        /// <summary>
        /// Required, with no initializer, so it starts at VDE, whose underlying value and tag are
        /// both 0.
        /// </summary>
        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [TagParametro(201)]
        public TipoSonidosNotificacion SonidoNotificacion { get; set; }

        [Category("06Funcionalidades")]
        [TagParametro(207)]
        public bool SonidoSiTodasAlarmasAceptadas { get; set; }

        /// <summary>
        /// The three timers share the 0 to 60000 range, with defaults of 10, 600 and 3600.
        /// </summary>
        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(60000)]
        [TagParametro(191)]
        public int TInactividadNuevoEvento { get; set; } = 10;

        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(60000)]
        [TagParametro(184)]
        public int TSalvapantReloj { get; set; } = 600;

        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(60000)]
        [TagParametro(185)]
        public int TSalvapantPantallaApag { get; set; } = 3600;

        /// <summary>
        /// The screen confirmations for cancelling alarms, starting calls and ending calls start
        /// true. Confirming exit from the coding menu starts false, and confirming coding starts
        /// true.
        /// </summary>
        [Category("06Funcionalidades")]
        [TagParametro(192)]
        public bool ConfirmarCancelAlarmaDesdePantalla { get; set; } = true;

        [Category("06Funcionalidades")]
        [TagParametro(194)]
        public bool ConfirmarInicioLlamadaPantalla { get; set; } = true;

        [Category("06Funcionalidades")]
        [TagParametro(195)]
        public bool ConfirmarFinLlamadaPantalla { get; set; } = true;

        [Category("06Funcionalidades")]
        [TagParametro(209)]
        public bool ConfirmarSalidaMenuCodificacion { get; set; }

        [Category("06Funcionalidades")]
        [TagParametro(208)]
        public bool ConfirmarCodificacion { get; set; } = true;

        [Category("06Funcionalidades")]
        [TagParametro(221)]
        public bool MostrarHora { get; set; } = true;
        #endregion

        #region GENERAL
        /// <summary>
        /// Tags here are strings identical to the member names, unlike the numeric tags of the
        /// other enums.
        /// </summary>
        [TagParametro(20)]
        public enum TipoIdiomaAudio
        {
            [TagParametro("CA")]
            CA,
            [TagParametro("PT")]
            PT,
            [TagParametro("BR")]
            BR,
            [TagParametro("FR")]
            FR,
            [TagParametro("ES")]
            ES,
            [TagParametro("EN")]
            EN,
            [TagParametro("AB")]
            AB,
            [TagParametro("AA")]
            AA,
        }

        /// <summary>
        /// Holds a smaller set than TipoIdiomaAudio, in a different order. Its tags are also
        /// strings equal to the names.
        /// </summary>
        [TagParametro(6)]
        public enum TipoIdiomaWeb
        {
            [TagParametro("ES")]
            ES,
            [TagParametro("EN")]
            EN,
            [TagParametro("PT")]
            PT,
            [TagParametro("FR")]
            FR,
            [TagParametro("BR")]
            BR,
        }

        /// <summary>
        /// Defaults to AA, the last declared member, rather than the first.
        /// </summary>
        [Category("07General")]
        [Obligatorio(true)]
        [TagParametro(152)]
        public TipoIdiomaAudio IdiomaAudio { get; set; } = TipoIdiomaAudio.AA;

        /// <summary>
        /// Required, with no initializer, so it starts at ES, the first member of TipoIdiomaWeb.
        /// </summary>
        [Category("07General")]
        [Obligatorio(true)]
        [TagParametro(2)]
        public TipoIdiomaWeb IdiomaInterfazWeb { get; set; }

        /// <summary>
        /// Carries no DireccionIP attribute, unlike the addresses in the network section.
        /// </summary>
        [Category("07General")]
        [TagParametro(8221)]
        public string IPServidorRegistroEventos { get; set; }

        /// <summary>
        /// Required, with a non-empty default, so a new instance already has a name.
        /// </summary>
        [Category("07General")]
        [Obligatorio(true)]
        [TagParametro(8301)]
        public string NombreTerminal { get; set; } = "Terminal";

        [Category("07General")]
        [TagParametro(85)]
        public bool DesactivarTarjeteroInterno { get; set; }
        #endregion

        #region PERMISOS
        /// <summary>
        /// SIEMPRE's tag is written as a string of digits while the other members use integer tags.
        /// </summary>
        [TagParametro(21)]
        public enum TipoIdentificacion
        {
            [TagParametro(0)]
            DESHABILITADO,
            [TagParametro(1)]
            RFID,
            [TagParametro(2)]
            PIN,
            [TagParametro(3)]
            SESION_ABIERTA,
            [TagParametro("4294967295")]
            SIEMPRE,
        }

        /// <summary>
        /// Has the same four members and tags as TipoIdentificacion but no SIEMPRE, so properties
        /// of this type cannot be set to that level.
        /// </summary>
        [TagParametro(23)]
        public enum TipoIdentificacionSinSiempre
        {
            [TagParametro(0)]
            DESHABILITADO,
            [TagParametro(1)]
            RFID,
            [TagParametro(2)]
            PIN,
            [TagParametro(3)]
            SESION_ABIERTA,
        }

        /// <summary>
        /// Each of the four alarm-cancel permissions starts at SIEMPRE.
        /// </summary>
        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(175)]
        public TipoIdentificacion CancelarAlarmaNormal { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(176)]
        public TipoIdentificacion CancelarAlarmaBanyo { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(177)]
        public TipoIdentificacion CancelarAlarmaAyuda { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(178)]
        public TipoIdentificacion CancelarAlarmaMedico { get; set; } = TipoIdentificacion.SIEMPRE;

        /// <summary>
        /// The four cancel-on-hang-up flags start false and use consecutive tags 179 to 182, in the
        /// same alarm order as the permissions above.
        /// </summary>
        [Category("08Permisos")]
        [TagParametro(179)]
        public bool CancelarAlarmaNormalAlColgar { get; set; }

        [Category("08Permisos")]
        [TagParametro(180)]
        public bool CancelarAlarmaBanyoAlColgar { get; set; }

        [Category("08Permisos")]
        [TagParametro(181)]
        public bool CancelarAlarmaAyudaAlColgar { get; set; }

        [Category("08Permisos")]
        [TagParametro(182)]
        public bool CancelarAlarmaMedicoAlColgar { get; set; }

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(171)]
        public TipoIdentificacion HablarConTerminalEnAlarma { get; set; } = TipoIdentificacion.SIEMPRE;

        /// <summary>
        /// No initializer, so it starts at DESHABILITADO. The same holds for
        /// CancelarAlarmasSiDeshabilitada and LlamadasSiDeshabilitada below.
        /// </summary>
        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(166)]
        public TipoIdentificacion HablarConTerminalEnAlarmaSiDeshabilitada { get; set; }

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(167)]
        public TipoIdentificacion CancelarAlarmasSiDeshabilitada { get; set; }

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(172)]
        public TipoIdentificacion LlamarATerminalEnPresencia { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(173)]
        public TipoIdentificacion LlamarATerminalesOConsolas { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(174)]
        public TipoIdentificacion RealizarLlamadasMarcando { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(168)]
        public TipoIdentificacion LlamadasSiDeshabilitada { get; set; }

        /// <summary>
        /// Most remaining permissions default to SIEMPRE.
        /// </summary>
        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(164)]
        public TipoIdentificacion HabilitarConsola { get; set; } = TipoIdentificacion.SIEMPRE;
        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(165)]
        public TipoIdentificacion DeshabilitarConsola { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(160)]
        public TipoIdentificacion SilenciadoTemporal { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(161)]
        public TipoIdentificacion AccesoMenúNotificacionesAcústicas { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(162)]
        public TipoIdentificacion SilenciadoHastaNuevaAlarma { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(163)]
        public TipoIdentificacion SilenciadoIncondicional { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(169)]
        public TipoIdentificacion AccesoMenuConfiguracion { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(170)]
        public TipoIdentificacion AccesoMenuCalibracion { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(187)]
        public TipoIdentificacion CapturarConsola { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(188)]
        public TipoIdentificacion CapturarConsolaComoRespaldo { get; set; } = TipoIdentificacion.SIEMPRE;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(189)]
        public TipoIdentificacion AnularCapturaConsola { get; set; } = TipoIdentificacion.SIEMPRE;

        /// <summary>
        /// Both coding permissions use TipoIdentificacionSinSiempre and default to SESION_ABIERTA.
        /// </summary>
        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(205)]
        public TipoIdentificacionSinSiempre PermitirCodificacionAlarmas { get; set; } = TipoIdentificacionSinSiempre.SESION_ABIERTA;

        [Category("08Permisos")]
        [Obligatorio(true)]
        [TagParametro(206)]
        public TipoIdentificacionSinSiempre PermitirCodificacionTareas { get; set; } = TipoIdentificacionSinSiempre.SESION_ABIERTA;
        #endregion

        #region PUERTO TEL
        /// <summary>
        /// Tags 0 to 2 follow declaration order.
        /// </summary>
        [TagParametro(14)]
        public enum TipoPuertoTEL
        {
            [TagParametro(0)]
            DESHABILITADO,
            [TagParametro(1)]
            BAJO_CONSUMO,
            [TagParametro(2)]
            MAX_POWER,
        }

        /// <summary>
        /// Starts at BAJO_CONSUMO rather than the first member, DESHABILITADO.
        /// </summary>
        [Category("09PuertoTEL")]
        [Obligatorio(true)]
        [TagParametro(88)]
        public TipoPuertoTEL PuertoFXS { get; set; } = TipoPuertoTEL.BAJO_CONSUMO;

        /// <summary>
        /// Range 0 to 60, default 5.
        /// </summary>
        [Category("09PuertoTEL")]
        [Min(0)]
        [Max(60)]
        [Obligatorio(true)]
        [TagParametro(60)]
        public int TiempoSilencioParaLlamada { get; set; } = 5;

        /// <summary>
        /// The TEL port volumes each range from 0 to 100 and default to 50.
        /// </summary>
        [Category("09PuertoTEL")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(62)]
        public int VolumenAltavozTel { get; set; } = 50;

        [Category("09PuertoTEL")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(63)]
        public int VolumenMicroTel { get; set; } = 50;

        [Category("09PuertoTEL")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(100)]
        [TagParametro(64)]
        public int VolumenSonidosTel { get; set; } = 50;

        /// <summary>
        /// Starts true, so by default this port's echo limiter flag is set to disabled.
        /// </summary>
        [Category("09PuertoTEL")]
        [TagParametro(186)]
        public bool DeshabilitarLimitadorEcoFXS { get; set; } = true;

        /// <summary>
        /// Free text with no address attribute, unlike ServidorSIP.
        /// </summary>
        [Category("09PuertoTEL")]
        [TagParametro(61)]
        public string ServidorSIPLlamadasTEL { get; set; }

        /// <summary>
        /// The prefix and suffix both start null.
        /// </summary>
        [Category("09PuertoTEL")]
        [TagParametro(147)]
        public string PrefijoFXS { get; set; }

        [Category("09PuertoTEL")]
        [TagParametro(148)]
        public string SufijoFXS { get; set; }
        #endregion

        #region Marcación
        /// <summary>
        /// Required; the default string contains all ten digits.
        /// </summary>
        [Category("10Marcacion")]
        [Obligatorio(true)]
        [TagParametro(126)]
        public string DigitoInicialMarcacionDirecta { get; set; } = "0123456789";

        /// <summary>
        /// Each speed-dial key's tag is 127 plus the key number; key 5, for example, uses 132. All
        /// ten keys start null.
        /// </summary>
        [Category("10Marcacion")]
        [TagParametro(127)]
        public string MarcaciónAbreviadaTecla0 { get; set; }

        [Category("10Marcacion")]
        [TagParametro(128)]
        public string MarcaciónAbreviadaTecla1 { get; set; }

        [Category("10Marcacion")]
        [TagParametro(129)]
        public string MarcaciónAbreviadaTecla2 { get; set; }

        [Category("10Marcacion")]
        [TagParametro(130)]
        public string MarcaciónAbreviadaTecla3 { get; set; }

        [Category("10Marcacion")]
        [TagParametro(131)]
        public string MarcaciónAbreviadaTecla4 { get; set; }

        [Category("10Marcacion")]
        [TagParametro(132)]
        public string MarcaciónAbreviadaTecla5 { get; set; }

        [Category("10Marcacion")]
        [TagParametro(133)]
        public string MarcaciónAbreviadaTecla6 { get; set; }

        [Category("10Marcacion")]
        [TagParametro(134)]
        public string MarcaciónAbreviadaTecla7 { get; set; }

        [Category("10Marcacion")]
        [TagParametro(135)]
        public string MarcaciónAbreviadaTecla8 { get; set; }

        [Category("10Marcacion")]
        [TagParametro(136)]
        public string MarcaciónAbreviadaTecla9 { get; set; }
        #endregion
        #endregion

        internal override void Validar()
        {
        }

        /// <summary>
        /// Of the five arguments, only configAValidar and recursoAValidar are used. recursoAValidar
        /// must not be null, because its Nombre is read.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            // IP is checked first and MAC second, and in both cases the resource's name is passed
            // along.
            ValidarIP(IP, configAValidar, recursoAValidar.Nombre);
            ValidarMAC(MAC, configAValidar, recursoAValidar.Nombre);
        }

        /// <summary>
        /// Returns a clone with IP and MAC set to empty strings. Both are Obligatorio, so the copy
        /// must have them entered again.
        /// </summary>
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            // The clone comes back typed as the base class, so each assignment below casts it to
            // NX0418 to reach IP and MAC.
            ConfiguracionRecursoXML res = (ConfiguracionRecursoXML)Clone();
            ((NX0418)res).IP = "";
            ((NX0418)res).MAC = "";
            // The other settings of the copy keep the values the clone received.
            return res;
        }
    }
}
