/*
 * Holds the telephony service's editable settings as properties grouped by Category for a property
 * editor: SIP, exchange and telephony, numbering, alarms and CSTA monitoring, plus a hidden list
 * of line configurations. Each property wraps a private field whose initializer is its default;
 * strings without one start as null. Nested types describe the exchange kind, the alarm input
 * kinds, virtual terminals and CSTA settings. InicializarConfiguracion sets the editor width, and
 * Validar performs no checks.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using PelveBex;

namespace BellaTix.ServicioTelefonia
{
	public class ConfiguracionServicioTelefonia : PGConfiguracion
	{
		#region PANEL SIP
		bool _UsarProxyLocal = true;
		/// <summary>
		/// Category only groups the property in the editor; it has no effect on the stored value.
		/// </summary>
		[Category("SIP")]
		public bool UsarProxyLocal
		{
			get { return _UsarProxyLocal; }
			set { _UsarProxyLocal = value; }
		}

		/// <summary>
		/// Starts as null, while IPForzada starts as an empty string, so a fresh configuration
		/// gives null here but "" there.
		/// </summary>
		string _IPProxy;
		[Category("SIP")]
		public string IPProxy
		{
			get { return _IPProxy; }
			set { _IPProxy = value; }
		}

		/// <summary>
		/// Default 5090; the setter accepts any int, since nothing in this class checks ranges.
		/// </summary>
		int _PuertoBase = 5090;
		[Category("SIP")]
		public int PuertoBase
		{
			get { return _PuertoBase; }
			set { _PuertoBase = value; }
		}

		bool _SaltoEnSIP = true;
		[Category("SIP")]
		public bool SaltoEnSIP
		{
			get { return _SaltoEnSIP; }
			set { _SaltoEnSIP = value; }
		}

		string _IPForzada = "";
		[Category("SIP")]
		public string IPForzada
		{
			get { return _IPForzada; }
			set { _IPForzada = value; }
		}
		#endregion

		#region PANEL TELEFONIA
		public enum TipoCentralIP
		{
			OXO,
			SIEMENS,
			AASTRA,
			NEC,
			SIP,
			PANASONIC,
			NUMINTEC
		}

		/// <summary>
		/// With no initializer the exchange type defaults to OXO, the first enum member (value 0).
		/// </summary>
		TipoCentralIP _TipoCentral;
		[Category("Telefonia")]
		public TipoCentralIP TipoCentral
		{
			get { return _TipoCentral; }
			set { _TipoCentral = value; }
		}

		string _IPCentral;
		
		[Category("Telefonia")]
		public string IPCentral
		{
			get { return _IPCentral; }
			set { _IPCentral = value; }
		}

		string _CallIDTeleprog = "TELEPROG";
		[Category("Telefonia")]
		public string CallIDTeleprog
		{
			get { return _CallIDTeleprog; }
			set { _CallIDTeleprog = value; }
		}
		
		int _DigitosEliminar = 0;
		[Category("Telefonia")]
		public int DigitosEliminar
		{
			get { return _DigitosEliminar; }
			set { _DigitosEliminar = value; }
		}

		string _PrefijoSaliente;
		[Category("Telefonia")]
		public string PrefijoSaliente
		{
			get { return _PrefijoSaliente; }
			set { _PrefijoSaliente = value; }
		}
		
		string _ExtensionPuenteSaliente;
		[Category("Telefonia")]
		public string ExtensionPuenteSaliente
		{
			get { return _ExtensionPuenteSaliente; }
			set { _ExtensionPuenteSaliente = value; }
		}
		
		string _IPCentralReentrante;
		[Category("Telefonia")]
		public string IPCentralReentrante
		{
			get { return _IPCentralReentrante; }
			set { _IPCentralReentrante = value; }
		}
		
		string _PrefijoEntrante;
		[Category("Telefonia")]
		public string PrefijoEntrante
		{
			get { return _PrefijoEntrante; }
			set { _PrefijoEntrante = value; }
		}

		string _IPCentralTeleprog;
		[Category("Telefonia")]
		public string IPCentralTeleprog
		{
			get { return _IPCentralTeleprog; }
			set { _IPCentralTeleprog = value; }
		}
		
		string _PrefijoSalienteTeleprog;
		[Category("Telefonia")]
		public string PrefijoSalienteTeleprog
		{
			get { return _PrefijoSalienteTeleprog; }
			set { _PrefijoSalienteTeleprog = value; }
		}
		
		string _ExtensionPuenteTeleprog;
		[Category("Telefonia")]
		public string ExtensionPuenteTeleprog
		{
			get { return _ExtensionPuenteTeleprog; }
			set { _ExtensionPuenteTeleprog = value; }
		}
		
		int _MaxLineasTeleprog = 3;
		[Category("Telefonia")]
		public int MaxLineasTeleprog
		{
			get { return _MaxLineasTeleprog; }
			set { _MaxLineasTeleprog = value; }
		}
		
		bool _NoDescolgadoInmediato = false;
		[Category("Telefonia")]
		public bool NoDescolgadoInmediato
		{
			get { return _NoDescolgadoInmediato; }
			set { _NoDescolgadoInmediato = value; }
		}

		/// <summary>
		/// Nullable and null by default, so no range is set until one is assigned; the attribute
		/// passes PGFormatoFecha.Horas to GestorClase for this property.
		/// </summary>
		PGRangoFecha? _HorasActualizarFW = null;
		[Category("Telefonia")]
		[GestorClase.FormatoFecha(PGFormatoFecha.Horas)]
		public PGRangoFecha? HorasActualizarFW
		{
			get { return _HorasActualizarFW; }
			set { _HorasActualizarFW = value; }
		}
		int _TiempoEntreReintentos = 5;
		[Category("Telefonia")]
		public int TiempoEntreReintentos
		{
			get { return _TiempoEntreReintentos; }
			set { _TiempoEntreReintentos = value; }
		}
		
		int _NumeroReintentos = 5;
		[Category("Telefonia")]
		public int NumeroReintentos
		{
			get { return _NumeroReintentos; }
			set { _NumeroReintentos = value; }
		}
		
		bool _AutoTeleprogramacion = true;
		[Category("Telefonia")]
		public bool AutoTeleprogramacion
		{
			get { return _AutoTeleprogramacion; }
			set { _AutoTeleprogramacion = value; }
		}

        bool _TeleprogSoloAutochk = false;
        [Category("Telefonia")]
        public bool TeleprogSoloAutochk
        {
            get { return _TeleprogSoloAutochk; }
            set { _TeleprogSoloAutochk = value; }
        }

        bool _UsarCIUExtension = true;
		[Category("Telefonia")]
		public bool UsarCIUExtension
		{
			get { return _UsarCIUExtension; }
			set { _UsarCIUExtension = value; }
		}
		
		/// <summary>
		/// Float defaults are 1 here and 1.9f for AmplificacionFSK; neither is clamped.
		/// </summary>
		float _AmplificacionDTMF = 1;
		[Category("Telefonia")]
		public float AmplificacionDTMF
		{
			get { return _AmplificacionDTMF; }
			set { _AmplificacionDTMF = value; }
		}
		
		bool _DTMFsOutOfBand = false;
		[Category("Telefonia")]
		public bool DTMFsOutOfBand
		{
			get { return _DTMFsOutOfBand; }
			set { _DTMFsOutOfBand = value; }
		}
			
		float _AmplificacionFSK = 1.9f;
		[Category("Telefonia")]
		public float AmplificacionFSK
		{
			get { return _AmplificacionFSK; }
			set { _AmplificacionFSK = value; }
		}
		#endregion

		#region PANEL NUMERACION
		int _DigitosHabitacion = 3;
		[Category("Numeracion")]
		public int DigitosHabitacion
		{
			get { return _DigitosHabitacion; }
			set { _DigitosHabitacion = value; }
		}
		
		/// <summary>
		/// Constant 4 with no backing field or setter, and hidden by Browsable(false), so
		/// configuration cannot change it.
		/// </summary>
		[Category("Numeracion")]
		[Browsable(false)]
		public int DigitosPersonal
		{
			get {
                return 4;
            }
		}
		
		int _DigitosAccion = 2;
		[Category("Numeracion")]
		public int DigitosAccion
		{
			get { return _DigitosAccion; }
			set { _DigitosAccion = value; }
		}
		#endregion

		#region PANEL ALARMAS
		bool _AtenderConDECT = false;
		[Category("Alarmas")]
		public bool AtenderConDECT
		{
			get { return _AtenderConDECT; }
			set { _AtenderConDECT = value; }
		}
		
		bool _MensajeAlarma = true;
		[Category("Alarmas")]
		public bool MensajeAlarma
		{
			get { return _MensajeAlarma; }
			set { _MensajeAlarma = value; }
		}
			
		int _DuracionLlamadaSinAudio = 30;
		[Category("Alarmas")]
		public int DuracionLlamadaSinAudio
		{
			get { return _DuracionLlamadaSinAudio; }
			set { _DuracionLlamadaSinAudio = value; }
		}

        bool _FinalizarMsgVozSinHablar = true;
        [Category("Telefonia")]
        public bool FinalizarMsgVozSinHablar
        {
            get { return _FinalizarMsgVozSinHablar; }
            set { _FinalizarMsgVozSinHablar = value; }
        }
		/// <summary>
		/// The only field in the alarm region without an initializer, so it defaults to false.
		/// </summary>
		bool _EnviarExtensionTextoAlarma;

        [Category("Alarmas")]
		public bool EnviarExtensionTextoAlarma
		{
			get { return _EnviarExtensionTextoAlarma; }
			set { _EnviarExtensionTextoAlarma = value; }
		}
			
		bool _PermitirCodificarExtDesc = true;
		[Category("Alarmas")]
		public bool PermitirCodExtDesc
		{
			get { return _PermitirCodificarExtDesc; }
			set { _PermitirCodificarExtDesc = value; }
		}
		
		int _TiempoMaxRespuesta = 90;
		[Category("Alarmas")]
		public int TiempoMaxRespuesta
		{
			get { return _TiempoMaxRespuesta; }
			set { _TiempoMaxRespuesta = value; }
		}
		
		int _SegundosCodificacionTarjeta = 5;
		[Category("Alarmas")]
		public int SegundosCodificacionTarjeta
		{
			get { return _SegundosCodificacionTarjeta; }
			set { _SegundosCodificacionTarjeta = value; }
		}

		int _MinutosMaximoLlamadas = 10;
		[Category("Alarmas")]
		public int MinutosMaximoLlamadas
		{
			get { return _MinutosMaximoLlamadas; }
			set { _MinutosMaximoLlamadas = value; }
		}

        bool _PermitirMultiplesDescolgados = false;
        [Category("Alarmas")]
        public bool PermitirMultiplesDescolgados
        {
            get { return _PermitirMultiplesDescolgados; }
            set { _PermitirMultiplesDescolgados = value; }
        }
		#endregion

		#region PANEL MONITORIZACION
		bool _MonitorizacionCSTA = false;
		[Category("CSTA")]
		public bool MonitorizacionCSTA
		{
			get { return _MonitorizacionCSTA; }
			set { _MonitorizacionCSTA = value; }
		}

		/// <summary>
		/// Created eagerly so ConfiguracionCSTA is non-null on a fresh instance, though its
		/// TiposAlarma list starts as null.
		/// </summary>
		ConfigCSTA _ConfiguracionCSTA = new ConfigCSTA();
		[Category("CSTA")]
		public ConfigCSTA ConfiguracionCSTA
		{
			get { return _ConfiguracionCSTA; }
			set { _ConfiguracionCSTA = value; }
		}
		
		/// <summary>
		/// Thirteen alarm input kinds; TerminalVirtual.Tipo uses them to label each terminal.
		/// </summary>
		public enum TipoAlarma
		{
			BOTON,
			TIRADOR1,
			TIRADOR2,
			PULSADOR1,
			PULSADOR2,
			TIRADORIN1,
			TIRADORIN2,
			UCR1,
			UCR2,
			UCR3,
			UCR4,
			UCR5,
			UCR6
		}
		
		/// <summary>
		/// Pairs one alarm input kind with its extension; Tipo is marked ReadOnly, so the editor
		/// lets only the extension change.
		/// </summary>
		public class TerminalVirtual
		{
			[ReadOnly(true)]
			public TipoAlarma Tipo { get; set; }
            public string Extension { get; set; }

            /// <summary>
            /// Builds the label from the translated kind name and a resource word for extension,
            /// followed by the extension or, when Extension is null or empty, the resource text for
            /// empty.
            /// </summary>
            public override string ToString()
            {
                if (string.IsNullOrEmpty(Extension))
                    return ExtensionEnum.ToStringTrans(Tipo) + ". " + Properties.Resources.ServicioTelefonia_Extension + " " + Properties.Resources.ServicioTelefonia_Vacia;
                else
                    return ExtensionEnum.ToStringTrans(Tipo) + ". " + Properties.Resources.ServicioTelefonia_Extension + " " + Extension;
            }
        }

		/// <summary>
		/// ExpandableObjectConverter lets the editor expand this object to show its IPCentral and
		/// terminal list under the CSTA category.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public class ConfigCSTA
		{
			public string IPCentral { get; set; }
			[Browsable(false)]
			public List<TerminalVirtual> TiposAlarma { get; set; }
			/// <summary>
			/// Exposes the same list as TiposAlarma with no setter and is kept out of XML by
			/// XmlIgnore, so the list is stored once through TiposAlarma; it is null whenever
			/// TiposAlarma is.
			/// </summary>
			[XmlIgnore]
			[ReadOnly(false)]
			public IEnumerable<TerminalVirtual> TiposAlarmaCfg { get { return TiposAlarma; } }
		}
		#endregion
	
		#region CONFIGURACIÓN AVANZADA
		/// <summary>
		/// A struct with public fields: an item read from Lineas is a copy, so an edit has to be
		/// written back by index to reach the list.
		/// </summary>
		public struct ConfigLinea
		{
			public string Extension;
			[Browsable(false)]
			public string TipoLinea;
			[Browsable(false)]
			public string Configuracion;
			[Browsable(false)]
			public System.Guid GUID;
		}
		
		/// <summary>
		/// Get-only and created empty, so callers add to or clear this same list rather than
		/// replace it.
		/// </summary>
		List<ConfigLinea> _Lineas = new List<ConfigLinea>();
		[Browsable(false)]
		public List<ConfigLinea> Lineas { get { return _Lineas; } }
		#endregion
	
		/// <summary>
		/// Sets the editor width to 650 and reports success whatever contextoServidor is.
		/// </summary>
		public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
		{
			gc.Width = 650;
			return true;
		}
		
		/// <summary>
		/// Accepts every value; no property of this class is range-checked here.
		/// </summary>
		public override void Validar()
		{
		}
	}
}
