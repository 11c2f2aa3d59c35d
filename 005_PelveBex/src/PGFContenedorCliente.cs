using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Ribbon;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using System.IO;
using System.Diagnostics;
using InterfazBD;
using log4net;
using System.Drawing.Printing;
using System.Net.Mail;
using Microsoft.Reporting.WebForms;
using System.Resources;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Threading;
using log4net.Config;

namespace PelveBex {
    public partial class PGFContenedorCliente : KryptonForm, PGIContenedorCliente {

        //---------------------------------------------------------------
        #region Clases auxiliares
        //---------------------------------------------------------------
        private class ConfiguracionContenedorCliente {
            /// <summary>
            /// Defaults: maximized, at the origin, with zero size.
            /// </summary>
            public bool Maximizado = true;
            public Point UbicacionVentana = new Point(0, 0);
            public Size TamañoVentana = new Size(0, 0);
            public string Version;
        }
#if OTRA_VERSION // copy from another version; the one built is the internal InfoVentanaCliente of PGFContenedorCliente.Tipos.cs (PGBuscador uses it)
        /// <summary>
        /// Per-section metadata read once at start-up, so windows need not be built again to get
        /// it. Apartado, ClaseEntidad, ConfigBuscador, NombreTipoEntidad and ImagenBuscador are set
        /// only for entity windows.
        /// </summary>
        private struct InfoVentanaCliente {
            public Type ClaseVentana;
            public Type ClaseEntidad;
            public PGApartado Apartado;
            public string NombreTipoEntidad;
            public PGGestorPapeleraConfigBuscador ConfigBuscador;
            public int IDApartado;
            public Image Imagen;
            public Image ImagenBuscador;
            public bool PermitirMultiplesInstancias;
        }
#endif
        #endregion

        //---------------------------------------------------------------
        #region Eventos
        //---------------------------------------------------------------
        //---------------------------------------------------------------
        private void PGFContenedorCliente_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                // If any window refuses to close, the form stays open with nothing torn down.
                if (!this.CerrarTodo()) {
                    e.Cancel = true;
                    return;
                }

                // Each Finalizar failure is swallowed so the other identifications still finish.
                foreach (PGModulo.AutoIdentificacionUsuario identificacionUsuario in _IdentificacionesUsuario) {
                    if (identificacionUsuario != null)
                        try {
                            identificacionUsuario.Finalizar();
                        }
                        catch { }
                }

                this._Timer_Timer_ComprobacionServidor.Enabled = false;
                this._Timer_Timer_ComprobacionServidor.Stop();
                this._Timer_Timer_ComprobacionServidor.Dispose();

                this._Timer_AutoBloqueo.Enabled = false;
                this._Timer_AutoBloqueo.Stop();
                this._Timer_AutoBloqueo.Dispose();


                if (_ClienteEventosTCP != null)
                    _ClienteEventosTCP.Desconectar();
                if (_ServidorEventos != null)
                    _ServidorEventos.FinalizarServidor();

                this.GuardarOpcionesSesion();
            }
            catch { }

            PGLog.LogInfo(Properties.Resources.FContenedorCliente_AplicacionCerrada);

        }

        //---------------------------------------------------------------
        private void _VentanaMenuInicioCliente_ApartadoActivado(PGApartado apartado) {
            this.ActivarApartado(apartado);

        }

        //---------------------------------------------------------------
        public static bool ConectarConBD(bool preguntarPorActualizacion) {

            // Holding Ctrl at start-up opens the database selection before the connection is
            // tested.
            if ((Control.ModifierKeys == Keys.Control))
                GestionBD.MostrarVentanaSeleccionBD();

            // Returns true only if the user agrees and the selection window succeeds. On this path
            // the update question is not asked.
            if (!GestionBD.PuedeConectarConBD())
                return PGMessageBox.Preguntar(Properties.Resources.FContenedorCliente_PreguntaConexionBD, Properties.Resources.TituloMensaje_Error) && GestionBD.MostrarVentanaSeleccionBD();

            if (preguntarPorActualizacion)
                if (!PGFContenedorCliente.PreguntarUsuarioPorActualizacionBD())
                    return false;

            return true;
        }


        //---------------------------------------------------------------
        private static bool PreguntarUsuarioPorActualizacionBD() {
            // Non-interactive sessions skip the update question and continue.
            if (!Environment.UserInteractive)
                return true;

            String servidorSql = "";
            String bdSql = "";
            String usuarioBD = "";
            String passwBD = "";
            GestionBD.ObtenerParametrosConexionDeCadena(BD.Properties.Settings.Default.ConexionBD, out servidorSql, out bdSql, out usuarioBD, out passwBD);

            // Updates run only when some are available and the user accepts. The method always
            // returns true, so declining never stops start-up.
            if (GestionBD.HayActualizacionesBDDisponibles(servidorSql, bdSql, usuarioBD, passwBD) && PGMessageBox.Preguntar(Properties.Resources.PGFContenedorCliente_ExisteUnaActualizacionDeBaseDeDatosDisponibleS_Etc)) {
                Dictionary<int, List<String>> listaMensajes = new Dictionary<int, List<string>>();
                GestionBD.ActualizarBD(servidorSql, bdSql, usuarioBD, passwBD, out listaMensajes);
                using (VentanaAvisos vd = new VentanaAvisos())
                {
                    vd.ListaMensajes = listaMensajes;
                    vd.ShowDialog();
                }
            }

            return true;

        }

        //---------------------------------------------------------------
        public static PGLicencia LeerLicencia(out string mensajeError, bool checkUSBKey, bool esServidor) {
            // On any exception the message is returned and a default instance of
            // PGLicencia.ClaseLicencia is returned instead of null. Callers must check
            // mensajeError.
            try {
                mensajeError = "";
                return PGLicencia.DeBD(checkUSBKey, esServidor);
            }
            catch (Exception e) {
                mensajeError = e.Message;
            }

            return (PGLicencia)Activator.CreateInstance(PGLicencia.ClaseLicencia);
        }

        //---------------------------------------------------------------
        private void PGFContenedorCliente_Shown(object sender, EventArgs e) {

            try {
                int start = 0;

                ((PGIContenedorCliente)this).ComenzarProgresoAccion(Properties.Resources.PGFContenedorCliente_ActualizandoInformacionDeEventos + "..");
                start = Environment.TickCount;
                // Registers the XML-serializable subclasses of every DLL whose path contains one
                // of these words, before any event is exchanged with the server below. The match
                // is case-sensitive.
                foreach (string fichero in Directory.GetFiles(@".\", "*.dll"))
                {
                    if (fichero.Contains("Eventos") || fichero.Contains("Comun") || fichero.Contains("Servicio") || fichero.Contains("Nucleo") || fichero.Contains("Modulo"))
                        PGObjetoSerializableXML.AñadirTablaDeTipos(PGEnsamblado.LeerSubClasesFichero(fichero, typeof(PGObjetoSerializableXML)));
                }


                ((PGIContenedorCliente)this).ComenzarProgresoAccion(Properties.Resources.FContenedorCliente_ComprobarBD);

                try
                {
                    String serverURI = null;
                    bool rc = InterfazBD.GestionBD.PuedeConectarConBD();
                    if (!rc)
                        PGLog.LogInfo("No hay conexión de BD. Solicitando a PAServidor");
                    // The server is asked for the connection string only when the database is
                    // unreachable and the application was installed through ClickOnce. The host is
                    // taken from the activation address, or from a fixed default name when there
                    // is none.
                    if (!rc && System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                    {
                        PGLog.LogInfo("Aplicación instalada a través de clickonce");
                        if (System.Deployment.Application.ApplicationDeployment.CurrentDeployment.ActivationUri != null)
                        {
                            serverURI = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.ActivationUri.DnsSafeHost;
                            PGLog.LogInfo("URL: " + System.Deployment.Application.ApplicationDeployment.CurrentDeployment.ActivationUri.DnsSafeHost);
                        }
                        else
                        {
                            PGLog.LogInfo("No hay URL de activación, se toma el servidor por defecto FENBENIA");
                            serverURI = "FENBENIA";
                        }
                    }

                    // When no reply arrives, the stored connection string stays unchanged and
                    // ConectarConBD below asks the user as usual.
                    if (!rc && serverURI != null)
                    {
                        PGLog.LogInfo("URI: " + serverURI);

                        // A LOCALHOST address is swapped for this machine's IP before connecting
                        // on the fixed port.
                        if (serverURI.ToUpper() == "LOCALHOST") serverURI = PGDireccionTCP.LocalHost(0).IP;
                        PGLog.LogInfo("IPServidor: " + serverURI);

                        // Cleared before asking, so only a reply to this request ends the wait
                        // loop below.
                        this._CadenaConexionRecibidaDeServidor = null;
                        PGClienteEventosTCP clienteTemporal = new PGClienteEventosTCP();
                        clienteTemporal.EventoRecibido += new PGClienteEventosTCP.Delegate_EventoRecibido(_ClienteEventosTCP_EventoRecibido);
                        clienteTemporal.ConectarSincrono(new PGDireccionTCP(serverURI, 59999));
                        // Polls for up to 40 rounds of 250 ms, about 10 seconds, and sends the
                        // request again each round. Send failures are ignored so a later round can
                        // still succeed. DoEvents lets the reply be handled on this thread while
                        // it waits.
                        for (int i = 0; i < 40; i++)
                        {
                            try
                            {
                                clienteTemporal.EnviarEvento(new PGEvento_SolicitarConexionBD());
                            }
                            catch { }
                            Application.DoEvents();
                            Thread.Sleep(250);
                            Application.DoEvents();
                            if (this._CadenaConexionRecibidaDeServidor != null)
                                break;
                        }
                        clienteTemporal.Desconectar();

                        if (this._CadenaConexionRecibidaDeServidor != null)
                            InterfazBD.GestionBD.EstablecerCadenaConexion(this._CadenaConexionRecibidaDeServidor);
                    }

                }
                catch (Exception eBD)
                {
                    PGLog.LogError(Properties.Resources.FContenedorCliente_ErrorBD, eBD);
                }

                Console.WriteLine("[Tiempo] Conectando con servidor ClickOnce.." + (-start + Environment.TickCount));
                start = Environment.TickCount;
                if (!ConectarConBD(true)) {
                    this.Close(); return;
                }

                using (BD.BDDataContext vBD = new BD.BDDataContext()) {

                    _TSBaseDatos.Text = vBD.Connection.Database;

                    String tipoBD = GestionBD.LeerTipoBD();
                    // The developer database type skips the per-module licence check below.
                    this._VersionDesarrollo = (tipoBD == "FENBENIA_DEVELOPER");

                    this._ConfiguracionNucleo = PGConfiguracionNucleo.DeBD();

                    PGConfigBuscador.MaxResultados = _ConfiguracionNucleo.MaxResultadosBuscador;

                    string strError = "";
                    ((PGIContenedorCliente)this).ComenzarProgresoAccion(Properties.Resources.FContenedorCliente_ComprobarLicencia + " ..");
                    // The licence is read without the USB key check and as a client. On error a
                    // warning is shown and start-up goes on with the default licence.
                    _Licencia = PGFContenedorCliente.LeerLicencia(out strError, false, false);

                    if (strError != "") {
                        PGMessageBox.Avisar(strError);
                        PGLog.LogInfo(strError);
                    }

                    this.Text = _Licencia.TituloAplicacion + " - " + this._ConfiguracionContenedorCliente.Version;

                    ((PGIContenedorCliente)this).ComenzarProgresoAccion(Properties.Resources.FContenedorCliente_ComprobarLicencia + " ..");
                    Console.WriteLine("[Tiempo] Licencia leída.." + (-start + Environment.TickCount));
                    start = Environment.TickCount;

                    int progreso = 0;

                    //1º Leyendo ensamblados administrados del directorio en el que se ejecuta esta aplicación
                    string[] ficherosDLLs = Directory.GetFiles(@".\", "Modulo_*.dll");



                    Dictionary<PGModulo, List<Type>> tiposAccionesModuloLicenciado = new Dictionary<PGModulo, List<Type>>();
                    foreach (string fichero in ficherosDLLs) {
                        progreso++;
                        ((PGIContenedorCliente)this).ActualizarProgresoAccion(100 * progreso / ficherosDLLs.Length);

                        SortedDictionary<string, Type> modulos = PGEnsamblado.LeerSubClasesFichero(fichero, typeof(PGModulo));
                        SortedDictionary<string, Type> secciones = PGEnsamblado.LeerSubClasesFichero(fichero, typeof(PGSeccion));
                        SortedDictionary<string, Type> acciones = PGEnsamblado.LeerSubClasesFichero(fichero, typeof(PGAccionApartado));

                        foreach (Type tipoSeccion in secciones.Values) {
                            PGSeccion seccion = (PGSeccion)Activator.CreateInstance(tipoSeccion);
                            // Sections are kept once per ID, and the first one read wins.
                            if (!this._SeccionesLicenciadas.Exists(o => o.ID == seccion.ID))
                                this._SeccionesLicenciadas.Add(seccion);
                        }

                        bool licenciasCaducadas = false;
                        // Every licensed module is treated as expired when the licence has an end
                        // date and either temporary licences are turned off or that date is before
                        // today (UTC). With temporary licences turned off, an end date alone is
                        // enough.
                        if (this._Licencia.FechaFinLicencia.HasValue && (this._ConfiguracionNucleo.LicenciasTemporalesDeshabilitadas || (this._Licencia.FechaFinLicencia.Value.Date < DateTime.UtcNow.Date))) {
                            licenciasCaducadas = true;
                        }

                        foreach (Type tipoModulo in modulos.Values) {
                            PGModulo modulo = (PGModulo)Activator.CreateInstance(tipoModulo);

                            // A module that needs a licence is skipped unless its own ID is
                            // licensed, a companion module named in ModulosCompañerosDeLicencia is
                            // licensed, or this is the developer database.
                            if (modulo.RequiereLicencia && (!this._Licencia.ModulosLicenciados.Contains(modulo.ID) && !this._VersionDesarrollo && !this._Licencia.ModulosLicenciados.Any(m => modulo.ModulosCompañerosDeLicencia.Contains(m))))
                                continue;
                            if (licenciasCaducadas && modulo.RequiereLicencia)
                                continue;

                            // A temporary module is dropped when temporary licences are turned
                            // off. Otherwise it stays until the day after its stored date: a date
                            // of the 10th still loads on the 10th and is skipped from the 11th.
                            if (!modulo.RequiereLicencia || !this._Licencia.ModulosTemporales.ContainsKey(modulo.ID) || !this._ConfiguracionNucleo.LicenciasTemporalesDeshabilitadas) {
                                if (modulo.RequiereLicencia && this._Licencia.ModulosTemporales.ContainsKey(modulo.ID) && (DateTime.UtcNow.Date > this._Licencia.ModulosTemporales[modulo.ID].Date))
                                    continue;

                                this._ModulosLicenciados.Add(modulo);
                                // Each module keeps only the action types read from its own file.
                                tiposAccionesModuloLicenciado.Add(modulo, acciones.Values.ToList());
                            }
                        }

                    }

                    foreach (PGModulo modulo in this._ModulosLicenciados) {
                        this._AccionesLicenciadas.Add(modulo, new List<PGAccionApartado>());
                        foreach (Type tipoAccion in tiposAccionesModuloLicenciado[modulo]) {
                            PGAccionApartado accion = (PGAccionApartado)Activator.CreateInstance(tipoAccion);
                            // An action is left out if any module it requires was not licensed.
                            // Duplicates of the same type are kept once.
                            if (accion.ModulosRequeridos.Exists(id => !this._ModulosLicenciados.Select(m => m.ID).Contains(id)))
                                continue;

                            if (!this._AccionesLicenciadas[modulo].Exists(a => a.GetType() == tipoAccion))
                                this._AccionesLicenciadas[modulo].Add(accion);
                        }
                        // LINQ OrderBy is stable, so actions with the same Grupo keep the order
                        // they were read in.
                        this._AccionesLicenciadas[modulo] = this._AccionesLicenciadas[modulo].OrderBy(a => a.Grupo).ToList();

                        this._ApartadosLicenciados.AddRange(modulo.Apartados);
                    }

                    this._LicenciaPortalWeb = this._Licencia.PortalWeb;

                    Console.WriteLine("[Tiempo] Librerías de módulos leidas.." + (-start + Environment.TickCount));
                    start = Environment.TickCount;

                    ((PGIContenedorCliente)this).ComenzarProgresoAccion(Properties.Resources.FContenedorCliente_CargandoApartados + " ..");
                    progreso = 0;

                    // Probe windows are built with InicializarComponentes off. If a constructor
                    // throws, that window is built again with it on, and the flag is turned back
                    // off for the rest.
                    PGVentana.InicializarComponentes = false;
                    foreach (PGApartado apartado in this._ApartadosLicenciados) {
                        progreso++;
                        ((PGIContenedorCliente)this).ActualizarProgresoAccion(100 * progreso / this._ApartadosLicenciados.Count);

                        PGVentanaCliente frmVentanaCliente = null;
                        try {
                            frmVentanaCliente = (PGVentanaCliente)Activator.CreateInstance(apartado.ClaseFormulario);
                        }
                        catch (Exception) {
                            PGVentana.InicializarComponentes = true;
                            frmVentanaCliente = (PGVentanaCliente)Activator.CreateInstance(apartado.ClaseFormulario);
                            PGVentana.InicializarComponentes = false;
                        }
                        InfoVentanaCliente infVentana = new InfoVentanaCliente();
                        infVentana.ClaseVentana = apartado.ClaseFormulario;
                        if (frmVentanaCliente.Imagen == null)
                            infVentana.Imagen = apartado.Imagen;
                        else
                            infVentana.Imagen = frmVentanaCliente.Imagen;
                        infVentana.IDApartado = apartado.ID;
                        infVentana.PermitirMultiplesInstancias = (frmVentanaCliente as PGIFormulario).PermitirMultiplesInstancias;


                        if (apartado.ClaseFormulario.IsSubclassOf(typeof(PGVentanaEntidad))) {
                            infVentana.Apartado = apartado;
                            infVentana.ClaseEntidad = (frmVentanaCliente as PGIFormularioEntidad).ClaseEntidad;

                            PGEntidad entidad = (PGEntidad)Activator.CreateInstance((frmVentanaCliente as PGIFormularioEntidad).ClaseEntidad);
                            infVentana.ConfigBuscador = entidad.ConfiguracionBuscador;
                            infVentana.NombreTipoEntidad = entidad.NombreTipo;

                            // With no image of its own, the search icon is a copy of the section's
                            // image with the magnifier drawn over its whole area. The copy keeps
                            // the original image untouched.
                            if (infVentana.ConfigBuscador.Imagen == null) {
                                Bitmap imgApartado = (Bitmap)apartado.Imagen.Clone();
                                Graphics gr = Graphics.FromImage(imgApartado);
                                Bitmap imgAux = PGUtilidades.GenerarBitmapDeImagen(Properties.Resources.Lupa, imgApartado.Size);
                                gr.DrawImage(imgAux, new Rectangle(0, 0, imgApartado.Width, imgApartado.Height));
                                gr.Dispose();
                                infVentana.ImagenBuscador = imgApartado;
                            }

                        }

                        // The probe window is only used to read its metadata, so it is disposed at
                        // once.
                        frmVentanaCliente.Dispose();

                        this._InfoVentanasCliente.Add(infVentana);
                    }
                    // Turned back on so the windows opened later are fully built.
                    PGVentana.InicializarComponentes = true;
                    Console.WriteLine("[Tiempo] Lectura Clases Apartado: " + "Actualizando información secciones en BD .." + (-start + Environment.TickCount));
                    ((PGIContenedorCliente)this).ComenzarProgresoAccion(Properties.Resources.FContenedorCliente_ActualizandoSecciones + " ..");
                    start = Environment.TickCount;

                    // Modules whose section is not found get a generic section made from the
                    // module's own name, description and image. The check is by ID, so modules
                    // sharing an IDSeccion create only one section, taken from the one with the
                    // lowest Posicion.
                    List<PGModulo> modulosConSeccionNoDefinida = this._ModulosLicenciados.Where(o => this.SeccionDeModulo(o) == null).OrderBy(m => m.Posicion).ToList();
                    if (modulosConSeccionNoDefinida.Count > 0) {
                        foreach (PGModulo modOrfano in modulosConSeccionNoDefinida) {
                            if (!this._SeccionesLicenciadas.Select(s => s.ID).Contains(modOrfano.IDSeccion)) {
                                PGSeccionGenerica seccion = new PGSeccionGenerica();
                                seccion.SetID(modOrfano.IDSeccion);
                                seccion.SetNombre(modOrfano.Nombre);
                                seccion.SetDescripcion(modOrfano.Descripcion);
                                seccion.SetImagen(modOrfano.Imagen);
                                this._SeccionesLicenciadas.Add(seccion);
                            }

                        }
                    }
                    
                    // Runs after the generic sections are added, so they are included too.
                    this.ActualizarSeccionesBD(false);

                    _MenuAyuda.Items.Add(new KryptonContextMenuHeading(Properties.Resources.PGFContenedorCliente_ModulosDeLaAplicacion));
                    KryptonContextMenuItems menuModulos = new KryptonContextMenuItems();
                    _MenuAyuda.Items.Add(menuModulos);

                    Size tamIcono = new Size(24, 24);
                    _ManualManejoAplicacion.Image = this.CrearIconoCompuesto(Properties.Resources.Book, PGUtilidades.GenerarBitmapDeImagen(Properties.Resources.AplicacionCliente, new Size(20, 20)), new Size(32, 32));
                    _MenuManualServidor.Image = this.CrearIconoCompuesto(Properties.Resources.Book, PGUtilidades.GenerarBitmapDeImagen(Properties.Resources.AplicacionServidor, new Size(20, 20)), new Size(32, 32));

                    foreach (PGSeccion seccion in this._SeccionesLicenciadas.OrderBy(s => s.Posicion)) {
                        bool seccionInsertada = false;
                        KryptonContextMenuItem itemS = new KryptonContextMenuItem(seccion.Nombre);
                        KryptonContextMenuItems itemsSec = new KryptonContextMenuItems();

                        foreach (PGModulo mod in this._ModulosLicenciados.Where(m => m.IDSeccion == seccion.ID && m.NombreFicheroManual != null).OrderBy(m => m.Posicion)) {
                            // A section is added to the help menu only if at least one of its
                            // modules has a manual file.
                            if (!seccionInsertada) {
                                seccionInsertada = true;
                                menuModulos.Items.Add(itemS);
                                itemS.Items.Add(itemsSec);
                                itemS.Image = PGUtilidades.GenerarBitmapDeImagen(seccion.Imagen, tamIcono);
                            }
                            KryptonContextMenuItem itemM = new KryptonContextMenuItem(mod.Nombre);
                            itemM.Tag = mod.NombreFicheroManual;
                            itemM.Image = this.CrearIconoCompuesto(Properties.Resources.Book, PGUtilidades.GenerarBitmapDeImagen(mod.Imagen, new Size(20, 20)), new Size(32, 32));
                            itemM.Click += delegate(object m, EventArgs s)
                            {
                                try
                                {
                                    // Looks for the manual in the folder of the current culture's
                                    // two-letter code, then en, es, fr and pt, then Manual itself.
                                    // For example, culture de-DE tries Manual\de\ first. Paths are
                                    // relative to the current directory. Any failure, including a
                                    // culture name shorter than two letters, shows the not-found
                                    // message.
                                    String strFichero = @"Manual\" + System.Threading.Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2) + @"\" + (m as KryptonContextMenuItem).Tag.ToString();
                                    if (!File.Exists(strFichero)) strFichero = @"Manual\en\" + (m as KryptonContextMenuItem).Tag.ToString();
                                    if (!File.Exists(strFichero)) strFichero = @"Manual\es\" + (m as KryptonContextMenuItem).Tag.ToString();
                                    if (!File.Exists(strFichero)) strFichero = @"Manual\fr\" + (m as KryptonContextMenuItem).Tag.ToString();
                                    if (!File.Exists(strFichero)) strFichero = @"Manual\pt\" + (m as KryptonContextMenuItem).Tag.ToString();
                                    if (!File.Exists(strFichero)) strFichero = @"Manual\" + (m as KryptonContextMenuItem).Tag.ToString();
                                    System.Diagnostics.Process.Start(strFichero);
                                }
                                catch (Exception) { PGMessageBox.Error(Properties.Resources.PGFContenedorCliente_NoSeEncuentraElFicheroDeAyudaSolicitado); }
                            };
                            itemsSec.Items.Add(itemM);
                        }
                    }

                    ((PGIContenedorCliente)this).ComenzarProgresoAccion(Properties.Resources.FContenedorCliente_ActivandoEventos + " ..");
                    start = Environment.TickCount;

                    PGLog.LogInfoDebug("Iniciando: IniciarClienteEventosTCP()");
                    _ConectadoConServidor = true;
                    this.IniciarClienteEventosTCP();

                    PGLog.LogInfoDebug("Iniciando: Leyendo identificaciones de usuario");
                    this._IdentificacionesUsuario = this._ModulosLicenciados.Where(m => m.IdentificacionUsuario != null).Select(m => m.IdentificacionUsuario).ToList();

                    PGLog.LogInfoDebug("Iniciando: Procesando identificaciones de usuario");
                    foreach (PGModulo.AutoIdentificacionUsuario identificacionUsuario in _IdentificacionesUsuario) {
                        if (identificacionUsuario != null) {
                            identificacionUsuario.Iniciar();
                            identificacionUsuario.OnIdentificarUsuario += new PGModulo.AutoIdentificacionUsuario.Delegate_OnIdentificarUsuario(IdentificacionUsuario_OnIdentificarUsuario);

                        }
                    }
                   
                    PGLog.LogInfoDebug("Iniciando: Notificacion periódica");
                    // The timer runs only for a positive number of seconds, e.g. 30 gives an
                    // interval of 30000 ms.
                    if (this._ConfiguracionNucleo.TSegundosComprobacionConexion > 0) {
                        this._Timer_Timer_ComprobacionServidor.Enabled = true;
                        this._Timer_Timer_ComprobacionServidor.Interval = this._ConfiguracionNucleo.TSegundosComprobacionConexion * 1000;
                        this._Timer_Timer_ComprobacionServidor.Tick += new EventHandler(_Timer_ComprobacionServidor_Tick);
                    }

                    PGLog.LogInfoDebug("Iniciando: GC.Collect()");
                    GC.Collect();

                    PGLog.LogInfoDebug("Iniciando: Fin de la inicialización!!!");
                    ((PGIContenedorCliente)this).FinalizarProgresoAccion();


                    // If the login is refused, the application closes after full start-up.
                    if (!this.MostrarVentanaLogin()) {
                        this.Close();
                        return;
                    }

                   
                }


            }
            catch (Exception ex) {
                // Any start-up failure is handled, reported, and ends the message loop of this
                // thread.
                this.TratarExcepcionGenerica(ex);
                PGMessageBox.Error(Properties.Resources.FContenedorCliente_FalloInicioAplicacion, Properties.Resources.TituloMensaje_Error);
                Application.ExitThread();
            }
        }

        //------------------------------------------------------------

        
        private void IdentificacionUsuario_OnIdentificarUsuario(int idUsuario) {
            // The badge event may come from another thread. It is posted again to the UI thread
            // and handled later.
            if (this.InvokeRequired){
                this.BeginInvoke(new Action<int>(this.IdentificacionUsuario_OnIdentificarUsuario), new object[]{idUsuario});
                return;
            }

            // Badge reads are ignored while any modal window other than the login dialog is open.
            if (Application.OpenForms.Cast<Form>().Any(f => f.Modal && !(f is PGDialogoLogin)))
                return;

            if (this.SesionIniciada && !this.SesionBloqueada) {
                // Reads within one second after unlocking are ignored, so the read that unlocked
                // does not lock again at once. The same user locks the session; another user
                // switches to that user.
                if ((DateTime.Now - this._FechaSesionDesbloqueada).TotalMilliseconds > 1000) {
                        if (this._Sesion.IDUsuario == idUsuario)
                            this.BloquearSesion();
                        else
                            this.CambiarSesionActual(this._Sesion.IDUsuario, idUsuario);
                }
            }
        }
        #endregion
    }
}
