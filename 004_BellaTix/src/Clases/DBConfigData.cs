/*
 * Defines configuration objects that a GestorClase form edits and checks, plus the event payload
 * classes the program passes between components. The phone tariff configuration links its fields
 * in three steps: InicializarConfiguracion reshapes the generated field list,
 * PostLayoutGestorClase hooks value-change handlers and applies visibility once, and each later
 * change to the switchboard type or tariff mode re-runs the matching visibility update. Validar
 * methods throw an Exception carrying a resource message when values break their rules.
 * ConfiguracionWebsockets snapshots its connection values at initialisation so that Validar can
 * tell whether they changed and reset rowcolumn. The event classes carry data for their receivers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.Clases
{
    /// <summary>
    /// Holds no members of its own here; it groups the tariff configuration class and the enums
    /// that configuration uses.
    /// </summary>
    public class ServicioTarificacionTelefonica
    {
        /// <summary>
        /// Configuration for phone call tariffs: which switchboard type to use, how to reach it,
        /// and how tariffs are computed. Visibility and validation follow the same split by
        /// switchboard type. The address is shown and required for the types that use it, and
        /// likewise the port.
        /// </summary>
        public class ConfiguracionServicioTarificacion : PGConfiguracion
        {
            /// <summary>
            /// Wraps one extension string so it can sit in an editable list. ToString returns the
            /// bare value, so a list shows the text rather than the type name.
            /// </summary>
            public class Extensiones
            {
                public string Extension { get; set; }

                /// <summary>
                /// Leaves Extension null until it is set.
                /// </summary>
                public Extensiones()
                {
                    
                }

                public Extensiones(string ext)
                {
                    Extension = ext;
                }

                public override string ToString()
                {
                    return Extension;
                }
            }

            /// <summary>
            /// Same wrapper shape as Extensiones, for a routing prefix.
            /// </summary>
            public class Prefijos
            {
                public string Prefijo { get; set; }

                public Prefijos()
                {

                }

                public Prefijos(string pref)
                {
                    Prefijo = pref;
                }

                public override string ToString()
                {
                    return Prefijo;
                }
            }

            /// <summary>
            /// Values are fixed explicitly from 0 to 6, so stored numbers keep mapping to the same
            /// member even if entries are reordered.
            /// </summary>
            public enum Versiones_Aastra_A5000
            {
                TramaSimple = 0,
                ExtensionV0 = 1,
                ExtensionV1 = 2,
                ExtensionV2 = 3,
                ExtensionV3 = 4,
                ExtensionV4 = 5,
                ExtensionesSiguientes = 6
            }

            /// <summary>
            /// TipoTarificacion and TipoCodigoNegocio start at 1, so these initializers keep a new
            /// instance from holding 0, a value with no member.
            /// </summary>
            TipoTarificacion _Tarificacion = TipoTarificacion.Pasos;
            TipoCodigoNegocio _CodigoNegocio = TipoCodigoNegocio.Cama;
            /// <summary>
            /// Starts at 1 so a fresh instance passes the nonzero check in Validar.
            /// </summary>
            int _BusquedaTarifas = 1;
            /// <summary>
            /// With any tariff mode other than Pasos, Validar indexes the first character of Tfno
            /// and PrefijoInternacional. These empty defaults then throw IndexOutOfRangeException
            /// instead of the resource message.
            /// </summary>
            string _Tfno = "";
            string _PrefijoInternacional = "";
            string _DireccionIP = "192.168.1.20";
            string _Usuario = "administrator";
            string _Password = "PASSWORD_PLACEHOLDER";
            /// <summary>
            /// No initializer, so a new instance holds TipoCentralita value 0, the first member.
            /// </summary>
            TipoCentralita _Centralita;
            Versiones_Aastra_A5000 _Version_A5000 = Versiones_Aastra_A5000.ExtensionV1;
            TiempoBusqueda _TipoTiempoBusquedaTarifas;
            /// <summary>
            /// Both lists start null and nothing in this class creates them.
            /// </summary>
            private List<Extensiones> _LlamadasIPInternas;
            private List<Prefijos> _PrefijosEnrutamiento;
            /// <summary>
            /// Starts at 0, which Validar rejects for every switchboard type that shows the port
            /// field.
            /// </summary>
            int _PuertoIP;

            #region Propiedades
            
            [Category("1Seccion_Centralita"), GestorClase.Obligatorio(true)]
            public TipoCentralita Centralita 
            { 
                get { return _Centralita; }
                set { _Centralita = value; }
            }

            [Category("1Seccion_Centralita"), GestorClase.Obligatorio(true)]
            public TipoCodigoNegocio CodigoNegocio
            {
                get { return _CodigoNegocio; }
                set { _CodigoNegocio = value; }
            }

            [Category("1Seccion_Centralita")]
            public List<Extensiones> LlamadasIPInternas
            { 
                get { return _LlamadasIPInternas; }
                set { _LlamadasIPInternas = value; }
            }

            [Category("2ConexionCentralita"), GestorClase.Obligatorio(true)]
            public string DireccionIP 
            { 
                get { return _DireccionIP;}
                set { _DireccionIP = value; }
            }

            [Category("2ConexionCentralita"), GestorClase.Obligatorio(true)]
            public int PuertoIP
            {
                get { return _PuertoIP; }
                set { _PuertoIP = value; }
            }

            [Category("2ConexionCentralita"), GestorClase.Obligatorio(true)]
            public string Usuario 
            {
                get { return _Usuario; }
                set { _Usuario = value; } 
            }

            [Category("2ConexionCentralita")]
            public string Password 
            { 
                get { return _Password; }
                set { _Password = value; } 
            }

            [Category("2ConexionCentralita"), GestorClase.Obligatorio(true)]
            public Versiones_Aastra_A5000 Version_A5000
            {
                get { return _Version_A5000; }
                set { _Version_A5000 = value; }
            }

            [Category("2ConexionCentralita")]
            public List<Prefijos> PrefijosEnrutamiento
            {
                get { return _PrefijosEnrutamiento; }
                set { _PrefijosEnrutamiento = value; }
            }
            
            [Category("4TipoTarificacion"), GestorClase.Obligatorio(true)]
            public TipoTarificacion Tarificacion { 
                get { return _Tarificacion; }
                set { _Tarificacion = value; } 
            }

            [Category("4TipoTarificacion"), GestorClase.Obligatorio(true)]
            public string UsuarioDescargas { get; set; } 

            [Category("4TipoTarificacion"), GestorClase.Password]
            public string PasswordDescargas { get; set; } 

            [Category("4TipoTarificacion"), GestorClase.Obligatorio(true)]
            public TiempoBusqueda TipoTiempoBusquedaTarifas
            {
                get { return _TipoTiempoBusquedaTarifas; }
                set { _TipoTiempoBusquedaTarifas = value; }
            }

            [Category("4TipoTarificacion"), GestorClase.Obligatorio(true)]
            public int BusquedaTarifas
            {
                get { return _BusquedaTarifas; }
                set { _BusquedaTarifas = value; }
            }

            [Category("5InformacionCentro"), GestorClase.Obligatorio(true)]
            public string Tfno
            {
                get { return _Tfno; }
                set { _Tfno = value; }
            }

            [Category("5InformacionCentro"), GestorClase.Obligatorio(true)]
            public string PrefijoInternacional
            {
                get { return _PrefijoInternacional; }
                set { _PrefijoInternacional = value; }
            }

            #endregion

            #region Métodos

            public override void Validar()
            {
                // The address must parse for switchboard values 0 to 3. Value 4 hides DireccionIP
                // in ActualizarTipoCentralita and is not checked. IPAddress.TryParse returns false
                // for null or empty text, so a cleared field fails here.
                if (_Centralita == TipoCentralita.OXO || _Centralita == TipoCentralita.OXE || _Centralita == TipoCentralita.NEC_SV8100 || _Centralita == TipoCentralita.AASTRA_A5000)
                {
                    System.Net.IPAddress direccion;
                    if (!System.Net.IPAddress.TryParse(_DireccionIP, out direccion))
                        throw (new Exception(Properties.Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc));
                }
                // Mirror rule for the port: values 1 to 4 need a nonzero PuertoIP, while value 0
                // hides the field. Only zero is rejected; negatives or numbers above 65535 pass
                // this check.
                if (_Centralita == TipoCentralita.OXE || _Centralita == TipoCentralita.NEC_SV8100 || _Centralita == TipoCentralita.AASTRA_A5000 || _Centralita == TipoCentralita.SIEMENS_HIPATH3000)
                {
                    if (_PuertoIP == 0)
                        throw (new Exception(Properties.Resources.ServicioTarificacionTelefonica_ParaPoderConectarConUnaCentralitaOXEHayQue_Etc));
                }

                // Checked whatever the tariff mode, even though the field is hidden for Pasos; the
                // default of 1 keeps it from failing there.
                if (_BusquedaTarifas == 0)
                    throw (new Exception(Properties.Resources.ServicioTarificacionTelefonica_ElValorDeLasUnidadesDeTiempoParaLaBpsquedaDeNu_Etc));

                // These rules apply only to the time-based modes, the same ones for which
                // ActualizarTipoTarificacion shows the download fields.
                if (_Tarificacion != TipoTarificacion.Pasos)
                {
                    // Tfno must not start with '+' or '00'. For example, '912345678' passes, while
                    // '00' followed by digits throws. The '+' test uses trimmed text but the '00'
                    // test uses the raw text, so a leading space lets '00' through. One-character
                    // text throws ArgumentOutOfRangeException from Substring, and blank text
                    // throws from the index.
                    if ((_Tfno.Trim())[0] == '+' || _Tfno.Substring(0, 2) == "00")
                        throw (new Exception(Properties.Resources.ServicioTarificacionTelefonica_ElNpmeroDeTelefonoNoTieneQueContenerElPrefijoI_Etc));
                    // PrefijoInternacional must start with '+' or '00'. '+34' passes on the first
                    // test, '0034' fails the first and passes the second, and '34' fails both and
                    // throws. The && short-circuits, so a leading '+' never reaches Substring and
                    // '+' alone is accepted.
                    if ((_PrefijoInternacional.Trim())[0] != '+' && _PrefijoInternacional.Substring(0, 2) != "00")
                        throw (new Exception(Properties.Resources.ServicioTarificacionTelefonica_ElPrefijoInternacionalTieneQueComenzarPorOPor0_Etc));
                    // Trim runs before the emptiness test, so a null UsuarioDescargas throws
                    // NullReferenceException here instead of this message.
                    if (string.IsNullOrEmpty(UsuarioDescargas.Trim()))
                        throw (new Exception("Es necesario identificar al operador para poder descargar sus tarifas"));
                }
            }

            /// <summary>
            /// Reshapes the field list GestorClase built from the properties. A blank CampoRotulo
            /// goes in just before the entry named '4TipoTarificacion', and the two phone-number
            /// fields become numeric fields that reject decimals and negatives. Returns true in
            /// every case.
            /// </summary>
            public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
            {
                // When the index comes back as -1 the label is skipped and the rest still runs.
                int pos = gc.Configuracion.IndexOf(gc["4TipoTarificacion"]);
                if (pos != -1)
                {
                    CampoRotulo ctoRotulo = new CampoRotulo("");
                    gc.Configuracion.Insert(pos, ctoRotulo);
                }

                CampoNumero ctoNum;

                // The numeric field is built from the existing one before Replace swaps it in, so
                // both gc["Tfno"] lookups resolve to the original field.
                ctoNum = new CampoNumero(gc["Tfno"]);
                ctoNum.PermitirDecimales = false;
                ctoNum.PermitirNegativos = false;

                gc.Configuracion.Replace(gc["Tfno"], ctoNum);

                // The variable is reused for the second field; the first Replace has already
                // stored its own instance.
                ctoNum = new CampoNumero(gc["PrefijoInternacional"]);
                ctoNum.PermitirDecimales = false;
                ctoNum.PermitirNegativos = false;

                gc.Configuracion.Replace(gc["PrefijoInternacional"], ctoNum);

                return true;
            }

            /// <summary>
            /// Attaches both change handlers, then applies the current Centralita and Tarificacion
            /// values once so the visible fields match the loaded configuration. The null checks
            /// guard only the subscriptions: the two Actualizar calls read gc["Centralita"] and
            /// gc["Tarificacion"] directly and expect them to exist.
            /// </summary>
            public void PostLayoutGestorClase(GestorClase gc)
            {
                if (gc["Centralita"] != null)
                    gc["Centralita"].ValorCambiado += this.ServicioTarificacion_TipoCentralitaCambiado;
                if (gc["Tarificacion"] != null)
                    gc["Tarificacion"].ValorCambiado += this.Tarificacion_ValorCambiado;

                // Both updates run between IniciarActualizacion and FinActualizacion, the same
                // bracket the change handlers use.
                gc.IniciarActualizacion();
                ActualizarTipoCentralita(gc);
                ActualizarTipoTarificacion(gc);
                gc.FinActualizacion();
            }

            /// <summary>
            /// Takes the GestorClase from sender and reacts only when the changed field is named
            /// Tarificacion.
            /// </summary>
            void Tarificacion_ValorCambiado(object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
            {
                PelveBex.GestorClase gc = sender as PelveBex.GestorClase;
                if (campo.Nombre == "Tarificacion")
                {
                    gc.IniciarActualizacion();
                    ActualizarTipoTarificacion(gc);
                    gc.FinActualizacion();
                }
            }
            
            /// <summary>
            /// Same pattern as Tarificacion_ValorCambiado, keyed on the Centralita field.
            /// </summary>
            void ServicioTarificacion_TipoCentralitaCambiado(object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
            {
                PelveBex.GestorClase gc = sender as PelveBex.GestorClase;
                if (campo.Nombre == "Centralita")
                {
                    gc.IniciarActualizacion();
                    ActualizarTipoCentralita(gc);
                    gc.FinActualizacion();
                }
            }

            /// <summary>
            /// Shows the four download and search fields for TiempoSec and TiempoMin and hides them
            /// for Pasos. For example, switching from Pasos to TiempoMin sets all four Visible to
            /// true. A null value leaves visibility as it was.
            /// </summary>
            void ActualizarTipoTarificacion(GestorClase gc)
            {
                if (gc["Tarificacion"].Valor != null)
                {
                    bool visibleCampo = false;
                    if ((TipoTarificacion)gc["Tarificacion"].Valor != TipoTarificacion.Pasos)
                        visibleCampo = true;

                    gc["TipoTiempoBusquedaTarifas"].Visible = visibleCampo;
                    gc["BusquedaTarifas"].Visible = visibleCampo;
                    gc["UsuarioDescargas"].Visible = visibleCampo;
                    gc["PasswordDescargas"].Visible = visibleCampo;
                }
            }
            
            /// <summary>
            /// Sets six connection fields per switchboard type. Value 0 shows address, user and
            /// password; value 3 shows address, port, the version field and routing prefixes.
            /// Values 1 and 2 show address and port, and value 4 shows just the port. A null value,
            /// or any value outside these cases, leaves visibility unchanged.
            /// </summary>
            void ActualizarTipoCentralita(GestorClase gc)
            {
                if (gc["Centralita"].Valor != null)
                {
                    switch ((TipoCentralita)gc["Centralita"].Valor)
                    {
                        case TipoCentralita.OXO:
                            gc["DireccionIP"].Visible = true;
                            gc["PuertoIP"].Visible = false;
                            gc["Usuario"].Visible = true;
                            gc["Password"].Visible = true;
                            gc["Version_A5000"].Visible = false;
                            gc["PrefijosEnrutamiento"].Visible = false;

                            break;
                        case TipoCentralita.AASTRA_A5000:
                            gc["DireccionIP"].Visible = true;
                            gc["Usuario"].Visible = false;
                            gc["Password"].Visible = false;
                            gc["PuertoIP"].Visible = true;
                            gc["Version_A5000"].Visible = true;
                            gc["PrefijosEnrutamiento"].Visible = true;

                            break;
                        // Values 1 and 2 share one branch by falling through an empty case label.
                        case TipoCentralita.OXE:
                        case TipoCentralita.NEC_SV8100:
                            gc["DireccionIP"].Visible = true;
                            gc["Usuario"].Visible = false;
                            gc["Password"].Visible = false;
                            gc["PuertoIP"].Visible = true;
                            gc["Version_A5000"].Visible = false;
                            gc["PrefijosEnrutamiento"].Visible = false;

                            break;
                        case TipoCentralita.SIEMENS_HIPATH3000:
                            gc["DireccionIP"].Visible = false;
                            gc["Usuario"].Visible = false;
                            gc["Password"].Visible = false;
                            gc["PuertoIP"].Visible = true;
                            gc["Version_A5000"].Visible = false;
                            gc["PrefijosEnrutamiento"].Visible = false;

                            break;
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Starts at 1, so TiempoSec is 2 and TiempoMin is 3; Pasos is the mode that hides the
        /// download fields.
        /// </summary>
        public enum TipoTarificacion
        {
            Pasos = 1,
            TiempoSec,
            TiempoMin
        }

        public enum TipoCodigoNegocio
        {
            Cama = 1,
            HabitacionCama
        }

        /// <summary>
        /// Implicit numbering from 0. Validar and the switch test members by name, but an unset
        /// field holds 0, the first member.
        /// </summary>
        public enum TipoCentralita
        {
            OXO = 0,
            OXE,
            NEC_SV8100,
            AASTRA_A5000,
            SIEMENS_HIPATH3000
        }

        /// <summary>
        /// Horas is 0, so it is the value an unset TipoTiempoBusquedaTarifas holds.
        /// </summary>
        public enum TiempoBusqueda
        {
            Horas = 0,
            Dias,
        }
    }

    /// <summary>
    /// Base connection settings with just an address. Validar requires DireccionIP to parse as an
    /// IP address, and subclasses build on that check.
    /// </summary>
    public class ConfiguracionCentralita : PGConfiguracion
    {
        string _DireccionIP;

        public string DireccionIP { get { return _DireccionIP; } set { _DireccionIP = value; } }

        public override void Validar()
        {
            System.Net.IPAddress direccion;
            if (!System.Net.IPAddress.TryParse(_DireccionIP, out direccion))
                throw (new Exception(Properties.Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc));
        }
    }
    
    /// <summary>
    /// Adds user and password with default values to the base address. It does not override
    /// Validar, so the address is the one value checked.
    /// </summary>
    public class ConfiguracionCentralita_ALCATEL_OXO : ConfiguracionCentralita
    {
        string _Usuario = "administrator";
        string _Password = "PASSWORD_PLACEHOLDER";

        [GestorClase.Obligatorio(true)]
        public string Usuario 
        {
            get { return _Usuario; }
            set { _Usuario = value; } 
        }

        [GestorClase.Password]
        public string Password 
        { 
            get { return _Password; }
            set { _Password = value; } 
        }
    }

    /// <summary>
    /// Adds a port and chains Validar. The base address check runs first, so a bad address is
    /// reported before a zero port.
    /// </summary>
    public class ConfiguracionCentralitaTCP : ConfiguracionCentralita
    {
        int _PuertoIP;

        public int PuertoIP 
        {
            get { return _PuertoIP; }
            set { _PuertoIP = value; } 
        }

        public override void Validar()
        {
            base.Validar();
            if (_PuertoIP == 0)
                throw (new Exception(Properties.Resources.ServicioTarificacionTelefonica_ParaPoderConectarConUnaCentralitaOXEHayQue_Etc));
        }  
    }

    #region Eventos

    /// <summary>
    /// Carries the ID of the migration service to launch.
    /// </summary>
    public class LanzarMigracionEventArgs : PGEvento
    {
        public int IDServicioMigracion { get; set; }
    }

    /// <summary>
    /// Carries a round identifier as text and a date.
    /// </summary>
    public class PGEvento_CerrarRonda : PGEvento
    {
        public string Guid { get; set; }
        public DateTime Fecha { get; set; }
    }

    #endregion

    #region Configuración

    /// <summary>
    /// Settings for a listening port with password, a migration interval, and an optional remote
    /// client connection. InicializarConfiguracion records the connection values as loaded, and
    /// Validar compares against that record to decide whether to clear rowcolumn. The two must
    /// therefore run on the same instance, in that order.
    /// </summary>
    public class ConfiguracionWebsockets : PGConfiguracion
    {
        /// <summary>
        /// Default port 6987. ConfiguracionRondas overrides Puerto with a separate field defaulting
        /// to 6988.
        /// </summary>
        int _port = 6987;
        ServicioMigracion.TipoUnidadTiempoMigracion _UnidadesMigracion = ServicioMigracion.TipoUnidadTiempoMigracion.Horas;
        int _TiempoMigracion = 10;
        /// <summary>
        /// Snapshot fields filled by InicializarConfiguracion. Until it runs they are null or 0,
        /// and the change test in Validar compares against those.
        /// </summary>
        int _portOld;
        int? _clientePuertoOld;
        string _clienteIpOld;
        string _clienteUsuarioOld;
        string _clientePassOld;

        [Browsable(false)]
        public long rowcolumn { get; set; }
        [Browsable(false)]
        public int IDEmpresa { get; set; }

        /// <summary>
        /// Si se pueden introducir credenciales de empresa, aunque no se puedan modificar, éste atributo se puede usar para que no se muestren.
        /// </summary>
        [Browsable(false)]
        public virtual bool MostrarConexionEmpresas { get; set; } = true;

        [Category("1Seccion_Datos"), GestorClase.Obligatorio(true), GestorClase.Min(1), GestorClase.Max(65535)]
        public virtual int Puerto
        {
            get { return _port; }
            set { _port = value; }
        }

        [Category("1Seccion_Datos"), GestorClase.Obligatorio(true), GestorClase.Password]
        public string Password { get; set; }

        /// <summary>
        /// Validar compares it with Password using !=, so null and empty count as different and
        /// raise the mismatch message.
        /// </summary>
        [Category("1Seccion_Datos"), GestorClase.Obligatorio(true), GestorClase.Password]
        public string RepetirPassword { get; set; }

        [Category("1Seccion_TiempoMigracion")]
        public int TiempoMigracion { get { return _TiempoMigracion; } set { _TiempoMigracion = value; } }

        [Category("1Seccion_TiempoMigracion")]
        public ServicioMigracion.TipoUnidadTiempoMigracion UnidadesMigracion { get { return _UnidadesMigracion; } set { _UnidadesMigracion = value; } }
        #region CONEXIÓN REMOTA
        [Category("2Seccion_Cliente")]
        public string IpCliente { get; set; }

        [Category("2Seccion_Cliente"), GestorClase.Min(1), GestorClase.Max(65535)]
        public int? ClientePuerto { get; set; }

        [Category("2Seccion_Cliente")]
        public string Usuario { get; set; }

        [Category("2Seccion_Cliente"), GestorClase.Password]
        public string ClientePass { get; set; }

        [Category("2Seccion_Cliente"), GestorClase.Password]
        public string ClienteRepetirPass { get; set; }
        #endregion

        /// <summary>
        /// Calls the base first and keeps its result, then snapshots the five values the change
        /// test in Validar watches. The MostrarConexionEmpresas read is virtual, so
        /// ConfiguracionRondas always takes the hiding branch.
        /// </summary>
        public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
        {
            bool ret = base.InicializarConfiguracion(gc, contextoServidor);
            _clienteIpOld = IpCliente;
            _clientePassOld = ClientePass;
            _clientePuertoOld = ClientePuerto;
            _clienteUsuarioOld = Usuario;
            _portOld = _port;

            if (!MostrarConexionEmpresas)
            {
                gc["IpCliente"].Visible = false;
                gc["ClientePuerto"].Visible = false;
                gc["Usuario"].Visible = false;
                gc["ClientePass"].Visible = false;
                gc["ClienteRepetirPass"].Visible = false;
                gc["2Seccion_Cliente"].Visible = false;
            }

            return ret;
        }
        /// <summary>
        /// Collects every failed rule into one StringBuilder and throws a single Exception holding
        /// all messages, so mismatched passwords and missing fields are reported together.
        /// </summary>
        public override void Validar()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The password comparisons run even when the client section is hidden.
            if (Password != RepetirPassword) sb.AppendLine(BellaTix.Properties.Resources.LasContraseñasDelServidorNoCoinciden);
            if (ClientePass != ClienteRepetirPass) sb.AppendLine(BellaTix.Properties.Resources.LasContraseñasDelClienteNoCoinciden);
            // vacios counts the client fields that are filled in. ClientePuerto counts only when
            // it has a value above 0.
            int vacios = 0;

            if(MostrarConexionEmpresas)
            {
                if (!string.IsNullOrEmpty(IpCliente))
                    vacios++;
                if (ClientePuerto != null && ClientePuerto > 0)
                    vacios++;
                if (!string.IsNullOrEmpty(Usuario))
                    vacios++;
                if (!string.IsNullOrEmpty(ClientePass))
                    vacios++;
                if (!string.IsNullOrEmpty(ClienteRepetirPass))
                    vacios++;
            }
            //Si hay vacios
            if (vacios > 0 && vacios < 5) sb.AppendLine(BellaTix.Properties.Resources.HayCamposDeConfiguraciónSinRellenar);
            // Outcome by count: 1 to 4 filled fields is an error (IP and user alone give 2), 0
            // clears IDEmpresa, and all 5 enable the migration-time check. With
            // MostrarConexionEmpresas false the count stays 0, so every call sets IDEmpresa to 0.
            if (vacios == 0) IDEmpresa = 0;

            if (vacios == 5)
            {
                // multiplicador converts TiempoMigracion to minutes: Minutos is 1, Horas 60, and
                // any other unit falls to the default of 1440.
                int multiplicador;
                switch (UnidadesMigracion)
                {
                    case ServicioMigracion.TipoUnidadTiempoMigracion.Minutos:
                        multiplicador = 1;
                        break;
                    case ServicioMigracion.TipoUnidadTiempoMigracion.Horas:
                        multiplicador = 60;
                        break;
                    default:
                        multiplicador = 1440;
                        break;
                }
                // A value at or below 0 gets its own message; otherwise the total must reach 5
                // minutes. For example, 4 Minutos gives 4 and fails, while 1 Horas gives 60 and
                // passes. In the default unchecked context, 1491309 or more with the 1440
                // multiplier overflows int and wraps negative, which also yields the minimum-time
                // message.
                if (TiempoMigracion <= 0)
                {
                    sb.AppendLine(BellaTix.Properties.Resources.ElTiempoDeMigraciónDebeSerMayorQueCero);
                }
                else if (multiplicador * TiempoMigracion < 5)
                {
                    sb.AppendLine(BellaTix.Properties.Resources.ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc);
                }
            }

            // The throw comes before the change test, so a failing Validar leaves rowcolumn
            // untouched.
            if (sb.Length > 0) throw (new Exception(sb.ToString()));
            // Resets when user, server port, client port, client password or client IP differ from
            // the snapshot; RepetirPassword values are not compared. The port test reads the _port
            // field rather than Puerto, so in ConfiguracionRondas a port change does not reset
            // rowcolumn. The snapshot is not refreshed here, so after one change every later call
            // resets rowcolumn again.
            if (Usuario != _clienteUsuarioOld || _portOld != _port || ClientePuerto != _clientePuertoOld || _clientePassOld != ClientePass || _clienteIpOld != IpCliente)
            {
                rowcolumn = 0;
            }
        }
    }

    /// <summary>
    /// Adds a history retention value in days with a minimum of 0; Validar is inherited unchanged.
    /// </summary>
    public class ConfiguracionLavanderias : ConfiguracionWebsockets
    {
        [Category("5Seccion_Lav"), GestorClase.Min(0)]
        public int DiasBorrarHistorial { get; set; }
    }

    /// <summary>
    /// Uses its own port field and hides the client connection section.
    /// </summary>
    public class ConfiguracionRondas : ConfiguracionWebsockets
    {
        int _Port = 6988;
        /// <summary>
        /// Stores the port in _Port, so the base _port keeps 6987 and the base snapshot and change
        /// test never see this value.
        /// </summary>
        public override int Puerto
        {
            get { return _Port; }
            set { _Port = value; }
        }

        [Browsable(false)]
        public override bool MostrarConexionEmpresas
        {
            get
            {
                return false;
            }

            set
            {
                base.MostrarConexionEmpresas = value;
            }
        }
    }
    #endregion

    #region Eventos

    /// <summary>
    /// Reports a configuration change: Tipo names the area, and the two lists name the affected
    /// resources and zones. Both lists start null.
    /// </summary>
    public class PAEvento_NotificacionCambio : Eventos.PGEventoIP
    {
        /// <summary>
        /// Identifies one changed resource by its own ID, a parent ID that may be null, and a type
        /// ID. The parameterless constructor leaves all three at their defaults.
        /// </summary>
        public class RecursoModificado : PGObjetoSerializableXML
        {
            public int IDRecurso { get; set; }
            public int? IDRecursoPadre { get; set; }
            public int IDTipoRecurso { get; set; }

            public RecursoModificado() { }
            public RecursoModificado(int idRecurso, int? idRecursoPadre, int idTipoRecurso)
            {
                IDRecurso = idRecurso;
                IDRecursoPadre = idRecursoPadre;
                IDTipoRecurso = idTipoRecurso;
            }
        }

        public enum TipoNotificacion
        {
            Configuracion_Avisos = 0,
            Configuracion_Zonas,
            Configuracion_ReglasAlarma,
            PermisosEnTerminalTactil,
            PermisosEnConsolas,
            FondosPantalla
        }

        /// <summary>
        /// Defaults to Configuracion_Zonas (1), not the zero member Configuracion_Avisos.
        /// </summary>
        TipoNotificacion _Tipo = TipoNotificacion.Configuracion_Zonas;
        public TipoNotificacion Tipo { get { return _Tipo; } set { _Tipo = value; } }
        public List<RecursoModificado> RecursosModificados { get; set; }
        public List<int> ZonasModificadas { get; set; }
    }

    /// <summary>
    /// Reports an insert, update or delete of one resource. Its type ID uses the BD enumeration
    /// rather than the plain int the other resource events carry.
    /// </summary>
    public class PAEvento_RecursoModificado : Eventos.PGEventoIP
    {
        public enum TipoAccion
        {
            Insertado,
            Modificado,
            Eliminado
        }

        public TipoAccion AccionRealizada { get; set; }
        public BD.REC_TipoRecurso.EnumTipoSistema IDTipoRecurso { get; set; }
        public int IDRecurso { get; set; }
        public int? IDRecursoPadre { get; set; }
        public bool ConfiguracionModificada { get; set; }
    }

    /// <summary>
    /// Reports a resource passing between people; either person ID may be null.
    /// </summary>
    public class PAEvento_RecursoAsignado : Eventos.PGEventoIP
    {
        public int IDRecurso { get; set; }
        public int IDTipoRecurso { get; set; }
        public int? IDPersonaActual { get; set; }
        public int? IDPersonaAnterior { get; set; }
    }
    /// <summary>
    /// Declares its own action enumeration with the same three members as
    /// PAEvento_RecursoModificado, applied to an access profile.
    /// </summary>
    public class PAEvento_PerfilAccesosModificado : Eventos.PGEventoIP
    {
        public enum TipoAccion
        {
            Insertado,
            Modificado,
            Eliminado
        }

        public TipoAccion AccionRealizada { get; set; }
        public int IDPerfilAccesos { get; set; }
        public bool ConfiguracionModificada { get; set; }
    }

    /// <summary>
    /// Reports which person, if any, now holds an access profile.
    /// </summary>
    public class PAEvento_PerfilAccesosAsignado : Eventos.PGEventoIP
    {
        public int IDPerfilAccesos { get; set; }
        public int? IDPersonaActual { get; set; }
    }
    #endregion

    #region Consolas

    /// <summary>
    /// Carries a single resource ID.
    /// </summary>
    public class EventoRecargarConfiguracionTerminal : Eventos.PGEventoIP
    {
        public int IDRecurso { get; set; }
    }

    /// <summary>
    /// Carries one action for a list of terminals. Deshabilitar is fixed at 0 and later members
    /// number on from it, so inserting a member shifts the values of every member after it.
    /// </summary>
    public class EventoConfiguracionIP : Eventos.PGEventoIP
    {
        public enum TipoAccion
        {
            Deshabilitar = 0,
            EstadoInicial,
            GestionarParametrosRed,
            GestionarVersionFirmware,
            GestionarConfiguracion,
            GestionarTarjetas,
            GestionarUCR,
            GestionarClientes,
            GestionarMotivos,
            GestionarAgendas,
            GestionarImagenes,
            CargarMemoriaTerminales,
            CargarMemoriaTarjetas,
            CargarMemoriaFirmware,
            Reiniciar,
            VolverConfiguracionFabrica,
            SeguimientoTerminalFichero,
            SeguimientoFichero
        }

        public TipoAccion Accion { get; set; }
        public List<int> IdTerminales { get; set; }
        public int Tiempo { get; set; }
    }
    #endregion

    #region Módulo 2N

    /// <summary>
    /// Derives from PGEvento rather than Eventos.PGEventoIP, unlike the terminal events above. It
    /// carries an action and the terminal IDs it targets.
    /// </summary>
    public class Evento2N : PGEvento
    {
        public enum TipoAccion
        {
            GestionarConfiguracion = 0,
            Reiniciar,
            VolverConfiguracionFabrica,
            CargarListaTerminales,
            DescargarLogEventos,
            ActualizarPermisosDeAcceso,
            LlamadaPortero,
            AbrirPuertaPortero
        }

        public TipoAccion Accion { get; set; }
        public List<int> IdTerminales { get; set; }
    }
    #endregion

    #region Terminal Táctil

    /// <summary>
    /// Carries the new and the previous PIN as text, with the worker's ID and name.
    /// </summary>
    public class PGEvento_PinModificado : Eventos.PGEventoIP
    {
        public int IDTrabajador { get; set; }
        public string NombreTrabajador { get; set; }
        public string NuevoPIN { get; set; }
        public string AntiguoPIN { get; set; }
    }
    #endregion

    #region Rondas
    /// <summary>
    /// Derives from PGEvento like PGEvento_CerrarRonda, not from Eventos.PGEventoIP.
    /// </summary>
    public class PGEvento_InformacionRondaActualizada : PGEvento
    {
        /// <summary>
        /// IdTrabajador del Operario que esté en ruta.
        /// </summary>
        public int? IDTrabajador { get; set; }

        /// <summary>
        /// Indica si el plano debe regenerarse.
        /// </summary>
        public bool RepintarPlano { get; set; }
    }

    #endregion
}
