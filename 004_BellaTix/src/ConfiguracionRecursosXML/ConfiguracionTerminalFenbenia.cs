/*
 * Holds the settings of one terminal, which are edited in forms and serialized to XML. They cover
 * the peripherals, a temperature alarm range, what the internal card reader does and the output
 * pulse it fires, two snapshots of the access tables, and a night window for each season. Seasonal
 * night hours come from the first database resource of the terminal-hours type, or from fixed
 * defaults when there is none, and today's date decides which season's hours become the active
 * night window. The same season logic runs either on this object's properties or on a GestorClase
 * form, where PostLayoutGestorClase attaches change handlers that rerun it. Validar throws on the
 * first value that breaks a range or ordering rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using PelveBex;
using BellaTix.Properties;
using Protocolo.Especiales;
using static Protocolo.ConfiguracionPortero;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Extends ConfiguracionTerminal, and Validar runs the base checks before its own, so both sets
    /// of rules apply to every instance.
    /// </summary>
    public class ConfiguracionTerminalFenbenia : ConfiguracionTerminal
    {
        /// <summary>
        /// Plain settable record for one entry of the Perifericos or UCRs lists; it has no
        /// behaviour of its own beyond its two nested enums.
        /// </summary>
        public class PerifericoTerminalFenbenia {
            public int Posicion { get; set; }
            public String Version { get; set; }
            public TipoPerifericoTerminalFenbenia Tipo { get; set; }
            public String NombreTipo { get; set; }
            public String NombreEstado { get; set; }
            public uint NumSerie { get; set; }
            /// <summary>
            /// A new instance has Estado 0, which means neither flag below is set.
            /// </summary>
            public EstadoPeriferico Estado { get; set; }
            public String Otros { get; set; }
            /// <summary>
            /// Bit flags that can be combined, so a value of 0x3 means a communication error and
            /// low battery at the same time.
            /// </summary>
            [Flags]
            public enum EstadoPeriferico
            {
                ERROR_COMUNICACION = 0x1,
                BAJA_BATERIA = 0x2,
            }

            [Flags]
            public enum TipoPerifericoTerminalFenbenia {
                /// <summary>
                /// Zero value, so a periferico whose Tipo was never assigned reads as DESCONOCIDO.
                /// </summary>
                DESCONOCIDO = 0,
                RFID=0x1,
                ENTRADAS4_2=0x2,
                LUZ_ALARMA = 0x3,
                UCR = 0x41,
                TIRADOR_INALAMBRICO = 0x42,
                PULSADOR_INALAMBRICO = 0x43,
                ENTRADA_RF = 0x44,
                SENSOR_CAMA=0x45,
                RELE_REMOTO = 0x52,
            }
        };

        /// <summary>
        /// Firmware version text; stays null until a caller assigns it.
        /// </summary>
        private String _VersionFW = null;

        /// <summary>
        /// The constructor creates this list empty, so Perifericos is a usable list on a new object
        /// until a caller replaces it.
        /// </summary>
        private List<PerifericoTerminalFenbenia> _Perifericos;
        private List<PerifericoTerminalFenbenia> _UCRs;
        private Boolean _GenerarAlarmasTemperatura;

        private Boolean _ModoHospital;

        /// <summary>
        /// Default alarm range 5 to 35 lies inside the -10 to 50 range that Validar enforces, so a
        /// new object passes both temperature checks without edits.
        /// </summary>
        private float _TempMin = 5;
        private float _TempMax = 35;

        private List<RecursoProgramado> _RecursosProgramados;
        /// <summary>
        /// The constructor replaces this with a new TConfiguracionAccesos whose two states start
        /// null and whose pending flag starts false.
        /// </summary>
        private TConfiguracionAccesos _ConfiguracionAccesos;
        /// <summary>
        /// Default ATENDER keeps the four output fields hidden in a form and makes Validar skip the
        /// output checks until the action is switched to ACCESOS.
        /// </summary>
        private Lector_RFID_Fenbenia.AccionTarjeta _AccionTarjeta = Lector_RFID_Fenbenia.AccionTarjeta.ATENDER;

        /// <summary>
        /// Null until chosen; when set, it holds the Valor of one ParCombo from
        /// Datasource_AccionesPresencia.
        /// </summary>
        private int? _AccionPresencia;

        /// <summary>
        /// Defaults for the output action are ESLAVEM1, SALIDA1, one pulse and a duration of 1.
        /// With them, switching to ACCESOS passes Validar straight away, because a count of 1 is
        /// above 0 and a duration of 1 is above 0 and not above 25.
        /// </summary>
        private ModuloCableado? _ModuloDestinoCA = ModuloCableado.ESLAVEM1;
        private SalidaModulo? _SalidaModuloCA = SalidaModulo.SALIDA1;
        private double? _DuracionPulso = 1;
        private int? _NumeroPulsos = 1;
        /// <summary>
        /// ReadOnly only affects a property grid; the setter stays public, so code and XML
        /// deserialization can still assign the version.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        public string VersionFW { get {
                return _VersionFW; ;
            } set {
                _VersionFW = value;
            } }

        /// <summary>
        /// Browsable(false) hides the list from property grids. Unlike Datasource_AccionesPresencia
        /// it has no XmlIgnore, so an XmlSerializer still reads and writes it as a public
        /// read-write property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public List<PerifericoTerminalFenbenia> Perifericos { get {
                return _Perifericos; 
                } set {
                _Perifericos = value;
            } }

        /// <summary>
        /// Kept apart from Perifericos. The constructor does not create this list, so it is null
        /// until assigned.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public List<PerifericoTerminalFenbenia> UCRs { get {
                return _UCRs;
            } set {
                _UCRs = value;
            } }

        /// <summary>
        /// Hidden and read-only in a grid like the lists above; the object behind it is created in
        /// the constructor.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public TConfiguracionAccesos ConfiguracionAccesos {
            get {
                return _ConfiguracionAccesos; ;
            }
            set {
                _ConfiguracionAccesos = value;
            }
        }

        /// <summary>
        /// Like UCRs, this list starts null because the constructor does not create it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public List<RecursoProgramado> RecursosProgramados { get {
                return _RecursosProgramados; 
                } set {
                _RecursosProgramados = value;
            } }
        public bool ModoHospital
        {
            get
            {
                return _ModoHospital;
            }
            set
            {
                _ModoHospital=value;
            }
        }

        public bool GenerarAlarmasTemperatura
        {
            get
            {
                return _GenerarAlarmasTemperatura;
            }
            set
            {
                _GenerarAlarmasTemperatura = value;
            }
        }

        /// <summary>
        /// The setter accepts any float; the -10 to 50 range is checked only later, by Validar.
        /// </summary>
        public float TempMin {
            get {
                return _TempMin;
            } set {
                _TempMin = value;
            } }

        public float TempMax {
            get {
                return _TempMax;
            } set {
                _TempMax = value;
            } }

        /// <summary>
        /// In a form, a change to this field fires ValorAccesosCambiado, which shows the four
        /// output fields for ACCESOS and hides them for any other action.
        /// </summary>
        public Lector_RFID_Fenbenia.AccionTarjeta AccionTarjeteroInterno { get {
                return _AccionTarjeta; ;
            } set {
                _AccionTarjeta = value;
            } }

        /// <summary>
        /// XmlIgnore keeps this computed list out of serialization, and Browsable(false) keeps it
        /// off the grid. Its only role is to feed the AccionPresencia combo named in the attribute
        /// below.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_AccionesPresencia
        {
            get
            {
                // Each read opens a new data context. ToList runs the query before the using block
                // disposes that context, so the returned list stays usable afterwards.
                using (BD.BDDataContext bd = new BD.BDDataContext())
                {
                    // Incident types with IDTipoAccion 3 are left out, and each remaining row
                    // becomes a ParCombo built from its Nombre and ID.
                    return bd.PREA_TipoIncidencias.Where(x => x.IDTipoAccion != 3).Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
                }
            }
        }

        /// <summary>
        /// The attribute names Datasource_AccionesPresencia as the source, with Texto as the member
        /// shown and Valor as the member stored here. ActualizarEstadoCA hides this field whatever
        /// the card action is.
        /// </summary>
        [GestorClase.ComboAttribute("Datasource_AccionesPresencia", "Texto", "Valor")]
        public int? AccionPresencia { get
            {
                return _AccionPresencia;
            } set {
                _AccionPresencia = value;
            } }

        /// <summary>
        /// Nullable so a form can leave it empty; Validar rejects an empty value only when the card
        /// action is ACCESOS.
        /// </summary>
        public ModuloCableado? ModuloDestinoCA {
            get {
                return _ModuloDestinoCA;
            } set {
                _ModuloDestinoCA = value;
            } }

        public SalidaModulo? SalidaModuloCA {
            get {
                return _SalidaModuloCA;
            } set {
                _SalidaModuloCA = value;
            } }
           
        /// <summary>
        /// A double, so fractional durations such as 0.5 are valid values.
        /// </summary>
        public double? DuracionPulso {
            get {
                return _DuracionPulso;
            } set {
                _DuracionPulso = value;
            } }

        /// <summary>
        /// Validar requires a value above 0 when the card action is ACCESOS; it sets no upper limit
        /// on the count.
        /// </summary>
        public int? NumeroPulsos {
            get {
                return _NumeroPulsos;
            } set {
                _NumeroPulsos = value;
            } }

        /// <summary>
        /// When false, each ActualizarHorasEstacion call overwrites the sixteen seasonal values
        /// from the database resource or the defaults. When true, the seasonal values are kept and
        /// only the active window is recomputed from them. The constructor sets it to false before
        /// the first call.
        /// </summary>
        public Boolean HoraValida {get;set;}


        /// <summary>
        /// Active night window, shown but read-only. Every ActualizarHorasEstacion overload copies
        /// it from one season's values, so edits belong in the seasonal fields and not here.
        /// </summary>
        [System.ComponentModel.Category("zz01ConfiguracionActiva"), System.ComponentModel.Browsable(true), System.ComponentModel.ReadOnly(true)]
        public int HoraInicioNoche {get;set; }
        [System.ComponentModel.Category("zz01ConfiguracionActiva"), System.ComponentModel.Browsable(true), System.ComponentModel.ReadOnly(true)]
        public int MinutoInicioNoche {get;set;}
        [System.ComponentModel.Category("zz01ConfiguracionActiva"), System.ComponentModel.Browsable(true), System.ComponentModel.ReadOnly(true)]
        public int HoraFinNoche { get; set; }
        [System.ComponentModel.Category("zz01ConfiguracionActiva"), System.ComponentModel.Browsable(true), System.ComponentModel.ReadOnly(true)]
        public int MinutoFinNoche { get; set; }
        /// <summary>
        /// Spring window, one of four seasonal sets. Validar requires the end, counted in minutes
        /// since midnight, to be below the start, so each night must cross midnight.
        /// </summary>
        [System.ComponentModel.Category("zz02ConfiguracionPrimavera")]
        public int HoraInicioNochePrimavera {get; set; }
        [System.ComponentModel.Category("zz02ConfiguracionPrimavera")]
        public int MinutoInicioNochePrimavera {get; set;}
        [System.ComponentModel.Category("zz02ConfiguracionPrimavera")]
        public int HoraFinNochePrimavera { get; set; }
        [System.ComponentModel.Category("zz02ConfiguracionPrimavera")]
        public int MinutoFinNochePrimavera { get; set; }

        /// <summary>
        /// Summer window; the defaults used when no hours resource exists are 20:30 to 06:00.
        /// </summary>
        [System.ComponentModel.Category("zz03ConfiguracionVerano")]
        public int HoraInicioNocheVerano {get; set; }
        [System.ComponentModel.Category("zz03ConfiguracionVerano")]
        public int MinutoInicioNocheVerano {get; set;}
        [System.ComponentModel.Category("zz03ConfiguracionVerano")]
        public int HoraFinNocheVerano { get; set; }
        [System.ComponentModel.Category("zz03ConfiguracionVerano")]
        public int MinutoFinNocheVerano { get; set; }

        /// <summary>
        /// Autumn window; the defaults used when no hours resource exists are 19:00 to 07:00.
        /// </summary>
        [System.ComponentModel.Category("zz04ConfiguracionOtono")]
        public int HoraInicioNocheOtono { get; set; }
        [System.ComponentModel.Category("zz04ConfiguracionOtono")]
        public int MinutoInicioNocheOtono { get; set; }
        [System.ComponentModel.Category("zz04ConfiguracionOtono")]
        public int HoraFinNocheOtono { get; set; }
        [System.ComponentModel.Category("zz04ConfiguracionOtono")]
        public int MinutoFinNocheOtono { get; set; }

        /// <summary>
        /// Winter window; the defaults are 18:00 to 08:30, which Validar sees as a start of 1080
        /// minutes and an end of 510.
        /// </summary>
        [System.ComponentModel.Category("zz05ConfiguracionInvierno")]
        public int HoraInicioNocheInvierno {get; set; }
        [System.ComponentModel.Category("zz05ConfiguracionInvierno")]
        public int MinutoInicioNocheInvierno {get; set;}
        [System.ComponentModel.Category("zz05ConfiguracionInvierno")]
        public int HoraFinNocheInvierno { get; set; }
        [System.ComponentModel.Category("zz05ConfiguracionInvierno")]
        public int MinutoFinNocheInvierno { get; set; }
      

        /// <summary>
        /// These getters do not recompute anything. If the date may have moved into another season,
        /// call an ActualizarHorasEstacion overload first.
        /// </summary>
        public int GetHoraInicioNoche()
        {
            return this.HoraInicioNoche;
        }
        public int GetHoraFinNoche()
        {
            return this.HoraFinNoche;
        }

        public int GetMinutoInicioNoche()
        {
            return this.MinutoInicioNoche;
        }

        public int GetMinutoFinNoche()
        {
            return this.MinutoFinNoche;
        }
        /// <summary>
        /// Snapshot of the access tables: one TablaAcceso per table, plus the profile map, the tag
        /// list and a raw calendar byte array. TConfiguracionAccesos holds two of these snapshots.
        /// </summary>
        public class EstadoConfiguracionAccesos
        {
            /// <summary>
            /// Constants grouped by table name. RangoTipoDias and Pin have a TamElem constant and
            /// no matching Max constant.
            /// </summary>
            public const int MaxPerfilesLectores = 64;
            public const int TamElemPerfilesLectores = 16;
            public const int MaxReglasCalendario = 128;
            public const int TamElemReglasCalendario = 12;
            public const int MaxReglasHorario = 256;
            public const int TamElemReglasHorario = 8;
            public const int MaxTags = 512;
            public const int TamElemTags = 6;
            public const int MaxDiasEspeciales = 128;
            public const int TamElemDiasEspeciales = 8;
            public const int MaxTiposDia = 128;
            public const int TamElemTiposDia = 8;
            public const int TamElemRangoTipoDias = 4;
            public const int MaxTiposDiaInclusion = 64;
            public const int TamElemTiposDiaInclusion = 12;
            public const int MaxLectores = 16;
            public const int TamElemPin = 2;
            public const int MaxTelefonos = 512;
            public const int TamElemTelefono = 5;



            /// <summary>
            /// One table stored as a checksum and a list of raw byte elements. A checksum of -1
            /// marks a table that was built without one.
            /// </summary>
            public class TablaAcceso
            {
                public int Checksum { get; set; }
                public List<byte[]> Elementos { get; set; }
                public TablaAcceso(int checksum, List<byte[]> elementos)
                {
                    this.Checksum = checksum;
                    this.Elementos = elementos;
                }
                /// <summary>
                /// Use this when only the elements are known; Checksum stays at -1.
                /// </summary>
                public TablaAcceso(List<byte[]> elementos)
                {
                    this.Checksum = -1;
                    this.Elementos = elementos;
                }
                /// <summary>
                /// Parameterless constructor, which is what XmlSerializer uses to create the
                /// object. Elementos stays null here, unlike with the other two constructors.
                /// </summary>
                public TablaAcceso()
                {
                    this.Checksum = -1;
                }

            }




            /// <summary>
            /// Pairs a profile ID with the ID it has inside the terminal; both are public fields.
            /// </summary>
            public class ParPerfil
            {
                public int IDPerfil;
                public int IDEnTerminal;
            }

            /// <summary>
            /// Perfil is a byte, so it can only hold values from 0 to 255. Tag is an unsigned
            /// 64-bit value.
            /// </summary>
            public class ParTag
            {
                public UInt64 Tag;
                public byte Perfil;
            }
            
            /// <summary>
            /// These are public fields rather than properties; XmlSerializer reads and writes
            /// public fields too, and each one stays null until assigned.
            /// </summary>
            public TablaAcceso PerfilesLectores;
            public TablaAcceso ReglasCalendario;
            public TablaAcceso ReglasHorario;
            public TablaAcceso Tags;
            public TablaAcceso DiasEspeciales;
            public TablaAcceso TiposDia;
            public TablaAcceso RangoTipoDias;
            public TablaAcceso TiposDiaInclusion;
            public TablaAcceso TablaPin;
            public TablaAcceso TablaTelefonos;

            public List<ParPerfil> MapaPerfiles;
            public List<ParTag> ListaCodigoTags;
            /// <summary>
            /// A raw byte array that is not wrapped in a TablaAcceso, so it carries no checksum.
            /// </summary>
            public byte[] CalendariosAcceso;


        }


        /// <summary>
        /// Holds the previous access state, the state to apply next and a flag that marks
        /// programming as pending. On a new instance both states are null and the flag is false.
        /// </summary>
        public class TConfiguracionAccesos {
		    private EstadoConfiguracionAccesos _AccesosAnterior;
		    private EstadoConfiguracionAccesos _AccesosAAplicar;

		    private Boolean _ProgAccesosPendiente;

		    [System.ComponentModel.Browsable(false)]
		    [System.ComponentModel.ReadOnly(true)]
		    public EstadoConfiguracionAccesos AccesosAnterior { get {
				    return _AccesosAnterior; 
			    } set {
				    _AccesosAnterior = value;
			    } }
		
		    [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.ReadOnly(true)]
            public EstadoConfiguracionAccesos AccesosAAplicar
		    { get{
				    return _AccesosAAplicar; 
			    } 
			    set{
				    _AccesosAAplicar = value; 
			    }
		    }

		    [System.ComponentModel.Browsable(false)]
		    [System.ComponentModel.ReadOnly(true)]
		    public Boolean ProgAccesosPendiente { get { return _ProgAccesosPendiente; ; } set { _ProgAccesosPendiente = value; } }
	    };

        /// <summary>
        /// Wraps one resource ID. The parameterless constructor leaves IDRecurso at 0 and lets a
        /// serializer create the object.
        /// </summary>
        public class RecursoProgramado
        {
            public int IDRecurso { get; set; }
            
            public RecursoProgramado(int idRecurso)
            {
                IDRecurso = idRecurso;
            }

            public RecursoProgramado()
            {

            }
            
        }

        /// <summary>
        /// Creates empty peripheral and access containers, then fills the hour fields. It reads the
        /// hours resource itself and passes the result to the overload that takes a
        /// ConfiguracionHoraria.
        /// </summary>
        public ConfiguracionTerminalFenbenia()
        {
            _Perifericos=new List<PerifericoTerminalFenbenia>();
            _ConfiguracionAccesos = new TConfiguracionAccesos();
            // HoraValida must be false before the call below, so the seasonal values are filled
            // from the resource or the defaults instead of staying at 0.
            HoraValida = false;
            {
                BD.REC_Recurso recHoraEstacion;
                using (BD.BDDataContext bd = new BD.BDDataContext())
                {
                    // Takes the first resource of the terminal-hours type. When there is none,
                    // configuracionHoraria stays null and the defaults apply.
                    recHoraEstacion = bd.REC_Recursos.FirstOrDefault(x => x.IDTipoRecurso == (int)Tecnologia.TiposRecursosNumericos.ConfiguracionHorariaTerminalFenbenia);
                }
                ConfiguracionHoraria configuracionHoraria = null;
                if (recHoraEstacion != null)
                {
                    configuracionHoraria = (ConfiguracionHoraria)recHoraEstacion.LeerConfiguracion();
                }
                ActualizarHorasEstacion(configuracionHoraria);
            }
        }

        /// <summary>
        /// Reads the hours resource and fills the seasonal values when HoraValida is false. It then
        /// copies one season into the active window according to today's date and returns the
        /// negation of HoraValida.
        /// </summary>
        public bool ActualizarHorasEstacion()
        {
   
           
            // The four dates below are built in the current year and mark the exclusive end of
            // winter, spring, summer and autumn, in that order.
            DateTime fecha_actual = DateTime.Today.Date;

            DateTime fecha_invierno = new DateTime(fecha_actual.Year, 3, 21);
            DateTime fecha_primavera = new DateTime(fecha_actual.Year, 6, 21);
            DateTime fecha_verano =  new DateTime(fecha_actual.Year, 9, 23);
            DateTime fecha_otono = new DateTime(fecha_actual.Year, 12, 21);
            // The query and all the updates run while the context is open; the context is disposed
            // when the method returns.
            using (BD.BDDataContext bd = new BD.BDDataContext()) {
                BD.REC_Recurso recHoraEstacion = bd.REC_Recursos.FirstOrDefault(x => x.IDTipoRecurso == (int) Tecnologia.TiposRecursosNumericos.ConfiguracionHorariaTerminalFenbenia);
                ConfiguracionHoraria configuracionHoraria=null;
                if (recHoraEstacion != null)
                {
                    configuracionHoraria = (ConfiguracionHoraria)recHoraEstacion.LeerConfiguracion();

                }
                // Edits to the seasonal values survive only while HoraValida is true; otherwise
                // this block overwrites all sixteen of them.
                if (!HoraValida)
                {
                
                    if (configuracionHoraria != null)
                    {
                        
                        HoraInicioNocheInvierno = configuracionHoraria.HoraInicioNocheInvierno;
                        MinutoInicioNocheInvierno = configuracionHoraria.MinutoInicioNocheInvierno;
                        HoraFinNocheInvierno = configuracionHoraria.HoraFinNocheInvierno;
                        MinutoFinNocheInvierno = configuracionHoraria.MinutoFinNocheInvierno;

                        HoraInicioNocheVerano = configuracionHoraria.HoraInicioNocheVerano;
                        MinutoInicioNocheVerano = configuracionHoraria.MinutoInicioNocheVerano;
                        HoraFinNocheVerano = configuracionHoraria.HoraFinNocheVerano;
                        MinutoFinNocheVerano = configuracionHoraria.MinutoFinNocheVerano;

                        HoraInicioNochePrimavera = configuracionHoraria.HoraInicioNochePrimavera;
                        MinutoInicioNochePrimavera = configuracionHoraria.MinutoInicioNochePrimavera;
                        HoraFinNochePrimavera = configuracionHoraria.HoraFinNochePrimavera;
                        MinutoFinNochePrimavera = configuracionHoraria.MinutoFinNochePrimavera;

                        HoraInicioNocheOtono = configuracionHoraria.HoraInicioNocheOtono;
                        MinutoInicioNocheOtono = configuracionHoraria.MinutoInicioNocheOtono;
                        HoraFinNocheOtono = configuracionHoraria.HoraFinNocheOtono;
                        MinutoFinNocheOtono = configuracionHoraria.MinutoFinNocheOtono;
                    }
                    else
                    {
                        // Fallback when no resource exists. Every default night crosses midnight,
                        // so these values pass Validar: spring gives a start of 1140 minutes and
                        // an end of 420.
                        HoraInicioNochePrimavera = 19;
                        MinutoInicioNochePrimavera = 0;
                        HoraFinNochePrimavera = 7;
                        MinutoFinNochePrimavera = 0;

                        HoraInicioNocheVerano = 20;
                        MinutoInicioNocheVerano = 30;
                        HoraFinNocheVerano = 6;
                        MinutoFinNocheVerano = 0;

                        HoraInicioNocheOtono = 19;
                        MinutoInicioNocheOtono = 0;
                        HoraFinNocheOtono = 7;
                        MinutoFinNocheOtono = 0;

                        HoraInicioNocheInvierno = 18;
                        MinutoInicioNocheInvierno = 0;
                        HoraFinNocheInvierno = 8;
                        MinutoFinNocheInvierno = 30;

                    }
                }
                // The season is chosen by comparing today with the end dates. On 10 July, today is
                // past 21 June and before 23 September, so the Verano values become active. On 25
                // December, today is past every date, so the else branch applies the Invierno
                // values, the same as the first branch.
                if (fecha_actual < fecha_invierno)
                {
                    HoraInicioNoche = HoraInicioNocheInvierno;
                    HoraFinNoche = HoraFinNocheInvierno;
                    MinutoInicioNoche = MinutoInicioNocheInvierno;
                    MinutoFinNoche = MinutoFinNocheInvierno;
                } else if (fecha_actual < fecha_primavera)
                {
                    HoraInicioNoche = HoraInicioNochePrimavera ;
                    HoraFinNoche = HoraFinNochePrimavera;
                    MinutoInicioNoche = MinutoInicioNochePrimavera;
                    MinutoFinNoche = MinutoFinNochePrimavera;
                } else if (fecha_actual < fecha_verano)
                {
                    HoraInicioNoche = HoraInicioNocheVerano ;
                    HoraFinNoche = HoraFinNocheVerano ;
                    MinutoInicioNoche = MinutoInicioNocheVerano ;
                    MinutoFinNoche = MinutoFinNocheVerano ;
                } else if (fecha_actual < fecha_otono)
                {
                   
                    HoraInicioNoche = HoraInicioNocheOtono;
                    HoraFinNoche = HoraFinNocheOtono;
                    MinutoInicioNoche = MinutoInicioNocheOtono;
                    MinutoFinNoche = MinutoFinNocheOtono;
                }
                else
                {
                  
                    HoraInicioNoche = HoraInicioNocheInvierno;
                    HoraFinNoche = HoraFinNocheInvierno;
                    MinutoInicioNoche = MinutoInicioNocheInvierno;
                    MinutoFinNoche = MinutoFinNocheInvierno;
                }
          
                return !HoraValida;//INDICA SI HAY QUE ACTUALIZAR LAS HORAS DEL TERMINAL

            }
            
        }
        /// <summary>
        /// Same steps as the parameterless overload, but the configuration comes in as an argument
        /// instead of from a database query. A null argument selects the defaults. The constructor
        /// uses this overload.
        /// </summary>
        public bool ActualizarHorasEstacion(ConfiguracionHoraria configuracionHoraria)
        {


            // The boundaries are rebuilt from today on every call, so a long-lived object moves to
            // a new season only when one of these overloads runs again.
            DateTime fecha_actual = DateTime.Today.Date;

            DateTime fecha_invierno = new DateTime(fecha_actual.Year, 3, 21);
            DateTime fecha_primavera = new DateTime(fecha_actual.Year, 6, 21);
            DateTime fecha_verano = new DateTime(fecha_actual.Year, 9, 23);
            DateTime fecha_otono = new DateTime(fecha_actual.Year, 12, 21);
           
                
                if (!HoraValida)
                {

                    if (configuracionHoraria != null)
                    {

                        HoraInicioNocheInvierno = configuracionHoraria.HoraInicioNocheInvierno;
                        MinutoInicioNocheInvierno = configuracionHoraria.MinutoInicioNocheInvierno;
                        HoraFinNocheInvierno = configuracionHoraria.HoraFinNocheInvierno;
                        MinutoFinNocheInvierno = configuracionHoraria.MinutoFinNocheInvierno;

                        HoraInicioNocheVerano = configuracionHoraria.HoraInicioNocheVerano;
                        MinutoInicioNocheVerano = configuracionHoraria.MinutoInicioNocheVerano;
                        HoraFinNocheVerano = configuracionHoraria.HoraFinNocheVerano;
                        MinutoFinNocheVerano = configuracionHoraria.MinutoFinNocheVerano;

                        HoraInicioNochePrimavera = configuracionHoraria.HoraInicioNochePrimavera;
                        MinutoInicioNochePrimavera = configuracionHoraria.MinutoInicioNochePrimavera;
                        HoraFinNochePrimavera = configuracionHoraria.HoraFinNochePrimavera;
                        MinutoFinNochePrimavera = configuracionHoraria.MinutoFinNochePrimavera;

                        HoraInicioNocheOtono = configuracionHoraria.HoraInicioNocheOtono;
                        MinutoInicioNocheOtono = configuracionHoraria.MinutoInicioNocheOtono;
                        HoraFinNocheOtono = configuracionHoraria.HoraFinNocheOtono;
                        MinutoFinNocheOtono = configuracionHoraria.MinutoFinNocheOtono;
                    }
                    else
                    {
                        HoraInicioNochePrimavera = 19;
                        MinutoInicioNochePrimavera = 0;
                        HoraFinNochePrimavera = 7;
                        MinutoFinNochePrimavera = 0;

                        HoraInicioNocheVerano = 20;
                        MinutoInicioNocheVerano = 30;
                        HoraFinNocheVerano = 6;
                        MinutoFinNocheVerano = 0;

                        HoraInicioNocheOtono = 19;
                        MinutoInicioNocheOtono = 0;
                        HoraFinNocheOtono = 7;
                        MinutoFinNocheOtono = 0;

                        HoraInicioNocheInvierno = 18;
                        MinutoInicioNocheInvierno = 0;
                        HoraFinNocheInvierno = 8;
                        MinutoFinNocheInvierno = 30;

                    }
                }
                if (fecha_actual < fecha_invierno)
                {
                    HoraInicioNoche = HoraInicioNocheInvierno;
                    HoraFinNoche = HoraFinNocheInvierno;
                    MinutoInicioNoche = MinutoInicioNocheInvierno;
                    MinutoFinNoche = MinutoFinNocheInvierno;
                }
                else if (fecha_actual < fecha_primavera)
                {
                    HoraInicioNoche = HoraInicioNochePrimavera;
                    HoraFinNoche = HoraFinNochePrimavera;
                    MinutoInicioNoche = MinutoInicioNochePrimavera;
                    MinutoFinNoche = MinutoFinNochePrimavera;
                }
                else if (fecha_actual < fecha_verano)
                {
                    HoraInicioNoche = HoraInicioNocheVerano;
                    HoraFinNoche = HoraFinNocheVerano;
                    MinutoInicioNoche = MinutoInicioNocheVerano;
                    MinutoFinNoche = MinutoFinNocheVerano;
                }
                else if (fecha_actual < fecha_otono)
                {

                    HoraInicioNoche = HoraInicioNocheOtono;
                    HoraFinNoche = HoraFinNocheOtono;
                    MinutoInicioNoche = MinutoInicioNocheOtono;
                    MinutoFinNoche = MinutoFinNocheOtono;
                }
                else
                {

                    HoraInicioNoche = HoraInicioNocheInvierno;
                    HoraFinNoche = HoraFinNocheInvierno;
                    MinutoInicioNoche = MinutoInicioNocheInvierno;
                    MinutoFinNoche = MinutoFinNocheInvierno;
                }

                return !HoraValida;//INDICA SI HAY QUE ACTUALIZAR LAS HORAS DEL TERMINAL

            

        }
        /// <summary>
        /// Applies the same season logic to the fields of a GestorClase form instead of this
        /// object's properties, and returns nothing. Values are read and written by string key, and
        /// the keys are the same strings as this class's property names, so renaming a property
        /// means changing these keys too.
        /// </summary>
        public void ActualizarHorasEstacion(PelveBex.GestorClase gestorClase)
        {


            DateTime fecha_actual = DateTime.Today.Date;

            DateTime fecha_invierno = new DateTime(fecha_actual.Year, 3, 21);
            DateTime fecha_primavera = new DateTime(fecha_actual.Year, 6, 21);
            DateTime fecha_verano = new DateTime(fecha_actual.Year, 9, 23);
            DateTime fecha_otono = new DateTime(fecha_actual.Year, 12, 21);
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                BD.REC_Recurso recHoraEstacion = bd.REC_Recursos.FirstOrDefault(x => x.IDTipoRecurso == (int)Tecnologia.TiposRecursosNumericos.ConfiguracionHorariaTerminalFenbenia);
                ConfiguracionHoraria configuracionHoraria = null;
                if (recHoraEstacion != null)
                {
                    configuracionHoraria = (ConfiguracionHoraria)recHoraEstacion.LeerConfiguracion();
                }
                
                // The HoraValida field value is unboxed as a bool. When it is false, the seasonal
                // form fields are overwritten just as the properties are in the other overloads.
                if (!(bool) gestorClase["HoraValida"].Valor)
                {

                    if (configuracionHoraria != null)
                    {
                        
                        gestorClase["HoraInicioNocheInvierno"].Valor = configuracionHoraria.HoraInicioNocheInvierno;
                        gestorClase["MinutoInicioNocheInvierno"].Valor = configuracionHoraria.MinutoInicioNocheInvierno;
                        gestorClase["HoraFinNocheInvierno"].Valor = configuracionHoraria.HoraFinNocheInvierno;
                        gestorClase["MinutoFinNocheInvierno"].Valor = configuracionHoraria.MinutoFinNocheInvierno;

                        gestorClase["HoraInicioNocheVerano"].Valor = configuracionHoraria.HoraInicioNocheVerano;
                        gestorClase["MinutoInicioNocheVerano"].Valor = configuracionHoraria.MinutoInicioNocheVerano;
                        gestorClase["HoraFinNocheVerano"].Valor = configuracionHoraria.HoraFinNocheVerano;
                        gestorClase["MinutoFinNocheVerano"].Valor = configuracionHoraria.MinutoFinNocheVerano;

                        gestorClase["HoraInicioNochePrimavera"].Valor = configuracionHoraria.HoraInicioNochePrimavera;
                        gestorClase["MinutoInicioNochePrimavera"].Valor = configuracionHoraria.MinutoInicioNochePrimavera;
                        gestorClase["HoraFinNochePrimavera"].Valor = configuracionHoraria.HoraFinNochePrimavera;
                        gestorClase["MinutoFinNochePrimavera"].Valor = configuracionHoraria.MinutoFinNochePrimavera;

                        gestorClase["HoraInicioNocheOtono"].Valor = configuracionHoraria.HoraInicioNocheOtono;
                        gestorClase["MinutoInicioNocheOtono"].Valor = configuracionHoraria.MinutoInicioNocheOtono;
                        gestorClase["HoraFinNocheOtono"].Valor = configuracionHoraria.HoraFinNocheOtono;
                        gestorClase["MinutoFinNocheOtono"].Valor = configuracionHoraria.MinutoFinNocheOtono;

                    }
                    else
                    {
                        // Same default values as the other overloads, written here in winter-first
                        // order.
                        gestorClase["HoraInicioNocheInvierno"].Valor = 18;
                        gestorClase["MinutoInicioNocheInvierno"].Valor = 0;
                        gestorClase["HoraFinNocheInvierno"].Valor = 8;
                        gestorClase["MinutoFinNocheInvierno"].Valor = 30;

                        gestorClase["HoraInicioNocheVerano"].Valor = 20;
                        gestorClase["MinutoInicioNocheVerano"].Valor = 30;
                        gestorClase["HoraFinNocheVerano"].Valor = 6;
                        gestorClase["MinutoFinNocheVerano"].Valor = 0;

                        gestorClase["HoraInicioNochePrimavera"].Valor = 19;
                        gestorClase["MinutoInicioNochePrimavera"].Valor = 0;
                        gestorClase["HoraFinNochePrimavera"].Valor = 7;
                        gestorClase["MinutoFinNochePrimavera"].Valor = 0;

                        gestorClase["HoraInicioNocheOtono"].Valor = 19;
                        gestorClase["MinutoInicioNocheOtono"].Valor = 0;
                        gestorClase["HoraFinNocheOtono"].Valor = 7;
                        gestorClase["MinutoFinNocheOtono"].Valor = 0;

                    }
                }
                // Copies the chosen season's boxed values into the four active fields without
                // converting them. The date boundaries and branch order match the other overloads.
                if (fecha_actual < fecha_invierno)
                {
                    gestorClase["HoraInicioNoche"].Valor = gestorClase["HoraInicioNocheInvierno"].Valor;
                    gestorClase["HoraFinNoche"].Valor = gestorClase["HoraFinNocheInvierno"].Valor;
                    gestorClase["MinutoInicioNoche"].Valor = gestorClase["MinutoInicioNocheInvierno"].Valor;
                    gestorClase["MinutoFinNoche"].Valor = gestorClase["MinutoFinNocheInvierno"].Valor;
                }
                else if (fecha_actual < fecha_primavera)
                {
                    gestorClase["HoraInicioNoche"].Valor = gestorClase["HoraInicioNochePrimavera"].Valor;
                    gestorClase["HoraFinNoche"].Valor = gestorClase["HoraFinNochePrimavera"].Valor ;
                    gestorClase["MinutoInicioNoche"].Valor = gestorClase["MinutoInicioNochePrimavera"].Valor;
                    gestorClase["MinutoFinNoche"].Valor = gestorClase["MinutoFinNochePrimavera"].Valor;
                }
                else if (fecha_actual < fecha_verano)
                {
                    gestorClase["HoraInicioNoche"].Valor = gestorClase["HoraInicioNocheVerano"].Valor;
                    gestorClase["HoraFinNoche"].Valor = gestorClase["HoraFinNocheVerano"].Valor;
                    gestorClase["MinutoInicioNoche"].Valor = gestorClase["MinutoInicioNocheVerano"].Valor;
                    gestorClase["MinutoFinNoche"].Valor = gestorClase["MinutoFinNocheVerano"].Valor;
                }
                else if (fecha_actual < fecha_otono)
                {

                    gestorClase["HoraInicioNoche"].Valor = gestorClase["HoraInicioNocheOtono"].Valor;
                    gestorClase["HoraFinNoche"].Valor = gestorClase["HoraFinNocheOtono"].Valor;
                    gestorClase["MinutoInicioNoche"].Valor = gestorClase["MinutoInicioNocheOtono"].Valor;
                    gestorClase["MinutoFinNoche"].Valor = gestorClase["MinutoFinNocheOtono"].Valor;
                }
                else
                {

                    gestorClase["HoraInicioNoche"].Valor = gestorClase["HoraInicioNocheInvierno"].Valor;
                    gestorClase["HoraFinNoche"].Valor = gestorClase["HoraFinNocheInvierno"].Valor;
                    gestorClase["MinutoInicioNoche"].Valor = gestorClase["MinutoInicioNocheInvierno"].Valor;
                    gestorClase["MinutoFinNoche"].Valor = gestorClase["MinutoFinNocheInvierno"].Valor;
                }

                
                

            }

        }
        /// <summary>
        /// Runs the base checks first, then throws an Excepcion_Propiedad at the first rule that
        /// fails, so no later rule is checked. The order is: temperatures, then the output action
        /// when it is ACCESOS, then the winter, summer, autumn and spring windows.
        /// </summary>
        internal override void Validar()
        {
            base.Validar();
            // Each bound is checked against the inclusive range -10 to 50 on its own; TempMin 40
            // with TempMax 30 passes both checks.
            if (TempMin < -10 || TempMin > 50)
                throw new Excepcion_Propiedad("TempMin", Resources.ConfiguracionRecursoXML_LaTemperaturaDebeEstarEntre10Y50);

            if (TempMax < -10 || TempMax > 50)
                throw new Excepcion_Propiedad("TempMax", Resources.ConfiguracionRecursoXML_LaTemperaturaDebeEstarEntre10Y50);

      

            // The output settings are checked only for ACCESOS; with any other action, empty or
            // zero values here are accepted.
            if (this.AccionTarjeteroInterno == Lector_RFID_Fenbenia.AccionTarjeta.ACCESOS) {
                if (!this.ModuloDestinoCA.HasValue)
                    throw new Excepcion_Propiedad("ModuloDestinoCA", Resources.ConfiguracionRecursoXML_FaltaSeleccionarUnModuloParaLaAccionDeApertura);
                if (!this.SalidaModuloCA.HasValue)
                    throw new Excepcion_Propiedad("SalidaModuloCA", Resources.ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc);
                // A null count fails the HasValue test. When a value is present, the lifted
                // comparison catches 0 and negative counts.
                if (!this._NumeroPulsos.HasValue || this._NumeroPulsos <= 0)
                    throw new Excepcion_Propiedad("NumeroPulsos", Resources.ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);
                // The pulse duration must be present, above 0 and not above 25. Only these bounds
                // on the duration are checked here.
                if (!this._DuracionPulso.HasValue || this._DuracionPulso <= 0)
                    throw new Excepcion_Propiedad("DuracionPulso", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                if (this._DuracionPulso > 25)
                    throw new Excepcion_Propiedad("DuracionPulso", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
            }
            // Hours must be 0 to 23 and minutes 0 to 59 before they are combined into minutes
            // since midnight.
            if (this.HoraInicioNocheInvierno < 0 || this.HoraInicioNocheInvierno >= 24)
                throw new Excepcion_Propiedad("HoraInicioNocheInvierno", "La hora inicio noche en invierno no es valida");
            if (this.HoraFinNocheInvierno < 0 || this.HoraFinNocheInvierno >= 24)
                throw new Excepcion_Propiedad("HoraInicioNocheInvierno", "La hora fin noche en invierno no es valida");
            if (this.MinutoInicioNocheInvierno < 0 || this.MinutoInicioNocheInvierno>= 60)
                throw new Excepcion_Propiedad("HoraInicioNocheInvierno", "El minuto inicio noche en invierno no es valida");
            if (this.MinutoFinNocheInvierno < 0 || this.MinutoFinNocheInvierno >= 60)
                throw new Excepcion_Propiedad("MinutoInicioNocheInvierno", "El minuto fin noche en invierno no es valida");
            // Minutes since midnight: 18:00 gives 1080 and 08:30 gives 510. The end must be
            // strictly below the start, so a window of 01:00 to 05:00 (end 300, start 60) throws,
            // and so do equal start and end times.
            int minutos_inicio_noche_invierno = this.HoraInicioNocheInvierno * 60 + this.MinutoInicioNocheInvierno;
            int minutos_fin_noche_invierno = this.HoraFinNocheInvierno * 60 + this.MinutoFinNocheInvierno;
            if (minutos_fin_noche_invierno >= minutos_inicio_noche_invierno)
                throw new Excepcion_Propiedad("HoraInicioNocheInvierno", "El inicio de la noche en invierno es anterior a su fin");

            // Summer gets the same four range checks and the same rule that the night crosses
            // midnight.
            if (this.HoraInicioNocheVerano < 0 || this.HoraInicioNocheVerano >= 24)
                throw new Excepcion_Propiedad("HoraInicioNocheVerano", "La hora inicio noche en verano no es valida");
            if (this.HoraFinNocheVerano < 0 || this.HoraFinNocheVerano >= 24)
                throw new Excepcion_Propiedad("HoraInicioNocheVerano", "La hora fin noche en verano no es valida");
            if (this.MinutoInicioNocheVerano < 0 || this.MinutoInicioNocheVerano >= 60)
                throw new Excepcion_Propiedad("HoraInicioNocheVerano", "El minuto inicio noche en verano no es valida");
            if (this.MinutoFinNocheVerano < 0 || this.MinutoFinNocheVerano >= 60)
                throw new Excepcion_Propiedad("MinutoInicioNocheVerano", "El minuto fin noche en verano no es valida");
            int minutos_inicio_noche_verano = this.HoraInicioNocheVerano * 60 + this.MinutoInicioNocheVerano;
            int minutos_fin_noche_verano = this.HoraFinNocheVerano * 60 + this.MinutoFinNocheVerano;
            if (minutos_fin_noche_verano >= minutos_inicio_noche_verano)
                throw new Excepcion_Propiedad("HoraInicioNocheVerano", "El inicio de la noche en verano es anterior a su fin");

            // Autumn gets the same four range checks and the same rule that the night crosses
            // midnight.
            if (this.HoraInicioNocheOtono < 0 || this.HoraInicioNocheOtono >= 24)
                throw new Excepcion_Propiedad("HoraInicioNocheOtono", "La hora inicio noche en otoño no es valida");
            if (this.HoraFinNocheOtono < 0 || this.HoraFinNocheOtono >= 24)
                throw new Excepcion_Propiedad("HoraInicioNocheOtono", "La hora fin noche en otoño no es valida");
            if (this.MinutoInicioNocheOtono < 0 || this.MinutoInicioNocheOtono >= 60)
                throw new Excepcion_Propiedad("HoraInicioNocheOtono", "El minuto inicio noche en otoño no es valida");
            if (this.MinutoFinNocheOtono < 0 || this.MinutoFinNocheOtono >= 60)
                throw new Excepcion_Propiedad("MinutoInicioNocheOtono", "El minuto fin noche en otoño no es valida");
            int minutos_inicio_noche_otono = this.HoraInicioNocheOtono * 60 + this.MinutoInicioNocheOtono;
            int minutos_fin_noche_otono = this.HoraFinNocheOtono * 60 + this.MinutoFinNocheOtono;
            if (minutos_fin_noche_otono >= minutos_inicio_noche_otono)
                throw new Excepcion_Propiedad("HoraInicioNocheOtono", "El inicio de la noche en otoño es anterior a su fin");


            // Spring gets the same checks; with its defaults, the start is 1140 minutes and the
            // end is 420.
            if (this.HoraInicioNochePrimavera < 0 || this.HoraInicioNochePrimavera >= 24)
                throw new Excepcion_Propiedad("HoraInicioNochePrimavera", "La hora inicio noche en primavera no es valida");
            if (this.HoraFinNochePrimavera < 0 || this.HoraFinNochePrimavera >= 24)
                throw new Excepcion_Propiedad("HoraInicioNochePrimavera", "La hora fin noche en primavera no es valida");
            if (this.MinutoInicioNochePrimavera < 0 || this.MinutoInicioNochePrimavera >= 60)
                throw new Excepcion_Propiedad("HoraInicioNochePrimavera", "El minuto inicio noche en primavera no es valida");
            if (this.MinutoFinNochePrimavera < 0 || this.MinutoFinNochePrimavera >= 60)
                throw new Excepcion_Propiedad("MinutoInicioNochePrimavera", "El minuto fin noche en primavera no es valida");
            int minutos_inicio_noche_primavera = this.HoraInicioNochePrimavera * 60 + this.MinutoInicioNochePrimavera;
            int minutos_fin_noche_primavera = this.HoraFinNochePrimavera * 60 + this.MinutoFinNochePrimavera;
            if (minutos_fin_noche_primavera >= minutos_inicio_noche_primavera)
                throw new Excepcion_Propiedad("HoraInicioNochePrimavera", "El inicio de la noche en primavera es anterior a su fin");

        }

        /// <summary>
        /// Called with the form built for this object. It subscribes ValorAccesosCambiado to the
        /// card action field and ValorHorasCambiado to HoraValida and to each of the sixteen
        /// seasonal fields. A subscription is skipped when the form has no field of that name, and
        /// calling this twice on the same form adds every handler twice.
        /// </summary>
        public void PostLayoutGestorClase (GestorClase gc) {

            if (gc["AccionTarjeteroInterno"] != null) {
                gc["AccionTarjeteroInterno"].ValorCambiado += ValorAccesosCambiado;
                // Runs once now, so the visibility of the output fields matches the current action
                // before any change event fires.
                ActualizarEstadoCA(gc);
            }
            // Toggling HoraValida also reruns the season logic, which reloads the seasonal fields
            // when the flag is false.
            if(gc["HoraValida"] != null)
            {
                gc["HoraValida"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["HoraInicioNocheInvierno"] != null){
                gc["HoraInicioNocheInvierno"].ValorCambiado += ValorHorasCambiado;
         
            }
            if (gc["HoraFinNocheInvierno"] != null)
            {
                gc["HoraFinNocheInvierno"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["MinutoInicioNocheInvierno"] != null)
            {
                gc["MinutoInicioNocheInvierno"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["MinutoFinNocheInvierno"] != null)
            {
                gc["MinutoFinNocheInvierno"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["HoraInicioNocheVerano"] != null)
            {
                gc["HoraInicioNocheVerano"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["HoraFinNocheVerano"] != null)
            {
                gc["HoraFinNocheVerano"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["MinutoInicioNocheVerano"] != null)
            {
                gc["MinutoInicioNocheVerano"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["MinutoFinNocheVerano"] != null)
            {
                gc["MinutoFinNocheVerano"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["HoraInicioNocheOtono"] != null)
            {
                gc["HoraInicioNocheOtono"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["HoraFinNocheOtono"] != null)
            {
                gc["HoraFinNocheOtono"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["MinutoInicioNocheOtono"] != null)
            {
                gc["MinutoInicioNocheOtono"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["MinutoFinNocheOtono"] != null)
            {
                gc["MinutoFinNocheOtono"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["HoraInicioNochePrimavera"] != null)
            {
                gc["HoraInicioNochePrimavera"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["HoraFinNochePrimavera"] != null)
            {
                gc["HoraFinNochePrimavera"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["MinutoInicioNochePrimavera"] != null)
            {
                gc["MinutoInicioNochePrimavera"].ValorCambiado += ValorHorasCambiado;
            }
            if (gc["MinutoFinNochePrimavera"] != null)
            {
                gc["MinutoFinNochePrimavera"].ValorCambiado += ValorHorasCambiado;
            }
        }
        
        /// <summary>
        /// Any change to an hour field or to HoraValida recomputes the active window on the form
        /// that raised the event; the changed field itself is not inspected.
        /// </summary>
        private void ValorHorasCambiado(Object sender, GestorClase.Campo campo, EventArgs e) {
            
            ActualizarHorasEstacion(sender as GestorClase);
           
        }

        /// <summary>
        /// Subscribed only to AccionTarjeteroInterno, but it still checks the field name before
        /// updating visibility.
        /// </summary>
        private void ValorAccesosCambiado(Object sender, GestorClase.Campo campo, EventArgs e) {
            GestorClase gc = sender as GestorClase;
		    if (campo.Nombre == "AccionTarjeteroInterno")
                ActualizarEstadoCA(gc);
        }

        /// <summary>
        /// Shows the four output fields only for ACCESOS and hides them otherwise. It indexes the
        /// form without checking for null, so the form must contain all six fields it touches.
        /// </summary>
        private void ActualizarEstadoCA (GestorClase gc) {
		    if ((Lector_RFID_Fenbenia.AccionTarjeta) gc["AccionTarjeteroInterno"].Valor == Lector_RFID_Fenbenia.AccionTarjeta.ACCESOS) {
                gc["ModuloDestinoCA"].Visible=true;
                gc["SalidaModuloCA"].Visible=true;
                gc["NumeroPulsos"].Visible=true;
                gc["DuracionPulso"].Visible=true;
            } else {
                gc["NumeroPulsos"].Visible=false;
                gc["DuracionPulso"].Visible=false;
                gc["ModuloDestinoCA"].Visible=false;
                gc["SalidaModuloCA"].Visible=false;
            }
            // AccionPresencia is hidden on both paths, so this method never leaves it visible.
            gc["AccionPresencia"].Visible=false;
        }
	    
    }
}
