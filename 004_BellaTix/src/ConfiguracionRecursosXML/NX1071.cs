/*
 * Declares the settings of the 1071 reader on top of NX0418. Each setting is an auto-property with
 * a TagParametro number, a property-grid category, optional Min/Max and Obligatorio attributes,
 * and an initializer that gives its default. The constructor only changes the inherited
 * notification sound to WAVS. Nested enums list the choices for date format, reason selection,
 * reason coding and interface theme, and each enum member carries its own tag. Validation and
 * compatibility checks are left entirely to NX0418.
 */
using PelveBex;
using static PelveBex.GestorClase;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using BD;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Contiene la configuración del recurso lector 1071
    /// </summary>
    public class NX1071 : NX0418
    {
        #region Constructor

        /// <summary>
        /// Runs after the NX0418 constructor, so WAVS replaces whatever sound the base set.
        /// </summary>
        public NX1071() : base() 
        {
            SonidoNotificacion = TipoSonidosNotificacion.WAVS;
        }

        #endregion

        #region Propiedades que son para el Equipo

        #region Propiedades Pantalla
        /// <summary>
        /// The default is 90, inside the declared 0 to 60000 range. The four inactivity times share
        /// that range but have separate defaults: 90, 10, 120 and 120.
        /// </summary>
        [TagParametro(274)]
        [Category("041Pantalla")]
        [Min(0)]
        [Max(60000)]
        public int TiempoInactividadPasarMenuPrincipal
        {
            get;
            set;
        } = 90;

        [TagParametro(343)]
        [Category("041Pantalla")]
        [Min(0)]
        [Max(60000)]
        public int TiempoInactividadVolverListaAlarmas
        {
            get;
            set;
        } = 10;

        [TagParametro(275)]
        [Category("041Pantalla")]
        [Min(0)]
        [Max(60000)]
        public int TiempoInactividadSaltarSalvaPantallas
        {
            get;
            set;
        } = 120;

        [TagParametro(276)]
        [Category("041Pantalla")]
        [Min(0)]
        [Max(60000)]
        public int TiempoInactividadApagarPantalla
        {
            get;
            set;
        } = 120;

        /// <summary>
        /// The range is 1 to 10, so 0 falls outside it; the default is 8.
        /// </summary>
        [TagParametro(277)]
        [Category("041Pantalla")]
        [Min(1)]
        [Max(10)]
        public int LuminosidadPantalla
        {
            get;
            set;
        } = 8;

        /// <summary>
        /// Has no initializer, so it starts at 0, the lower bound of its 0 to 100 range.
        /// </summary>
        [TagParametro(300)]
        [Category("041Pantalla")]
        [Min(0)]
        [Max(100)]
        public int AmpliarImagenSalvapantallas
        {
            get;
            set;
        }

        [TagParametro(326)]
        [Category("041Pantalla")]
        public bool MostrarBarraSuperior
        {
            get;
            set;
        } = true;

        /// <summary>
        /// The default is Mosaico, whose tag is 1; Lista is tagged 0.
        /// </summary>
        [TagParametro(327)]
        [Category("041Pantalla")]
        [Obligatorio(true)]
        public TipoInterfazSeleccionMotivos InterfazSeleccionMotivosCodificacion
        {
            get;
            set;
        } = TipoInterfazSeleccionMotivos.Mosaico;

        /// <summary>
        /// The default is Icono_Lista, which is tagged 1.
        /// </summary>
        [TagParametro(328)]
        [Category("041Pantalla")]
        [Obligatorio(true)]
        public TipoInterfazCodificacionMotivos InterfazCodificacionMotivo
        {
            get;
            set;
        } = TipoInterfazCodificacionMotivos.Icono_Lista;

        [TagParametro(285)]
        [Category("041Pantalla")]
        public bool NotificacionAcusticaAlTocar
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value, Claro_Verde, which is tagged
        /// 0.
        /// </summary>
        [TagParametro(329)]
        [Category("041Pantalla")]
        [Obligatorio(true)]
        public TipoTemaInterfaz TemaInterfaz
        {
            get;
            set;
        }

        [TagParametro(330)]
        [Category("041Pantalla")]
        public bool UtilizarTraduccionNotasVoz
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Starts null and is marked not required. The port below is the opposite: it is required
        /// and defaults to 20102, within the 1 to 65535 TCP port range.
        /// </summary>
        [TagParametro(331)]
        [Category("041Pantalla")]
        [Obligatorio(false)]
        [DireccionIP(false, false)]
        public string DireccionIPAplicacionNotasVoz
        {
            get;
            set;
        }

        [TagParametro(332)]
        [Category("041Pantalla")]
        [Obligatorio(true)]
        [Min(1)]
        [Max(65535)]
        public int PuertoTCPAplicacionNotasVoz
        {
            get;
            set;
        } = 20102;
        #endregion

        #region Propiedades de Telefonia
        /// <summary>
        /// The default is 5, within the 1 to 300 range.
        /// </summary>
        [TagParametro(265)]
        [Category("05Telefonia")]
        [Min(1)]
        [Max(300)]
        public int SegundosMAXRespuestaInicioLlamadaSaliente
        {
            get;
            set;
        } = 5;
        #endregion

        #region Propiedades Funcionalidades
        /// <summary>
        /// Browsable(false) hides this from a PropertyGrid, but it stays a public tagged setting
        /// with a default of 10.
        /// </summary>
        [TagParametro(191)]
        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(60000)]
        [Browsable(false)]
        public int TInactividadNuevoEvento
        {
            get;
            set;
        } = 10;

        /// <summary>
        /// Hidden like the rest of this group; it has no initializer, so it starts false.
        /// </summary>
        [TagParametro(193)]
        [Category("06Funcionalidades")]
        [Browsable(false)]
        public bool ConfirmarCancelAlarmaTeclaC
        {
            get;
            set;
        }

        /// <summary>
        /// The default is 600 here and 3600 for TSalvapantPantallaApag, both within 0 to 60000.
        /// </summary>
        [TagParametro(184)]
        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(60000)]
        [Browsable(false)]
        public int TSalvapantReloj
        {
            get;
            set;
        } = 600;

        [TagParametro(185)]
        [Category("06Funcionalidades")]
        [Obligatorio(true)]
        [Min(0)]
        [Max(60000)]
        [Browsable(false)]
        public int TSalvapantPantallaApag
        {
            get;
            set;
        } = 3600;
        #endregion

        #region Propiedades General

        /// <summary>
        /// Both passwords start null; the repeated one has its own tag, 8303.
        /// </summary>
        [TagParametro(8302)]
        [Category("07General")]
        [Password]
        public string PasswordAdministrador
        {
            get;
            set;
        }

        [TagParametro(8303)]
        [Category("07General")]
        [Password]
        public string PasswordRepetidoAdministrador
        {
            get;
            set;
        }

        /// <summary>
        /// The default is TipoFormatoFecha_8, the member tagged "31/jul/2000".
        /// </summary>
        [TagParametro(302)]
        [Category("07General")]
        [Obligatorio(true)]
        public TipoFormatoFecha FormatoFecha
        {
            get;
            set;
        } = TipoFormatoFecha.TipoFormatoFecha_8;
        #endregion

        #region Permisos

        /// <summary>
        /// Each permission property defaults to either SIEMPRE or SESION_ABIERTA. Most are
        /// editable, while LlamarATerminalesOConsolas and PermitirCodificacionTareas are required
        /// and hidden.
        /// </summary>
        [TagParametro(344)]
        [Category("08Permisos")]
        public TipoIdentificacion MostrarYNotificarAlarmasActivas
        {
            get;
            set;
        } = TipoIdentificacion.SIEMPRE;

        [TagParametro(345)]
        [Category("08Permisos")]
        public TipoIdentificacion MostrarAlarmasPendientesCodificar
        {
            get;
            set;
        } = TipoIdentificacion.SESION_ABIERTA;

        [TagParametro(346)]
        [Category("08Permisos")]
        public TipoIdentificacion MostrarPresencia
        {
            get;
            set;
        } = TipoIdentificacion.SIEMPRE;

        [TagParametro(347)]
        [Category("08Permisos")]
        public TipoIdentificacion AccesoMenuHabitaciones
        {
            get;
            set;
        } = TipoIdentificacion.SESION_ABIERTA;

        [TagParametro(348)]
        [Category("08Permisos")]
        public TipoIdentificacion AccesoMenuConsolas
        {
            get;
            set;
        } = TipoIdentificacion.SESION_ABIERTA;

        [TagParametro(173)]
        [Category("08Permisos")]
        [Obligatorio(true)]
        [Browsable(false)]
        public TipoIdentificacion LlamarATerminalesOConsolas
        {
            get;
            set;
        } = TipoIdentificacion.SIEMPRE;

        [TagParametro(351)]
        [Category("08Permisos")]
        public TipoIdentificacion RealizarLlamadaAHabitaciones
        {
            get;
            set;
        } = TipoIdentificacion.SESION_ABIERTA;

        [TagParametro(352)]
        [Category("08Permisos")]
        public TipoIdentificacion RealizarLlamadaAConsolas
        {
            get;
            set;
        } = TipoIdentificacion.SESION_ABIERTA;

        /// <summary>
        /// Uses TipoIdentificacionSinSiempre instead of TipoIdentificacion, so both its type and
        /// its default come from that enum.
        /// </summary>
        [TagParametro(206)]
        [Category("08Permisos")]
        [Obligatorio(true)]
        [Browsable(false)]
        public TipoIdentificacionSinSiempre PermitirCodificacionTareas
        {
            get;
            set;
        } = TipoIdentificacionSinSiempre.SESION_ABIERTA;

        [TagParametro(349)]
        [Category("08Permisos")]
        public TipoIdentificacion PermitirCodificacionNuevasTareas
        {
            get;
            set;
        } = TipoIdentificacion.SESION_ABIERTA;

        [TagParametro(350)]
        [Category("08Permisos")]
        public TipoIdentificacion PermitirCodificacionTareasProgramadas
        {
            get;
            set;
        } = TipoIdentificacion.SESION_ABIERTA;

        #endregion
        #endregion

        #region Propiedades que se comparten sólo entre los Recursos

        #region Listas Funcionales

        /// <summary>
        /// Indica que Formatofecha se seleccionará.
        /// </summary>
        [TagParametro(32)]
        public enum TipoFormatoFecha
        {
            /// <summary>
            /// The members are numbered 0 to 11 in order, and each tag is the same sample date
            /// written a different way; for example, TipoFormatoFecha_3 is tagged 2000-07-31.
            /// </summary>
            [TagParametro("31.jul.2000")]
            TipoFormatoFecha_1,
            [TagParametro("2000/07/31")]
            TipoFormatoFecha_2,
            [TagParametro("2000-07-31")]
            TipoFormatoFecha_3,
            [TagParametro("jul 31, 2000")]
            TipoFormatoFecha_4,
            [TagParametro("jul 31")]
            TipoFormatoFecha_5,
            [TagParametro("07/31/2000")]
            TipoFormatoFecha_6,
            [TagParametro("07/31")]
            TipoFormatoFecha_7,
            [TagParametro("31/jul/2000")]
            TipoFormatoFecha_8,
            [TagParametro("31/jul")]
            TipoFormatoFecha_9,
            [TagParametro("31/07/2000")]
            TipoFormatoFecha_10,
            [TagParametro("31/07")]
            TipoFormatoFecha_11,
            [TagParametro("31.07.2000")]
            TipoFormatoFecha_12,
        };

        [TagParametro(37)]
        public enum TipoInterfazSeleccionMotivos
        {
            /// <summary>
            /// Here the tags match the implicit ordinals, 0 and 1.
            /// </summary>
            [TagParametro(0)]
            Lista,
            [TagParametro(1)]
            Mosaico
        }

        [TagParametro(38)]
        public enum TipoInterfazCodificacionMotivos
        {
            [TagParametro(0)]
            Lista,
            [TagParametro(1)]
            Icono_Lista
        }

        [TagParametro(38)]
        public enum TipoTemaInterfaz
        {
            [TagParametro(0)]
            Claro_Verde,
            [TagParametro(1)]
            Oscuro_Azul,
            /// <summary>
            /// Claro_Azul has implicit ordinal 2 but tag 3, so the ordinal cannot stand in for the
            /// tag.
            /// </summary>
            [TagParametro(3)]
            Claro_Azul
        }
        #endregion
        #endregion

        #region Métodos
        /// <summary>
        /// Passes all five arguments straight to the NX0418 check.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            base.EsCompatibleConRecurso(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);
        }

        /// <summary>
        /// Runs only the NX0418 validation; the Min/Max attributes above are not checked in this
        /// method.
        /// </summary>
        internal override void Validar()
        {
            base.Validar();
        }
        #endregion

    }
}
