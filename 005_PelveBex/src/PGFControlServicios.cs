/*
 * Builds the administration window for the server: a table of per-service status controls, plus
 * tools to change the database connection, load a license file, open the log, run special text
 * commands and switch between running as a Windows service or as an application. Several handlers
 * reach the hosting server through the Servidor property, which walks up the parent controls, and
 * then send it a restart event once the database or license has changed. The Shown handler fills
 * the read-only connection, license and execution-mode boxes. InitializeComponent places the
 * controls into two category panels and wires every handler, so it must run before the window is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Xml.Linq;
using System.Threading;
using System.Windows.Forms;
using BD;
using ComponentFactory.Krypton.Toolkit;
using Eventos;
using InterfazBD;
using System.Linq;

namespace PelveBex
{
    public class PGFControlServicios : PGVentana
    {
        /// <summary>
        /// Climbs the Parent chain from this control until it finds an ancestor implementing
        /// PGIContenedorServidor, and returns null if none is found. Handlers below use the result
        /// without a check, so the window must already be hosted inside such a container when they
        /// run.
        /// </summary>
        private PGIContenedorServidor Servidor
        {
            get
            {
                Control CPadre = Parent;
                while (!(CPadre is PGIContenedorServidor) && CPadre != null)
                    CPadre = CPadre.Parent;

                return CPadre as PGIContenedorServidor;
            }
        }

        /// <summary>
        /// Refreshes each PGControlServicio in the services table with the Info of the PGServicio
        /// stored in its Tag. Other child controls are skipped, but a service control whose Tag is
        /// not a PGServicio will throw at the .Info access.
        /// </summary>
        public void ActualizarServicios()
        {
            foreach (Control CHijo in _TLServicios.Controls)
            {
                if (CHijo is PGControlServicio)
                    (CHijo as PGControlServicio).Actualizar(((CHijo as PGControlServicio).Tag as PGServicio).Info);
            }
        }

        public PGFControlServicios()
        {
            InitializeComponent();
        }

        private void _BModificarConexionBD_Click(object sender, EventArgs e)
        {
            // Stops here when the selection dialog reports no change, so no restart is requested.
            if (!GestionBD.MostrarVentanaSeleccionBD())
                return;

            PGMessageBox.Informar(Properties.Resources.PGFControlServicios_LaConexionConLaBDHaCambiadoLaAplicacionSeReinc_Etc);
            Servidor.EnviarEvento(null, new PGEvento_ReiniciarServidor());
        }

        private void _BCargarLicencia_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ODCargarLicencia = new OpenFileDialog())
            {
                ODCargarLicencia.Multiselect = false;
                ODCargarLicencia.CheckFileExists = true;
                ODCargarLicencia.CheckPathExists = true;
                ODCargarLicencia.DefaultExt = ".lic";
                ODCargarLicencia.Title = Properties.Resources.FContenedorCliente_SeleccionLicencia + " .lic";
                ODCargarLicencia.Filter = Properties.Resources.FContenedorCliente_FicherosLicencia + " (*.lic)|*.lic";
                ODCargarLicencia.RestoreDirectory = true;
                if (ODCargarLicencia.ShowDialog() == DialogResult.Cancel)
                    return;

                // The raw file text is read once and used twice: it is decoded with the public key
                // for validation, and it is also stored as-is in the database below.
                using (StreamReader SRLeer = new StreamReader(ODCargarLicencia.FileName))
                {
                    string strLicencia = SRLeer.ReadToEnd();
                    PGLicencia Licencia = (PGLicencia)PGObjetoSerializableXML.Deserializar(PGUtilidades.LeerLicencia(PGLicencia.ClavePublica, strLicencia));
                    // Two rejection cases end the handler before anything is written: a license
                    // that fails to deserialize, and one flagged as incompatible with the running
                    // version.
                    if (Licencia == null)
                    {
                        PGMessageBox.Error(Properties.Resources.FContenedorCliente_LicenciaNoValida);
                        return;
                    }
                    else if (!Licencia.VersionHelpnexCompatible)
                    {
                        PGMessageBox.Error("Esta licencia no es compatible con la versión de Helpnex. Por favor, actualice la versión de Helpnex y si el error continúa póngase en contacto con su instalador");
                        return;
                    }

                    using (BDDataContext bd = new BDDataContext())
                    {
                        // Keeps a single license row: it updates the first row if one exists and
                        // inserts a new one only when the table is empty.
                        PGT_Licencia PGLicencia = bd.PGT_Licencias.FirstOrDefault();
                        if (PGLicencia == null)
                        {
                            PGLicencia = new PGT_Licencia();
                            bd.PGT_Licencias.InsertOnSubmit(PGLicencia);
                        }

                        PGLicencia.MAC = Licencia.MAC;
                        // Stores the undecoded file text as XML, so the file content itself must
                        // parse as an XML element, or XElement.Parse throws.
                        PGLicencia.Configuracion = XElement.Parse(strLicencia);
                        bd.SubmitChanges();
                    }

                    // Runs only after SubmitChanges succeeds, so the validation date is recorded
                    // only for a license that was actually saved.
                    PGLicencia.GuardarFechaValidacion(false);

                    PGMessageBox.Informar(Properties.Resources.PGFControlServicios_LaLicenciaDelSistemaHaCambiadoLaAplicacionSeRe_Etc);
                    Servidor.EnviarEvento(null, new PGEvento_ReiniciarServidor());
                }
            }
        }

        private void _BAbrirCarpetaLog_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\Log");
        }

        private void _BAbrirLog_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath + "\\" + PGLog.NombreFichero);
        }

        private void _BActivarCodigoEspecial_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the result label first, so a path that returns early (such as cancelling
                // the SQL file dialog) leaves it empty.
                _LComandoEjecutado.Text = "";
                string strComando = "(" + Properties.Resources.PGFControlServicios_ComandoAceptado + ")";
                // bParar marks commands that modified the database directly, and it adds the
                // restart notice to the result label.
                bool bParar = false;
                _LComandoEjecutado.StateCommon.TextColor = Color.DarkGreen;

                // Commands are matched as exact, case-sensitive strings. Any other text, including
                // an empty box, falls through to the unknown-command branch.
                if (_ECodigoEspecial.Text == "EXCEPCION_INTERFAZ")
                {
                    // Thrown inside the try block, so the catch below reports it in the label
                    // instead of letting it propagate.
                    throw new Exception("Excepción Manual por Código especial: EXCEPCION_INTERFAZ");
                }
                else if (_ECodigoEspecial.Text == "EXCEPCION_THREAD")
                {
                    // This exception is raised on a separate thread, so the catch in this method
                    // does not see it.
                    Thread Hilo = new Thread(Thread_EXCEPCION_THREAD);
                    Hilo.Start();
                }
                else if (_ECodigoEspecial.Text == "ACTIVAR_INICIALIZACION_SISTEMA")
                {
                    // One-shot command: the flag is persisted to the database right after the
                    // event is sent, so a second use is reported as ignored.
                    if (Servidor.ConfiguracionNucleo.InicializacionSistemaActivado)
                    {
                        strComando = "Comando ignorado. El sistema ya ha sido inicializado una vez.";
                    }
                    else
                    {
                        Servidor.EnviarEvento(null, new PGEvento_CodigoInicializacionSistema());
                        Servidor.ConfiguracionNucleo.InicializacionSistemaActivado = true;
                        Servidor.ConfiguracionNucleo.EscribirEnBD(PGConfiguracion.TipoConfiguracion.Nucleo, 1);
                    }
                }
                else if (_ECodigoEspecial.Text == "SQL")
                {
                    using (OpenFileDialog ODAbrirFicheroSQL = new OpenFileDialog())
                    {
                        ODAbrirFicheroSQL.Multiselect = false;
                        ODAbrirFicheroSQL.CheckFileExists = true;
                        ODAbrirFicheroSQL.CheckPathExists = true;
                        ODAbrirFicheroSQL.DefaultExt = ".sql";
                        ODAbrirFicheroSQL.Title = "Seleccione un fichero sql:";
                        ODAbrirFicheroSQL.Filter = "Ficheros SQL (*.sql)|*.sql";
                        if (ODAbrirFicheroSQL.ShowDialog() == DialogResult.Cancel)
                            return;

                        // Loads the whole file into memory and hands it to
                        // GestionBD.EjecutarScript in one call.
                        string StrFicheroSQL = File.ReadAllText(ODAbrirFicheroSQL.FileName);

                        DataContext Datos = new BDDataContext();
                        GestionBD.EjecutarScript(Datos, StrFicheroSQL);
                        Datos.Dispose();
                        bParar = true;
                    }
                }
                else if (_ECodigoEspecial.Text == "MODO_DEMO")
                {
                    DataContext Datos = new BDDataContext();
                    // Overwrites the Tipo column of every row in PGT_VersionBD with a fixed value.
                    // MODO_RETAIL below does the same with a different value.
                    Datos.ExecuteCommand("UPDATE PGT_VersionBD SET Tipo = 'FENBENIA_DEVELOPER'");
                    Datos.Dispose();
                    bParar = true;
                }
                else if (_ECodigoEspecial.Text == "MODO_RETAIL")
                {
                    DataContext Datos = new BDDataContext();
                    Datos.ExecuteCommand("UPDATE PGT_VersionBD SET Tipo = 'FENBENIA_RETAIL'");
                    Datos.Dispose();
                    bParar = true;
                }
                else
                {
                    _LComandoEjecutado.StateCommon.TextColor = Color.DarkRed;
                    strComando = Properties.Resources.PGFControlServicios_ComandoDesconocido;
                }

                _LComandoEjecutado.Text = strComando;
                if (bParar)
                    _LComandoEjecutado.Text += "\n (" + Properties.Resources.AplicarCambiosReiniciar + ")";
            }
            catch (Exception ex)
            {
                // Any failure in a branch, including the deliberate EXCEPCION_INTERFAZ, ends up
                // here, and its message is shown in red.
                _LComandoEjecutado.StateCommon.TextColor = Color.DarkRed;
                _LComandoEjecutado.Text = Properties.Resources.ErrorAlEjecutarComando + ":\n" + ex.Message;
            }
        }

        private void Thread_EXCEPCION_THREAD(object target)
        {
            throw new Exception("Excepción Manual por Código especial: EXCEPCION_THREAD");
        }

        private void PGFControlServicios_Load(object sender, EventArgs e)
        {
        }

        private void PGFControlServicios_Shown(object sender, EventArgs e)
        {
            string strServidor = "(" + Properties.Resources.PGFControlServicios_Desconocido + ")", strBD = "(" + Properties.Resources.PGFControlServicios_Desconocido + ")", strUsuario = "(" + Properties.Resources.PGFControlServicios_Desconocido + ")", StrPassword = "(" + Properties.Resources.PGFControlServicios_Desconocido + ")";
            // The password is read along with the other parameters but is never displayed.
            GestionBD.ObtenerParametrosConexionDeCadena(out strServidor, out strBD, out strUsuario, out StrPassword);
                
            _EConexionBD.Text = "- " + Properties.Resources.PGFControlServicios_ServidorSQL + ": " + strServidor +
                                "\r\n- " + Properties.Resources.PGFControlServicios_BaseDeDatos + ": " + strBD +
                                "\r\n- " + Properties.Resources.PGFControlServicios_Usuario + ": " + strUsuario;

            bool bValidacionMasDe3Dias, bValidacionMasDe30Dias;
            PGLicencia.LeerFechaUltimaValidacion(out bValidacionMasDe3Dias, out bValidacionMasDe30Dias);
            // The license text uses \n line breaks, which are replaced with \r\n so that the
            // multiline text box shows them as separate lines.
            _ELicencia.Text = Servidor.Licencia.ToString(false, bValidacionMasDe30Dias).Replace("\n", "\r\n");

            ActualizarInfoEjecucion();
        }

        private void ActualizarInfoEjecucion()
        {
            // The execution mode is inferred only from whether the service is installed, not from
            // how this process was started.
            if (new NXServiceInstaller().IsServiceInstalled())
                _EEjecucion.Text = Properties.Resources.EjecucionModo + ": " + Properties.Resources.EjecucionServicio + ".";
            else
                _EEjecucion.Text = Properties.Resources.EjecucionModo + ": " + Properties.Resources.EjecucionAplicacion + ".";
        }

        private void _BConfigurarEjecucion_Click(object sender, EventArgs e)
        {
            NXServiceInstaller Servicio = new NXServiceInstaller();
            bool bServicioInstalado = Servicio.IsServiceInstalled();

            // The dialog preselects option 1 (service) when the service is installed and option 0
            // (application) otherwise. A null result means the user cancelled.
            int? nOpcion = PGDialogoModal.PedirOpcion(Properties.Resources.EjecucionPAServidor, Properties.Resources.EjecucionPAServidor_Descripcion, Properties.Resources.TextoModo, new List<string>() { Properties.Resources.EjecucionPAServidor_Aplicacion, Properties.Resources.EjecucionPAServidor_Servidor }, bServicioInstalado ? 1 : 0);
            if (!nOpcion.HasValue)
                return;

            bool bSeleccionadoServicio = (nOpcion == 1 && nOpcion.HasValue);
            // Only two of the four cases act: installed but application chosen, and not installed
            // but service chosen. If the choice matches the current state, the method just
            // refreshes the mode text.
            if (bServicioInstalado && !bSeleccionadoServicio)
            {
                if (!PGMessageBox.Preguntar(Properties.Resources.EjecucionPAServidor_DesinstalarServicio, "PAServidor"))
                    return;

                Servicio.Uninstall();
                // Success is judged by querying the installation state again, not by the return of
                // Uninstall.
                if (!Servicio.IsServiceInstalled())
                    PGMessageBox.Informar(Properties.Resources.EjecucionPAServidor_ServicioDesinstaladoOK);
                else
                    PGMessageBox.Informar(Properties.Resources.EjecucionPAServidor_ServicioDesinstaladoError);
            }
            else if (!bServicioInstalado && bSeleccionadoServicio)
            {
                if (!PGMessageBox.Preguntar(Properties.Resources.EjecucionPAServidor_InstalarServicio, "PAServidor"))
                    return;

                PGLog.LogInfo("Instalando Servicio PAServidor");
                Servicio.Install();
                if (!Servicio.IsServiceInstalled())
                {
                    PGLog.LogInfo("No se ha podido instalar el servicio.");

                    PGMessageBox.Error(Properties.Resources.EjecucionPAServidor_InstalarServicioError);
                    return;
                }

                PGLog.LogInfo("Servicio PAServidor instalado correctamente. Reiniciando el servidor");
                // After a successful install, the service is started and this process exits with
                // code 0, so ActualizarInfoEjecucion below is not reached on this path.
                Servicio.Start();
                Environment.Exit(0);
            }

            ActualizarInfoEjecucion();
        }

        private IContainer components;
        /// <summary>
        /// Public table whose PGControlServicio children are refreshed by ActualizarServicios. It
        /// starts with one designer-placed service control.
        /// </summary>
        public PGTableLayoutPanel _TLServicios;
        private PGControlServicio controlServicio1;
        private KryptonHeader kryptonHeader1;
        private KryptonButton _BModificarConexionBD;
        private KryptonHeader kryptonHeader2;
        private KryptonButton _BAbrirCarpetaLog;
        private KryptonButton _BAbrirLog;
        private KryptonButton _BActivarCodigoEspecial;
        private KryptonLabel kryptonLabel1;
        private TextBox _ECodigoEspecial;
        private KryptonHeader kryptonHeader3;
        private KryptonButton _BCargarLicencia;
        private KryptonHeader kryptonHeader4;
        private KryptonTextBox _EConexionBD;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox _ELicencia;
        private KryptonLabel kryptonLabel3;
        /// <summary>
        /// Shows the result of a special command: dark green for accepted, dark red for unknown or
        /// failed.
        /// </summary>
        private KryptonWrapLabel _LComandoEjecutado;
        private KryptonHeader kryptonHeader5;
        private KryptonTextBox _EEjecucion;
        private KryptonButton _BConfigurarEjecucion;

        /// <summary>
        /// Disposes the designer component container when disposing explicitly, then defers to the
        /// base window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the window as two PGVentana categories: panel 0 holds the services table, and
        /// panel 1 holds the connection, log, special-code, license and execution-mode tools. Every
        /// panel from the base class is put into BeginInit/EndInit around the setup, even those
        /// this window leaves unused. Click, Load and Shown handlers are attached here, so none of
        /// the behaviour above exists until this has run.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PGFControlServicios));
            PGVentana.PGCategoriaVentana pgCategoriaVentana1 = new PGVentana.PGCategoriaVentana();
            PGVentana.PGCategoriaVentana pgCategoriaVentana2 = new PGVentana.PGCategoriaVentana();
            this._TLServicios = new PGTableLayoutPanel();
            this.controlServicio1 = new PGControlServicio();
            this._BModificarConexionBD = new KryptonButton();
            this.kryptonHeader1 = new KryptonHeader();
            this.kryptonHeader2 = new KryptonHeader();
            this._BAbrirCarpetaLog = new KryptonButton();
            this._BAbrirLog = new KryptonButton();
            this.kryptonHeader3 = new KryptonHeader();
            this._ECodigoEspecial = new TextBox();
            this.kryptonLabel1 = new KryptonLabel();
            this._BActivarCodigoEspecial = new KryptonButton();
            this.kryptonHeader4 = new KryptonHeader();
            this._BCargarLicencia = new KryptonButton();
            this.kryptonLabel2 = new KryptonLabel();
            this._EConexionBD = new KryptonTextBox();
            this._ELicencia = new KryptonTextBox();
            this.kryptonLabel3 = new KryptonLabel();
            this._LComandoEjecutado = new KryptonWrapLabel();
            this.kryptonHeader5 = new KryptonHeader();
            this._EEjecucion = new KryptonTextBox();
            this._BConfigurarEjecucion = new KryptonButton();
            ((ISupportInitialize)(this.PanelCategoria1)).BeginInit();
            this.PanelCategoria1.SuspendLayout();
            ((ISupportInitialize)(this.PanelCategoria2)).BeginInit();
            this.PanelCategoria2.SuspendLayout();
            ((ISupportInitialize)(this.PanelCategoria3)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria4)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria5)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria6)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria7)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria8)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria9)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria10)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria11)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria12)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria13)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria14)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria15)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria16)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria17)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria18)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria19)).BeginInit();
            ((ISupportInitialize)(this.PanelCategoria20)).BeginInit();
            ((ISupportInitialize)(this._PanelFondo)).BeginInit();
            this._TLServicios.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelCategoria1
            // 
            this.PanelCategoria1.Controls.Add(this._TLServicios);
            // 
            // PanelCategoria2
            // 
            this.PanelCategoria2.Controls.Add(this._EEjecucion);
            this.PanelCategoria2.Controls.Add(this._BConfigurarEjecucion);
            this.PanelCategoria2.Controls.Add(this.kryptonHeader5);
            this.PanelCategoria2.Controls.Add(this._LComandoEjecutado);
            this.PanelCategoria2.Controls.Add(this._ELicencia);
            this.PanelCategoria2.Controls.Add(this.kryptonLabel3);
            this.PanelCategoria2.Controls.Add(this._EConexionBD);
            this.PanelCategoria2.Controls.Add(this.kryptonLabel2);
            this.PanelCategoria2.Controls.Add(this._BCargarLicencia);
            this.PanelCategoria2.Controls.Add(this.kryptonHeader4);
            this.PanelCategoria2.Controls.Add(this._BActivarCodigoEspecial);
            this.PanelCategoria2.Controls.Add(this.kryptonLabel1);
            this.PanelCategoria2.Controls.Add(this._ECodigoEspecial);
            this.PanelCategoria2.Controls.Add(this.kryptonHeader3);
            this.PanelCategoria2.Controls.Add(this._BAbrirLog);
            this.PanelCategoria2.Controls.Add(this.kryptonHeader2);
            this.PanelCategoria2.Controls.Add(this._BAbrirCarpetaLog);
            this.PanelCategoria2.Controls.Add(this.kryptonHeader1);
            this.PanelCategoria2.Controls.Add(this._BModificarConexionBD);
            // 
            // _TLServicios
            // 
            resources.ApplyResources(this._TLServicios, "_TLServicios");
            this._TLServicios.BackColor = Color.Transparent;
            this._TLServicios.Controls.Add(this.controlServicio1, 0, 0);
            this._TLServicios.Name = "_TLServicios";
            // 
            // controlServicio1
            // 
            this.controlServicio1.BackColor = Color.Transparent;
            resources.ApplyResources(this.controlServicio1, "controlServicio1");
            this.controlServicio1.InfoServicio = null;
            this.controlServicio1.Name = "controlServicio1";
            // 
            // _BModificarConexionBD
            // 
            resources.ApplyResources(this._BModificarConexionBD, "_BModificarConexionBD");
            this._BModificarConexionBD.Name = "_BModificarConexionBD";
            this._BModificarConexionBD.Values.Text = resources.GetString("_BModificarConexionBD.Values.Text");
            this._BModificarConexionBD.Click += new EventHandler(this._BModificarConexionBD_Click);
            // 
            // kryptonHeader1
            // 
            resources.ApplyResources(this.kryptonHeader1, "kryptonHeader1");
            this.kryptonHeader1.HeaderStyle = HeaderStyle.Custom2;
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = resources.GetString("kryptonHeader1.Values.Heading");
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonHeader2
            // 
            resources.ApplyResources(this.kryptonHeader2, "kryptonHeader2");
            this.kryptonHeader2.HeaderStyle = HeaderStyle.Custom2;
            this.kryptonHeader2.Name = "kryptonHeader2";
            this.kryptonHeader2.Values.Description = "";
            this.kryptonHeader2.Values.Heading = resources.GetString("kryptonHeader2.Values.Heading");
            this.kryptonHeader2.Values.Image = null;
            // 
            // _BAbrirCarpetaLog
            // 
            resources.ApplyResources(this._BAbrirCarpetaLog, "_BAbrirCarpetaLog");
            this._BAbrirCarpetaLog.Name = "_BAbrirCarpetaLog";
            this.ToolTipVentana.SetTexto(this._BAbrirCarpetaLog, resources.GetString("_BAbrirCarpetaLog.Texto"));
            this.ToolTipVentana.SetTitulo(this._BAbrirCarpetaLog, resources.GetString("_BAbrirCarpetaLog.Titulo"));
            this._BAbrirCarpetaLog.Values.Text = resources.GetString("_BAbrirCarpetaLog.Values.Text");
            this._BAbrirCarpetaLog.Click += new EventHandler(this._BAbrirCarpetaLog_Click);
            // 
            // _BAbrirLog
            // 
            resources.ApplyResources(this._BAbrirLog, "_BAbrirLog");
            this._BAbrirLog.Name = "_BAbrirLog";
            this.ToolTipVentana.SetTexto(this._BAbrirLog, resources.GetString("_BAbrirLog.Texto"));
            this.ToolTipVentana.SetTitulo(this._BAbrirLog, resources.GetString("_BAbrirLog.Titulo"));
            this._BAbrirLog.Values.Text = resources.GetString("_BAbrirLog.Values.Text");
            this._BAbrirLog.Click += new EventHandler(this._BAbrirLog_Click);
            // 
            // kryptonHeader3
            // 
            resources.ApplyResources(this.kryptonHeader3, "kryptonHeader3");
            this.kryptonHeader3.HeaderStyle = HeaderStyle.Custom2;
            this.kryptonHeader3.Name = "kryptonHeader3";
            this.kryptonHeader3.Values.Description = "";
            this.kryptonHeader3.Values.Heading = resources.GetString("kryptonHeader3.Values.Heading");
            this.kryptonHeader3.Values.Image = null;
            // 
            // _ECodigoEspecial
            // 
            resources.ApplyResources(this._ECodigoEspecial, "_ECodigoEspecial");
            this._ECodigoEspecial.Name = "_ECodigoEspecial";
            // 
            // kryptonLabel1
            // 
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.ToolTipVentana.SetTexto(this.kryptonLabel1, resources.GetString("kryptonLabel1.Texto"));
            this.ToolTipVentana.SetTitulo(this.kryptonLabel1, resources.GetString("kryptonLabel1.Titulo"));
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // _BActivarCodigoEspecial
            // 
            resources.ApplyResources(this._BActivarCodigoEspecial, "_BActivarCodigoEspecial");
            this._BActivarCodigoEspecial.Name = "_BActivarCodigoEspecial";
            this.ToolTipVentana.SetTexto(this._BActivarCodigoEspecial, resources.GetString("_BActivarCodigoEspecial.Texto"));
            this.ToolTipVentana.SetTitulo(this._BActivarCodigoEspecial, resources.GetString("_BActivarCodigoEspecial.Titulo"));
            this._BActivarCodigoEspecial.Values.Text = resources.GetString("_BActivarCodigoEspecial.Values.Text");
            this._BActivarCodigoEspecial.Click += new EventHandler(this._BActivarCodigoEspecial_Click);
            // 
            // kryptonHeader4
            // 
            resources.ApplyResources(this.kryptonHeader4, "kryptonHeader4");
            this.kryptonHeader4.HeaderStyle = HeaderStyle.Custom2;
            this.kryptonHeader4.Name = "kryptonHeader4";
            this.kryptonHeader4.Values.Description = "";
            this.kryptonHeader4.Values.Heading = resources.GetString("kryptonHeader4.Values.Heading");
            this.kryptonHeader4.Values.Image = null;
            // 
            // _BCargarLicencia
            // 
            resources.ApplyResources(this._BCargarLicencia, "_BCargarLicencia");
            this._BCargarLicencia.Name = "_BCargarLicencia";
            this._BCargarLicencia.Values.Text = resources.GetString("_BCargarLicencia.Values.Text");
            this._BCargarLicencia.Click += new EventHandler(this._BCargarLicencia_Click);
            // 
            // kryptonLabel2
            // 
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // _EConexionBD
            // 
            resources.ApplyResources(this._EConexionBD, "_EConexionBD");
            this._EConexionBD.Name = "_EConexionBD";
            this._EConexionBD.ReadOnly = true;
            // 
            // _ELicencia
            // 
            resources.ApplyResources(this._ELicencia, "_ELicencia");
            this._ELicencia.Name = "_ELicencia";
            this._ELicencia.ReadOnly = true;
            // 
            // kryptonLabel3
            // 
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // _LComandoEjecutado
            // 
            resources.ApplyResources(this._LComandoEjecutado, "_LComandoEjecutado");
            this._LComandoEjecutado.ForeColor = Color.FromArgb(21, 66, 139);
            this._LComandoEjecutado.Name = "_LComandoEjecutado";
            // 
            // kryptonHeader5
            // 
            resources.ApplyResources(this.kryptonHeader5, "kryptonHeader5");
            this.kryptonHeader5.HeaderStyle = HeaderStyle.Custom2;
            this.kryptonHeader5.Name = "kryptonHeader5";
            this.kryptonHeader5.Values.Description = "";
            this.kryptonHeader5.Values.Heading = resources.GetString("kryptonHeader5.Values.Heading");
            this.kryptonHeader5.Values.Image = null;
            // 
            // _EEjecucion
            // 
            resources.ApplyResources(this._EEjecucion, "_EEjecucion");
            this._EEjecucion.Name = "_EEjecucion";
            this._EEjecucion.ReadOnly = true;
            // 
            // _BConfigurarEjecucion
            // 
            resources.ApplyResources(this._BConfigurarEjecucion, "_BConfigurarEjecucion");
            this._BConfigurarEjecucion.Name = "_BConfigurarEjecucion";
            this.ToolTipVentana.SetTexto(this._BConfigurarEjecucion, resources.GetString("_BConfigurarEjecucion.Texto"));
            this.ToolTipVentana.SetTitulo(this._BConfigurarEjecucion, resources.GetString("_BConfigurarEjecucion.Titulo"));
            this._BConfigurarEjecucion.Values.Text = resources.GetString("_BConfigurarEjecucion.Values.Text");
            this._BConfigurarEjecucion.Click += new EventHandler(this._BConfigurarEjecucion_Click);
            // 
            // PGFControlServicios
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            resources.ApplyResources(pgCategoriaVentana1, "pgCategoriaVentana1");
            pgCategoriaVentana1.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana1.NumPanel = 0;
            pgCategoriaVentana1.Panel = this.PanelCategoria1;
            pgCategoriaVentana1.SoloLectura = false;
            resources.ApplyResources(pgCategoriaVentana2, "pgCategoriaVentana2");
            pgCategoriaVentana2.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana2.NumPanel = 1;
            pgCategoriaVentana2.Panel = this.PanelCategoria2;
            pgCategoriaVentana2.SoloLectura = false;
            this.Categorias.Add(pgCategoriaVentana1);
            this.Categorias.Add(pgCategoriaVentana2);
            this.Imagen = (Image)resources.GetObject("$this.Imagen");
            this.Name = "PGFControlServicios";
            this.Load += new EventHandler(this.PGFControlServicios_Load);
            this.Shown += new EventHandler(this.PGFControlServicios_Shown);
            ((ISupportInitialize)(this.PanelCategoria1)).EndInit();
            this.PanelCategoria1.ResumeLayout(false);
            ((ISupportInitialize)(this.PanelCategoria2)).EndInit();
            this.PanelCategoria2.ResumeLayout(false);
            this.PanelCategoria2.PerformLayout();
            ((ISupportInitialize)(this.PanelCategoria3)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria4)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria5)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria6)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria7)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria8)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria9)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria10)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria11)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria12)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria13)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria14)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria15)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria16)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria17)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria18)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria19)).EndInit();
            ((ISupportInitialize)(this.PanelCategoria20)).EndInit();
            ((ISupportInitialize)(this._PanelFondo)).EndInit();
            this._TLServicios.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
