/*
 * Holds the Portero model's settings. SubConfiguracionNX0340 groups night hours, download timing,
 * auto-check hours and an opening calendar, and the property grid shows it as an expandable
 * object. NX0340 is a Terminal fixed to the Portero model that carries this sub-configuration plus
 * a Protocolo.ConfiguracionPortero. Its constructor goes through Terminal's setter so the terminal
 * ends up holding a ConfiguracionNX0340.
 */
using BD;
using Protocolo;
using PelveBex;
using static PelveBex.GestorClase;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid open the object and edit its properties in
    /// place instead of showing it as one value.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SubConfiguracionNX0340
    {
        [Category("11FechaYHora")]
        public bool AbrirAccesosSinHora { get => _AbrirAccesosSinHora; set => _AbrirAccesosSinHora = value; }
        [Category("11FechaYHora")]
        public bool CambioHorarioInvierno { get => _CambioHorarioInvierno; set => _CambioHorarioInvierno = value; }
        [Category("11FechaYHora")]
        public int HoraInicioNoche { get => _HoraInicioNoche; set => _HoraInicioNoche = value; }
        [Category("11FechaYHora")]
        public int HoraFinNoche { get => _HoraFinNoche; set => _HoraFinNoche = value; }
        [SaltoColumna]
        [Category("22DescargaDatos")]
        public int TiempoPrimeraDescarga { get => _TiempoPrimeraDescarga; set => _TiempoPrimeraDescarga = value; }
        [Category("22DescargaDatos")]
        public int TiempoEntreDescargas { get => _TiempoEntreDescargas; set => _TiempoEntreDescargas = value; }
        [Category("22DescargaDatos")]
        public int MaxReintentosDescargas { get => _MaxReintentosDescargas; set => _MaxReintentosDescargas = value; }
        [Category("22DescargaDatos")]
        public int HorasAutoChk { get => _HorasAutoChk; set => _HorasAutoChk = value; }
        /// <summary>
        /// Each read opens a new BDDataContext and maps every PAC_Calendarios row to a ParCombo of
        /// name and ID; XmlIgnore keeps the list out of the saved XML.
        /// </summary>
        [XmlIgnore,Browsable(false)]
        public List<ParCombo> Datasource_CalendarioApertura
        {
            get
            {
                BDDataContext bd = new BDDataContext();
                return bd.PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }
        
        bool _AbrirAccesosSinHora;
        bool _EsclavoBus;
        bool _CambioHorarioInvierno = true;
        int _TiempoPrimeraDescarga = 2;
        int _TiempoEntreDescargas = 10;
        int _MaxReintentosDescargas = 2;
        int _HorasAutoChk = 8;
        int _HoraInicioNoche = 21;
        int _HoraFinNoche = 9;
        /// <summary>
        /// Null means no opening calendar is selected; otherwise it holds a calendar ID from the
        /// combo list.
        /// </summary>
        int? _CalendarioApertura;

        /// <summary>
        /// The Combo attribute names the data-source property above and its Texto/Valor members, so
        /// the stored value is the calendar ID.
        /// </summary>
        [Category("2AccionCA")]
        [Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        public int? CalendarioApertura { get => _CalendarioApertura; set => _CalendarioApertura = value; }
    }
    public class NX0340 : Terminal
    {
        Protocolo.ConfiguracionPortero _ConfigPortero;
        SubConfiguracionNX0340 _ConfigNX0340;

        /// <summary>
        /// Always reads Portero and discards any assignment, so setting TipoTerminal through this
        /// override, as Terminal_ValorCambiado does, changes nothing.
        /// </summary>
        [Browsable(false)]
        public override Terminal.TipoModeloTerminal TipoTerminal { get => Terminal.TipoModeloTerminal.Portero; set { } }
        [Category("XConfiguracionPortero")]
        [MostrarEtiqueta(false)]
        public SubConfiguracionNX0340 ConfigNX0340 { get => _ConfigNX0340; set => _ConfigNX0340 = value; }
        [Category("XConfiguracionPortero")]
        [MostrarEtiqueta(false)]
        public Protocolo.ConfiguracionPortero ConfigPortero { get => _ConfigPortero; set => _ConfigPortero = value; }

        /// <summary>
        /// Terminal() has already set Fenbenia; assigning base.TipoTerminal skips the no-op
        /// override and runs Terminal's setter, which replaces that configuration with a
        /// ConfiguracionNX0340.
        /// </summary>
        public NX0340()
        {
            base.TipoTerminal = Terminal.TipoModeloTerminal.Portero;
            _ConfigPortero = new ConfiguracionPortero();
            _ConfigNX0340 = new SubConfiguracionNX0340();
            // The portero configuration starts in ULTIMA_INFORMACION_VALIDA mode instead of the
            // value ConfiguracionPortero's constructor gives it.
            _ConfigPortero.ModoFuncionamiento = ConfiguracionPortero.ModoFunc.ULTIMA_INFORMACION_VALIDA;
        }

    }
}
