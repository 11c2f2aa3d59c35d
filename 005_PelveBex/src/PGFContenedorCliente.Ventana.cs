/*
 * Builds and runs the client's main window: a ribbon of commands, a tree of the licensed sections
 * of work on the left, the open windows as tabs on the right, a status bar and two timers. Logging
 * in fills _Sesion, which drives both the tree (ActualizarMenuApartados) and the auto-lock timer.
 * Double-clicking a tree node goes through ActivarApartado, which either brings an open window
 * forward or creates one and hosts it in a tab with InsertarVentanaEnTab. Changing the selected
 * tab, or closing a window, re-runs ActualizarBarraHerramientas so the window buttons match the
 * active window. Logging in again and switching user both go through CerrarTodo first, so a window
 * that refuses to close stops the switch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Toolkit;
using PelveBex.Properties;

namespace PelveBex
{
    // The part of the client's main window no first-commit piece holds: its constructor, the
    // controls InitializeComponent builds, its state, and the members the other pieces call
    // (open windows and tabs, sections of work, session login and lock, progress bar).
    public partial class PGFContenedorCliente
    {
        #region Estado
        /// <summary>The running main window.</summary>
        internal static PGFContenedorCliente _VentanaPrincipal;

        /// <summary>The running main window, as its modules see it.</summary>
        public static PGIContenedorCliente IContenedorCliente
        {
            // Returns null until a PGFContenedorCliente has been constructed.
            get { return _VentanaPrincipal; }
        }

        /// <summary>
        /// Null while nobody is logged in. It stays set while the session is locked, so
        /// SesionIniciada and _SesionBloqueada are separate states.
        /// </summary>
        private PGSesion _Sesion;
        private PGLicencia _Licencia;
        private bool _LicenciaPortalWeb;
        private bool _VersionDesarrollo;
        private PGConfiguracionNucleo _ConfiguracionNucleo = new PGConfiguracionNucleo();
        private ConfiguracionContenedorCliente _ConfiguracionContenedorCliente = new ConfiguracionContenedorCliente();
        private PGOpcionesUsuario _OpcionesUsuario = new PGOpcionesUsuario();
        private PGClienteEventosTCP _ClienteEventosTCP;
        private PGServidorEventosTCP _ServidorEventos;
        /// <summary>
        /// Null until ModoLabelConexionServidor is first assigned. After that, the setter keeps it
        /// equal to "mode is Conectado".
        /// </summary>
        private bool? _ConectadoConServidor;
        private bool _ConectandoConServidor;
        private bool _ModoSilenciosoNotificacionConexionServidor;
        private DateTime? _UltimaFechaRecepcionEvento;
        private bool ComprobandoRecepcionEventos;
        private string _CadenaConexionRecibidaDeServidor;
        private bool _CierreIncondicional;
        private Type _ClaseEntidad;
        private PGDialogoModal _DialogoModal;
        /// <summary>
        /// The time of the login or of the last unlock. UltimaActividad counts it as activity, so
        /// idle time for auto-lock restarts from it.
        /// </summary>
        private DateTime _FechaSesionDesbloqueada;
        private bool _SesionBloqueada;
        private Bitmap _PantallaAplicacion;
        private bool Compactado;
        private TModoLabelConexionServidor _ModoLabelConexionServidor;
        private List<PGModulo.AutoIdentificacionUsuario> _IdentificacionesUsuario = new List<PGModulo.AutoIdentificacionUsuario>();
        /// <summary>
        /// Links section IDs and entity classes to window classes. ActivarApartado,
        /// ApartadoDeVentana and InfoVentanaDeClaseEntidad all read it. A lookup whose ClaseVentana
        /// is null is treated as no window.
        /// </summary>
        private readonly List<InfoVentanaCliente> _InfoVentanasCliente = new List<InfoVentanaCliente>();
        /// <summary>
        /// Event types per receiving window. A window's entry is removed when that window closes
        /// inside a tab.
        /// </summary>
        private readonly Dictionary<PGIReceptorEventos, List<Type>> _ListaRecepcionEventosPorReceptor = new Dictionary<PGIReceptorEventos, List<Type>>();
        private readonly List<PGModulo> _ModulosLicenciados = new List<PGModulo>();
        private readonly List<PGSeccion> _SeccionesLicenciadas = new List<PGSeccion>();
        private readonly List<PGApartado> _ApartadosLicenciados = new List<PGApartado>();
        private readonly Dictionary<PGModulo, List<PGAccionApartado>> _AccionesLicenciadas = new Dictionary<PGModulo, List<PGAccionApartado>>();
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        private KryptonRibbon _RibbonMenu;
        private KryptonRibbonGroupButton _RibbonBotonGuardar, _RibbonBotonDescartarCambios, _RibbonBotonActualizar, _RibbonBotonImprimir,
            _RibbonBotonAyuda, _RibbonBotonCerrarActual, _RibbonBotonCerrarTodo, _RibbonBotonVerMenu, _RibbonBotonVentanaInicio,
            _RibbonBotonBloquearSesion, _RibbonBotonCerrarSesion, _RibbonBotonCerrarAplicacion, _RibbonBotonConfiguracion,
            _RibbonBotonHerramientaBD, _RibbonBotonNotificar, _RibbonBotonAyudaMenu;
        private KryptonRibbonGroup _RibbonGrupoSesion;
        private KryptonSplitContainer _SplitterPrincipal;
        private TreeView _ArbolApartados;
        private KryptonNavigator _NavegadorVentanas;
        private KryptonContextMenu _MenuAyuda, _MenuHerramientas;
        private KryptonContextMenuItem _ManualManejoAplicacion, _MenuManualServidor, _MenuItemEnlaceFENBENIA, _MenuItemVerLog,
            _MenuItemEnlaceAbrirCarpetaLogs, _MenuItemImportarLicencia, _MenuItemNotificar, _MenuItemParametrosGenerales, _MenuItemHerramientaBD;
        private StatusStrip _BarraEstado;
        private ToolStripStatusLabel _TSAccion, _TSBaseDatos, _TSConexionServidor;
        private ToolStripControlHost _TSBarraProgreso;
        private PGControlProgreso _BarraProgreso;
        /// <summary>
        /// The auto-lock timer ticks once a minute (60000 ms), so locking can happen up to a minute
        /// after the idle limit.
        /// </summary>
        private Timer _Timer_Timer_ComprobacionServidor, _Timer_AutoBloqueo;
        #endregion

        /// <summary>The main window of the client application, reading its licence as <paramref name="claseLicencia"/>.</summary>
        public PGFContenedorCliente(Type claseLicencia)
        {
            // The licence class is stored statically before any control is built.
            PGLicencia.ClaseLicencia = claseLicencia;
            _VentanaPrincipal = this;
            _ConfiguracionContenedorCliente.Version = Application.ProductVersion;
            InitializeComponent();
            // This needs the ribbon buttons created by InitializeComponent. With no tab open yet,
            // every window button starts disabled.
            ActualizarBarraHerramientas();
        }

        /// <summary>
        /// Builds all controls in code. The ribbon tab takes the window's Text as it is at this
        /// point, before Text is set to the product name further down. The Ayuda button has no
        /// click handler; it only opens _MenuAyuda as a dropdown. The splitter is added to Controls
        /// before the ribbon and the status bar, so the two edge docks are laid out first and the
        /// splitter fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuspendLayout();

            // Ribbon: the active window's buttons, the windows, the session and the application.
            _RibbonMenu = new KryptonRibbon { Dock = DockStyle.Top };
            KryptonRibbonTab tab = new KryptonRibbonTab { Text = Text };
            _RibbonMenu.RibbonTabs.Add(tab);
            Func<string, Image, EventHandler, KryptonRibbonGroupButton> boton = delegate (string texto, Image imagen, EventHandler click)
            {
                KryptonRibbonGroupButton b = new KryptonRibbonGroupButton { TextLine1 = texto, ImageLarge = imagen, ImageSmall = imagen };
                b.Click += click;
                return b;
            };
            KryptonRibbonGroup grupoVentana = new KryptonRibbonGroup { TextLine1 = Resources.PGFContenedorCliente_Ventana, DialogBoxLauncher = false };
            grupoVentana.Items.Add(_RibbonBotonGuardar = boton("Guardar", Resources.Aceptar, _RibbonBotonGuardar_Click));
            grupoVentana.Items.Add(_RibbonBotonDescartarCambios = boton("Deshacer", Resources.Deshacer, _RibbonBotonDescartarCambios_Click));
            grupoVentana.Items.Add(_RibbonBotonActualizar = boton("Actualizar", Resources.Iteracion, _RibbonBotonActualizar_Click));
            grupoVentana.Items.Add(_RibbonBotonImprimir = boton("Imprimir", Resources.VistaPrevia, _RibbonBotonImprimir_Click));
            grupoVentana.Items.Add(_RibbonBotonCerrarActual = boton("Cerrar", Resources.Cancelar, _RibbonBotonCerrarActual_Click));
            grupoVentana.Items.Add(_RibbonBotonCerrarTodo = boton("Cerrar todo", Resources.BotonEliminar, _RibbonBotonCerrarTodo_Click));
            KryptonRibbonGroup grupoVer = new KryptonRibbonGroup { TextLine1 = Resources.PGFContenedorCliente_Apartado, DialogBoxLauncher = false };
            grupoVer.Items.Add(_RibbonBotonVentanaInicio = boton("Inicio", Resources.Carpeta, _RibbonBotonVentanaInicio_Click));
            grupoVer.Items.Add(_RibbonBotonVerMenu = boton("Menú", Resources.DobleFlechaAbajo, _RibbonBotonVerMenu_Click));
            _RibbonGrupoSesion = new KryptonRibbonGroup { TextLine1 = Resources.FContenedorCliente_OpcionesSesion, DialogBoxLauncher = true };
            _RibbonGrupoSesion.DialogBoxLauncherClick += _RibbonGrupoSesión_DialogBoxLauncherClick;
            _RibbonGrupoSesion.Items.Add(_RibbonBotonBloquearSesion = boton("Bloquear", Resources.MI_Bloquear, _RibbonBotonBloquearSesion_Click));
            _RibbonGrupoSesion.Items.Add(_RibbonBotonCerrarSesion = boton("Cerrar sesión", Resources.Cancelar, _RibbonBotonCerrarSesion_Click));
            _RibbonGrupoSesion.Items.Add(_RibbonBotonCerrarAplicacion = boton("Salir", Resources.BotonEliminar, _RibbonBotonCerrarAplicación_Click));
            KryptonRibbonGroup grupoAplicacion = new KryptonRibbonGroup { TextLine1 = Resources.FContenedorCliente_ConfiguracionAplicacion, DialogBoxLauncher = false };
            grupoAplicacion.Items.Add(_RibbonBotonConfiguracion = boton(Resources.FContenedorCliente_ConfiguracionAplicacion, Resources.MI_Configurar, _MenuItemParametrosGenerales_Click));
            grupoAplicacion.Items.Add(_RibbonBotonHerramientaBD = boton("BD", Resources.MI_Configurar, _MenuItemHerramientaBD_Click));
            grupoAplicacion.Items.Add(_RibbonBotonNotificar = boton(Resources.FContenedorCliente_NotificacionProveedor, Resources.MI_Informar, delegate { MenuEnlaces_Click(_MenuItemNotificar, EventArgs.Empty); }));
            _RibbonBotonAyudaMenu = boton("Ayuda", Resources.Book, null);
            _RibbonBotonAyudaMenu.ButtonType = GroupButtonType.DropDown;
            grupoAplicacion.Items.Add(_RibbonBotonAyudaMenu);
            tab.Groups.Add(grupoVentana);
            tab.Groups.Add(grupoVer);
            tab.Groups.Add(_RibbonGrupoSesion);
            tab.Groups.Add(grupoAplicacion);

            // Help menu: links, log, licence import, notice to the supplier and the manuals.
            _MenuAyuda = new KryptonContextMenu();
            _ManualManejoAplicacion = new KryptonContextMenuItem(Resources.EjecucionAplicacion);
            _ManualManejoAplicacion.Click += _ManualManejoAplicacion_Click;
            _MenuManualServidor = new KryptonContextMenuItem(Resources.EjecucionPAServidor_Servidor);
            _MenuManualServidor.Click += _MenuManualServidor_Click;
            _MenuItemEnlaceFENBENIA = new KryptonContextMenuItem("www.fenbenia.example");
            _MenuItemVerLog = new KryptonContextMenuItem("Log");
            _MenuItemEnlaceAbrirCarpetaLogs = new KryptonContextMenuItem("Carpeta de logs");
            _MenuItemImportarLicencia = new KryptonContextMenuItem(Resources.FContenedorCliente_SeleccionLicencia);
            _MenuItemNotificar = new KryptonContextMenuItem(Resources.FContenedorCliente_NotificacionProveedor);
            _MenuItemParametrosGenerales = new KryptonContextMenuItem(Resources.FContenedorCliente_ConfiguracionAplicacion);
            _MenuItemParametrosGenerales.Click += _MenuItemParametrosGenerales_Click;
            _MenuItemHerramientaBD = new KryptonContextMenuItem("BD");
            _MenuItemHerramientaBD.Click += _MenuItemHerramientaBD_Click;
            foreach (KryptonContextMenuItem item in new[] { _MenuItemEnlaceFENBENIA, _MenuItemVerLog, _MenuItemEnlaceAbrirCarpetaLogs, _MenuItemImportarLicencia, _MenuItemNotificar })
                item.Click += MenuEnlaces_Click;
            KryptonContextMenuItems itemsAyuda = new KryptonContextMenuItems();
            itemsAyuda.Items.AddRange(new KryptonContextMenuItemBase[] { _ManualManejoAplicacion, _MenuManualServidor, _MenuItemEnlaceFENBENIA, _MenuItemVerLog, _MenuItemEnlaceAbrirCarpetaLogs, _MenuItemImportarLicencia, _MenuItemNotificar });
            _MenuAyuda.Items.Add(itemsAyuda);
            _RibbonBotonAyudaMenu.KryptonContextMenu = _MenuAyuda;
            _MenuHerramientas = new KryptonContextMenu();
            KryptonContextMenuItems itemsHerramientas = new KryptonContextMenuItems();
            itemsHerramientas.Items.AddRange(new KryptonContextMenuItemBase[] { _MenuItemParametrosGenerales, _MenuItemHerramientaBD });
            _MenuHerramientas.Items.Add(itemsHerramientas);

            // Sections of work on the left, open windows in tabs on the right.
            _SplitterPrincipal = new KryptonSplitContainer { Dock = DockStyle.Fill };
            _ArbolApartados = new TreeView { Dock = DockStyle.Fill, HideSelection = false, ImageList = new ImageList(components) { ImageSize = new Size(20, 20), ColorDepth = ColorDepth.Depth32Bit } };
            _ArbolApartados.NodeMouseDoubleClick += delegate (object s, TreeNodeMouseClickEventArgs e)
            {
                if (e.Node.Tag is PGApartado)
                    _VentanaMenuInicioCliente_ApartadoActivado(e.Node.Tag as PGApartado);
            };
            _SplitterPrincipal.Panel1.Controls.Add(_ArbolApartados);
            _NavegadorVentanas = new KryptonNavigator { Dock = DockStyle.Fill };
            _NavegadorVentanas.SelectedIndexChanged += delegate { ActualizarBarraHerramientas(); };
            _SplitterPrincipal.Panel2.Controls.Add(_NavegadorVentanas);

            // Status bar: the current action and its progress, the database, the server connection.
            _BarraEstado = new StatusStrip();
            _TSAccion = new ToolStripStatusLabel(Resources.PGFContenedorCliente_Preparado) { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
            _BarraProgreso = new PGControlProgreso { Size = new Size(150, 16) };
            _TSBarraProgreso = new ToolStripControlHost(_BarraProgreso) { Visible = false };
            _TSBaseDatos = new ToolStripStatusLabel();
            _TSConexionServidor = new ToolStripStatusLabel();
            _TSConexionServidor.MouseDown += _TSConexionServidor_MouseDown;
            _BarraEstado.Items.AddRange(new ToolStripItem[] { _TSAccion, _TSBarraProgreso, _TSBaseDatos, _TSConexionServidor });

            _Timer_Timer_ComprobacionServidor = new Timer(components);
            _Timer_AutoBloqueo = new Timer(components) { Interval = 60000 };
            _Timer_AutoBloqueo.Tick += _Timer_AutoBloqueo_Tick;

            Controls.Add(_SplitterPrincipal);
            Controls.Add(_RibbonMenu);
            Controls.Add(_BarraEstado);
            Icon = SystemIcons.Application;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(1024, 720);
            WindowState = FormWindowState.Maximized;
            Text = Application.ProductName;
            FormClosing += PGFContenedorCliente_FormClosing;
            Shown += PGFContenedorCliente_Shown;
            ResumeLayout(false);
            PerformLayout();
        }

        #region Sesión
        /// <summary>
        /// Still true while the session is locked.
        /// </summary>
        private bool SesionIniciada
        {
            get { return _Sesion != null; }
        }

        private bool SesionBloqueada
        {
            get { return _SesionBloqueada; }
        }

        /// <summary>
        /// Asks who logs in (closing the current session and its windows first). False when the
        /// login is cancelled.
        /// </summary>
        private bool MostrarVentanaLogin()
        {
            // Before a new login, the current session is closed: its windows, options, timer and
            // tree.
            if (SesionIniciada)
            {
                // A window that refuses to close keeps the current session. This returns true, so
                // the caller does not read it as a cancelled login.
                if (!CerrarTodo())
                    return true;
                // Options are saved before _Sesion is cleared, because GuardarOpcionesSesion does
                // nothing once _Sesion is null.
                GuardarOpcionesSesion();
                _Sesion = null;
                _Timer_AutoBloqueo.Stop();
                // With _Sesion null, this leaves the tree empty.
                ActualizarMenuApartados();
            }
            using (PGDialogoLogin login = new PGDialogoLogin())
            {
                if (login.ShowDialog(this) != DialogResult.OK)
                    return false;
                // A dialog closed with OK is expected to carry the user's ID.
                IniciarSesion(login.IDUsuario.Value);
            }
            return true;
        }

        private void IniciarSesion(int idUsuario)
        {
            // Session, options and unlock time are all set before the timer starts, so the first
            // tick sees this user's auto-lock minutes.
            _Sesion = PGSesion.IniciarSesion(idUsuario, _Licencia);
            _SesionBloqueada = false;
            _OpcionesUsuario = LeerOpcionesSesion(idUsuario);
            _FechaSesionDesbloqueada = DateTime.Now;
            _Timer_AutoBloqueo.Start();
            ActualizarMenuApartados();
            // Runs only after the tree is rebuilt for the new user.
            NotificarEstadoApartadosServidor(false);
        }

        private static PGOpcionesUsuario LeerOpcionesSesion(int idUsuario)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                // Reads only the XML options column of this user's row.
                System.Xml.Linq.XElement opciones = bd.PGT_Usuarios.Where(u => u.ID == idUsuario).Select(u => u.Opciones).FirstOrDefault();
                // A missing row and an empty column both give default options.
                return opciones == null ? new PGOpcionesUsuario() : (PGOpcionesUsuario)PGObjetoSerializableXML.Deserializar(typeof(PGOpcionesUsuario), opciones.ToString());
            }
        }

        /// <summary>Stores the session user's options in the database.</summary>
        private void GuardarOpcionesSesion()
        {
            if (_Sesion == null)
                return;
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                // If the user's row is gone, nothing is saved.
                BD.PGT_Usuario u = bd.PGT_Usuarios.FirstOrDefault(o => o.ID == _Sesion.IDUsuario);
                if (u == null)
                    return;
                u.Opciones = System.Xml.Linq.XElement.Parse(PGObjetoSerializableXML.Serializar(_OpcionesUsuario));
                bd.SubmitChanges();
            }
        }

        /// <summary>Hides the windows until the same user (or another, who takes over) logs in again.</summary>
        private void BloquearSesion()
        {
            // Also stops a timer tick from opening a second lock dialog while one is already
            // shown.
            if (!SesionIniciada || _SesionBloqueada)
                return;
            _SesionBloqueada = true;
            // Hiding the splitter hides the tree and every tab while locked.
            _SplitterPrincipal.Visible = false;
            try
            {
                using (PGDialogoLogin login = new PGDialogoLogin(_Sesion.Login))
                {
                    // OK from the same user just unlocks. OK from another user closes the windows
                    // and starts that user's session. Cancel closes the application.
                    if (login.ShowDialog(this) == DialogResult.OK && login.IDUsuario.Value != _Sesion.IDUsuario)
                        CambiarSesionActual(_Sesion.IDUsuario, login.IDUsuario.Value);
                    else if (login.DialogResult != DialogResult.OK)
                    {
                        // Set before Close, so it is already true while the window closes.
                        _CierreIncondicional = true;
                        Close();
                        // The early return skips the unlock below, but the finally block still
                        // shows the splitter again.
                        return;
                    }
                }
            }
            finally
            {
                _SplitterPrincipal.Visible = true;
            }
            _SesionBloqueada = false;
            _FechaSesionDesbloqueada = DateTime.Now;
        }

        /// <summary>Closes the current user's windows and starts the other user's session.</summary>
        private void CambiarSesionActual(int idUsuarioActual, int idUsuarioNuevo)
        {
            if (!CerrarTodo())
                return;
            // The leaving user's options are saved before IniciarSesion replaces _OpcionesUsuario
            // with the new user's.
            GuardarOpcionesSesion();
            IniciarSesion(idUsuarioNuevo);
        }

        private void ActualizarInformesSesion(PGSesion sesion)
        {
            if (sesion == null)
                return;
            // A fresh session is built only to copy its section information into the given
            // session; the new object is then dropped.
            PGSesion nueva = PGSesion.IniciarSesion(sesion.IDUsuario, _Licencia);
            if (nueva != null)
                sesion._InfoSecciones = nueva._InfoSecciones;
        }

        /// <summary>Locks the session after the user's minutes without using the application.</summary>
        private void _Timer_AutoBloqueo_Tick(object sender, EventArgs e)
        {
            // Auto-lock is off when the user's minutes are zero or negative.
            if (!SesionIniciada || _SesionBloqueada || _OpcionesUsuario.TAutoBloqueSesionMinutos <= 0)
                return;
            // Example with a 10-minute limit: last mouse move at 10:00 and unlock at 09:50 gives
            // UltimaActividad 10:00. The tick at 10:10 sees 10 minutes and locks.
            if ((DateTime.Now - UltimaActividad()).TotalMinutes >= _OpcionesUsuario.TAutoBloqueSesionMinutos)
                BloquearSesion();
        }

        private DateTime _UltimaActividad = DateTime.Now;

        private DateTime UltimaActividad()
        {
            // Whichever is later, the last mouse move or the login/unlock time.
            return _UltimaActividad > _FechaSesionDesbloqueada ? _UltimaActividad : _FechaSesionDesbloqueada;
        }

        /// <summary>
        /// Only mouse movement delivered to the form itself updates the time. Movement over child
        /// controls raises their own events instead.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            _UltimaActividad = DateTime.Now;
            base.OnMouseMove(e);
        }
        #endregion

        #region Secciones, módulos y apartados
        /// <summary>The tree of sections, modules and sections of work the session may open.</summary>
        private void ActualizarMenuApartados()
        {
            // BeginUpdate and EndUpdate keep the tree from repainting while it is rebuilt.
            _ArbolApartados.BeginUpdate();
            _ArbolApartados.Nodes.Clear();
            // Images are cleared along with the nodes, so image indexes restart at 0 on each
            // rebuild.
            _ArbolApartados.ImageList.Images.Clear();
            if (_Sesion != null)
            {
                // IDs of every section of work the session's sections and modules grant.
                List<int> apartadosSesion = _Sesion.InfoSecciones.SelectMany(s => s.Modulos).SelectMany(m => m.Apartados).Select(a => a.ID).ToList();
                foreach (PGSeccion seccion in _SeccionesLicenciadas.OrderBy(s => s.Posicion))
                {
                    TreeNode nodoSeccion = new TreeNode(seccion.Nombre) { Tag = seccion };
                    // Modules get no node of their own; their sections of work go straight under
                    // the section node, in module order.
                    foreach (PGModulo modulo in _ModulosLicenciados.Where(m => m.IDSeccion == seccion.ID).OrderBy(m => m.Posicion))
                    {
                        // An administrator sees every section of work in the licensed modules.
                        // Other users see only those listed in the session.
                        foreach (PGApartado apartado in modulo.Apartados.Where(a => _Sesion.EsUsuarioAdministrador || apartadosSesion.Contains(a.ID)))
                        {
                            TreeNode nodo = new TreeNode(apartado.Nombre) { Tag = apartado, ToolTipText = apartado.Descripcion };
                            if (apartado.Imagen != null)
                            {
                                _ArbolApartados.ImageList.Images.Add(PGUtilidades.GenerarBitmapDeImagen(apartado.Imagen, new Size(20, 20)));
                                // The image just added is the last one. For example, the third
                                // image added gets index 2.
                                nodo.ImageIndex = nodo.SelectedImageIndex = _ArbolApartados.ImageList.Images.Count - 1;
                            }
                            nodoSeccion.Nodes.Add(nodo);
                        }
                    }
                    // A section with no visible section of work is left out of the tree.
                    if (nodoSeccion.Nodes.Count > 0)
                        _ArbolApartados.Nodes.Add(nodoSeccion);
                }
                _ArbolApartados.ExpandAll();
            }
            _ArbolApartados.EndUpdate();
        }

        /// <summary>Shows (or hides) the start menu: the tree of sections of work.</summary>
        private void ActivarVentanaMenuInicio(bool activar)
        {
            // Collapsing Panel1 hides the tree and gives the tabs the full width.
            _SplitterPrincipal.Panel1Collapsed = !activar;
            if (activar)
                _ArbolApartados.Focus();
        }

        /// <summary>Opens the window of the section of work, or brings forward the one already open.</summary>
        private void ActivarApartado(PGApartado apartado)
        {
            // Only the first entry with this section ID is used.
            InfoVentanaCliente info = _InfoVentanasCliente.FirstOrDefault(i => i.IDApartado == apartado.ID);
            if (info.ClaseVentana == null)
                return;
            PGVentanaCliente abierta = VentanasAbiertas.FirstOrDefault(v => v.GetType() == info.ClaseVentana);
            // A window class without multiple instances is only brought forward when already open.
            if (abierta != null && !info.PermitirMultiplesInstancias)
            {
                VentanaActiva = abierta;
                return;
            }
            ((PGIContenedorCliente)this).ComenzarProgresoAccion(Resources.FContenedorCliente_AbriendoVentana + " ..");
            // The window class is created through its parameterless constructor.
            PGVentanaCliente ventana = (PGVentanaCliente)Activator.CreateInstance(info.ClaseVentana);
            // The entry's image is used only when the window has none of its own.
            if (ventana.Imagen == null)
                ventana.Imagen = info.Imagen;
            InsertarVentanaEnTab(ventana);
            VentanaActiva = ventana;
            NotificarEstadoApartadosServidor(false);
            ((PGIContenedorCliente)this).FinalizarProgresoAccion();
        }

        /// <summary>
        /// Matches by the window's exact runtime type.
        /// </summary>
        private PGApartado ApartadoDeVentana(PGVentanaCliente ventana)
        {
            if (ventana == null)
                return null;
            InfoVentanaCliente info = _InfoVentanasCliente.FirstOrDefault(i => i.ClaseVentana == ventana.GetType());
            return info.ClaseVentana == null ? null : _ApartadosLicenciados.FirstOrDefault(a => a.ID == info.IDApartado);
        }

        private PGApartado ApartadoActivo
        {
            get { return ApartadoDeVentana(VentanaActiva); }
        }

        private PGModulo ModuloDeApartado(PGApartado apartado)
        {
            // The first licensed module that contains the section of work.
            return _ModulosLicenciados.FirstOrDefault(m => m.Apartados.Any(a => a.ID == apartado.ID));
        }

        private PGSeccion SeccionDeModulo(PGModulo modulo)
        {
            return _SeccionesLicenciadas.FirstOrDefault(s => s.ID == modulo.IDSeccion);
        }

        /// <summary>Writes the licensed sections, modules and sections of work in the database (names and order); with <paramref name="eliminarNoLicenciados"/> the others are taken out.</summary>
        private void ActualizarSeccionesBD(bool eliminarNoLicenciados)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                // Rows are matched by ID. Missing rows are inserted, and existing rows get the
                // licensed names.
                foreach (PGSeccion seccion in _SeccionesLicenciadas)
                {
                    BD.PGT_Seccion s = bd.PGT_Seccions.FirstOrDefault(o => o.ID == seccion.ID);
                    if (s == null)
                    {
                        s = new BD.PGT_Seccion { ID = seccion.ID };
                        bd.PGT_Seccions.InsertOnSubmit(s);
                    }
                    s.Nombre = seccion.Nombre;
                }
                foreach (PGModulo modulo in _ModulosLicenciados)
                {
                    BD.PGT_Modulo m = bd.PGT_Modulos.FirstOrDefault(o => o.ID == modulo.ID);
                    if (m == null)
                    {
                        m = new BD.PGT_Modulo { ID = modulo.ID };
                        bd.PGT_Modulos.InsertOnSubmit(m);
                    }
                    m.Nombre = modulo.Nombre;
                    m.IDSeccion = modulo.IDSeccion;
                    foreach (PGApartado apartado in modulo.Apartados)
                    {
                        BD.PGT_Apartado a = bd.PGT_Apartados.FirstOrDefault(o => o.ID == apartado.ID);
                        if (a == null)
                        {
                            a = new BD.PGT_Apartado { ID = apartado.ID };
                            bd.PGT_Apartados.InsertOnSubmit(a);
                        }
                        a.Nombre = apartado.Nombre;
                        // The module is taken from the loop, so a section of work listed under a
                        // module is moved to it in the database.
                        a.IDModulo = modulo.ID;
                    }
                }
                // Only sections of work are deleted. Sections and modules that are no longer
                // licensed stay in the database.
                if (eliminarNoLicenciados)
                {
                    List<int> apartados = _ApartadosLicenciados.Select(a => a.ID).ToList();
                    bd.PGT_Apartados.DeleteAllOnSubmit(bd.PGT_Apartados.Where(a => !apartados.Contains(a.ID)));
                }
                // All inserts, updates and deletes go in a single SubmitChanges.
                bd.SubmitChanges();
            }
        }
        #endregion

        #region Ventanas abiertas
        /// <summary>The windows open in the tabs.</summary>
        private IEnumerable<PGVentanaCliente> VentanasAbiertas
        {
            // ToList takes a snapshot, so a caller can close windows, and so remove tabs, while it
            // iterates.
            get { return _NavegadorVentanas.Pages.Select(p => p.Tag as PGVentanaCliente).Where(v => v != null).ToList(); }
        }

        /// <summary>The window of the selected tab.</summary>
        private PGVentanaCliente VentanaActiva
        {
            // Null when no tab is selected or the page carries no window.
            get { return _NavegadorVentanas.SelectedPage == null ? null : _NavegadorVentanas.SelectedPage.Tag as PGVentanaCliente; }
            set
            {
                // A value that is in no tab leaves the selection unchanged, but the toolbar is
                // still refreshed.
                KryptonPage pagina = _NavegadorVentanas.Pages.FirstOrDefault(p => p.Tag == value);
                if (pagina != null)
                    _NavegadorVentanas.SelectedPage = pagina;
                ActualizarBarraHerramientas();
            }
        }

        /// <summary>Puts the window in a new tab; closing the window removes its tab.</summary>
        private void InsertarVentanaEnTab(PGVentanaCliente ventana)
        {
            KryptonPage pagina = new KryptonPage { Text = ventana.Titulo, Tag = ventana };
            // A Form can only be placed inside another control once TopLevel is false.
            ventana.TopLevel = false;
            ventana.FormBorderStyle = FormBorderStyle.None;
            ventana.Dock = DockStyle.Fill;
            pagina.Controls.Add(ventana);
            // This handler ties the tab's lifetime to the window. It removes the page, the
            // window's event registrations and its state sent to the server.
            ventana.FormClosed += delegate
            {
                // Looked up by page instead of by a stored index, since earlier tabs may have
                // closed first.
                int indice = _NavegadorVentanas.Pages.ToList().IndexOf(pagina);
                if (indice >= 0)
                    _NavegadorVentanas.Pages.RemoveAt(indice);
                if (ventana is PGIReceptorEventos)
                    _ListaRecepcionEventosPorReceptor.Remove(ventana as PGIReceptorEventos);
                ActualizarBarraHerramientas();
                NotificarEstadoApartadosServidor(false);
            };
            // The page is added before Show and before it is selected, so the window is already
            // hosted when it becomes the active tab.
            _NavegadorVentanas.Pages.Add(pagina);
            ventana.Show();
            _NavegadorVentanas.SelectedPage = pagina;
        }

        private void ActualizarNombresTab()
        {
            // Copies each window's current Titulo onto its tab.
            foreach (KryptonPage pagina in _NavegadorVentanas.Pages)
            {
                if (pagina.Tag is PGVentanaCliente)
                    pagina.Text = (pagina.Tag as PGVentanaCliente).Titulo;
            }
        }

        /// <summary>Closes every open window; false when one of them refused to close.</summary>
        private bool CerrarTodo()
        {
            foreach (PGVentanaCliente ventana in VentanasAbiertas)
            {
                ventana.Close();
                // A window that cancels its close stays visible and undisposed. Windows before it
                // are already closed. For example, with three windows where the second refuses,
                // the first is closed and the third stays open.
                if (!ventana.IsDisposed && ventana.Visible)
                    return false;
            }
            return true;
        }

        /// <summary>The window's buttons are enabled only when the active window answers to them.</summary>
        private void ActualizarBarraHerramientas()
        {
            bool hayFormulario = VentanaActiva is PGIFormulario;
            _RibbonBotonGuardar.Enabled = hayFormulario;
            _RibbonBotonDescartarCambios.Enabled = hayFormulario;
            _RibbonBotonActualizar.Enabled = hayFormulario;
            _RibbonBotonImprimir.Enabled = hayFormulario;
            _RibbonBotonCerrarActual.Enabled = VentanaActiva != null;
            _RibbonBotonCerrarTodo.Enabled = VentanaActiva != null;
        }

        internal InfoVentanaCliente InfoVentanaDeClaseEntidad(Type claseEntidad)
        {
            // First throws InvalidOperationException when no entry has this entity class.
            return _InfoVentanasCliente.First(i => i.ClaseEntidad == claseEntidad);
        }

        internal InfoVentanaCliente InfoVentanaDeClaseEntidad(string tipoEntidad)
        {
            // Matches either the stored type name or the class's short name.
            return _InfoVentanasCliente.First(i => i.ClaseEntidad != null && (i.NombreTipoEntidad == tipoEntidad || i.ClaseEntidad.Name == tipoEntidad));
        }

        private Type ClaseVentanaDeClaseEntidad(Type claseEntidad)
        {
            return InfoVentanaDeClaseEntidad(claseEntidad).ClaseVentana;
        }

        private PGVentanaEntidad VentanaEntidadAbiertaConID(Type claseVentana, int? id)
        {
            // A null ID never matches, so a window for a new entity is never reused.
            return VentanasAbiertas.OfType<PGVentanaEntidad>().FirstOrDefault(v => v.GetType() == claseVentana && id.HasValue && v.ID == id);
        }

        private PGVentanaBuscadorEntidad VentanaBuscadorAbiertoDeTipo(Type claseVentana)
        {
            // Compares window classes through each open finder's entity class.
            return VentanasAbiertas.OfType<PGVentanaBuscadorEntidad>().FirstOrDefault(v => ClaseVentanaDeClaseEntidad(v.ClaseEntidad) == claseVentana);
        }
        #endregion

        #region Conexión con el servidor
        private TModoLabelConexionServidor ModoLabelConexionServidor
        {
            get { return _ModoLabelConexionServidor; }
            set
            {
                _ModoLabelConexionServidor = value;
                // Both connection flags follow the mode, so they can never both be true.
                _ConectandoConServidor = value == TModoLabelConexionServidor.Contectando;
                _ConectadoConServidor = value == TModoLabelConexionServidor.Conectado;
                if (value == TModoLabelConexionServidor.Contectando)
                {
                    // The connecting state leaves the label to ActualizarLabelConexionServidor.
                    ActualizarLabelConexionServidor();
                    return;
                }
                // Any mode other than Conectado shows the cannot-connect text and the warning
                // image.
                _TSConexionServidor.Text = value == TModoLabelConexionServidor.Conectado
                    ? _ConfiguracionNucleo.DireccionServidor.ToString()
                    : Resources.FContenedorCliente_ImposibleConexion;
                _TSConexionServidor.Image = PGUtilidades.GenerarBitmapDeImagen(value == TModoLabelConexionServidor.Conectado ? Resources.Aceptar : Resources.Warning, new Size(16, 16));
            }
        }
        #endregion
    }

    /// <summary>A progress bar for the status bar: a value between a minimum and a maximum, or a running marquee.</summary>
    public class PGControlProgreso : ProgressBar
    {
        public enum ModoProgreso { Progreso, Continuo }

        public ModoProgreso Modo
        {
            // Marquee reads as Continuo; every other style reads as Progreso.
            get { return Style == ProgressBarStyle.Marquee ? ModoProgreso.Continuo : ModoProgreso.Progreso; }
            set { Style = value == ModoProgreso.Continuo ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous; }
        }

        public int ValorMaximo { get { return Maximum; } set { Maximum = value; } }
        public int ValorMinimo { get { return Minimum; } set { Minimum = value; } }
        /// <summary>
        /// The value is clamped into the range, because ProgressBar throws on a Value outside
        /// Minimum..Maximum. For example, with 0..100, 150 becomes 100 and -5 becomes 0.
        /// </summary>
        public int ValorActual { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
    }
}
