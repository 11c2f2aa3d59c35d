/*
 * Implements the client-container side of the form: it opens entity windows modally, passes
 * searches on to PGBuscador, composes toolbar icons, sends notification emails and keeps a TCP
 * event link with a server. Events from the TCP client are moved onto the UI thread and handed to
 * every open window that implements PGIReceptorEventos and accepts the event's type, using a
 * per-receiver cache of accepted classes. A timer reconnects silently on each tick and, while
 * reception checking is on, restarts the client after more than 15 seconds without events.
 * Connection-state changes update the status label and the open windows' texts, and report to the
 * server which licensed sections have a receiver window open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Linq;
using BD;
using log4net.Core;
using System.Collections;
using System.Data;
using System.Data.Linq.Mapping;
using System.Collections.Concurrent;
using System.Drawing;
using System.Security.Cryptography;
using Eventos;

namespace PelveBex
{
    public partial class PGFContenedorCliente : KryptonForm, PGIContenedorCliente
    {
        #region PGIContenedorCliente
        /// <summary>
        /// Keeps one reusable modal dialog per entity class in _ClaseEntidad and _DialogoModal. A
        /// different class (or the first call) disposes the old dialog and builds a new window from
        /// the class mapping; the same class reloads the existing window with Cargar(id). Example:
        /// calls with A, A, B create A's dialog once, reuse it, then dispose it for B. Returns the
        /// window's ID only when the dialog closes with OK, otherwise null.
        /// </summary>
        int? PGIContenedorCliente.AbrirEntidadModalStatic(Type claseEntidad, int? id)
        {
            PGVentanaEntidad ventana = null;
            if ((_ClaseEntidad == null) || (_ClaseEntidad != claseEntidad))
            {
                if (_DialogoModal != null)
                {
                    // The hosted control is disposed along with the dialog before both are
                    // replaced.
                    _DialogoModal.Control.Dispose();
                    _DialogoModal.Dispose();
                }

                _ClaseEntidad = claseEntidad;
                ventana = ((PGVentanaEntidad)Activator.CreateInstance(ClaseVentanaDeClaseEntidad(claseEntidad)));
                ventana.EsVentanaEstatica = true;
                _DialogoModal = ventana.AbrirVentanaModal(id);
            }
            else
            {
                // This branch relies on _DialogoModal having been set whenever _ClaseEntidad is
                // non-null, since both are assigned together above.
                ventana = _DialogoModal.Control as PGVentanaEntidad;
                ventana.EsVentanaEstatica = true;
                ventana.Cargar(id);
            }

            // Blocks until the user closes the dialog, owned by the main window.
            _DialogoModal.ShowDialog(_VentanaPrincipal);
            if (_DialogoModal.DialogResult != DialogResult.OK)
            {
                return null;
            }
            else
            {

                return ventana.ID;
            }
        }
        /// <summary>
        /// Builds a fresh window on each call, disposes the data context its entity created, and
        /// swaps in the caller's bd flagged with UsaDCExterno. It also marks the entity as opened
        /// from the zone tree and hands it the resource configuration list. The window is disposed
        /// after the modal call, and that call's result is returned.
        /// </summary>
        int? PGIContenedorCliente.AbrirEntidadModalDesdeArbolZonas(Type claseEntidad, int? id, BD.BDDataContext bd, object listaConfiguracionRecursos)
        {
            PGVentanaEntidad ventana = ((PGVentanaEntidad)Activator.CreateInstance(ClaseVentanaDeClaseEntidad(claseEntidad)));
            ((ventana.Entidad as PGEntidadBD).DC as BD.BDDataContext).Dispose();
            (ventana.Entidad as PGEntidadBD).DC = bd;
            (ventana.Entidad as PGEntidadBD).UsaDCExterno = true;
            (ventana.Entidad as PGEntidadBD).AbiertoDesdeArbolDeZonas = true;
            (ventana.Entidad as PGEntidadBD).ListaConfiguracionRecursos = listaConfiguracionRecursos;
            // The ID returned by the window's own modal flow is kept before the window is
            // disposed.
            int? idRetorno = ventana.AbrirEntidadModal(id);
            ventana.Dispose();
            GC.Collect();
            return idRetorno;
        }
        /// <summary>
        /// Same data-context swap as the zone-tree variant, without the zone-tree flags, and it
        /// calls the window's CrearEntidadModal instead of opening an existing id.
        /// </summary>
        int? PGIContenedorCliente.CrearEntidadModal(Type claseEntidad, BD.BDDataContext bd)
        {
            PGVentanaEntidad ventana = ((PGVentanaEntidad)Activator.CreateInstance(ClaseVentanaDeClaseEntidad(claseEntidad)));
            ((ventana.Entidad as PGEntidadBD).DC as BD.BDDataContext).Dispose();
            (ventana.Entidad as PGEntidadBD).DC = bd;
            (ventana.Entidad as PGEntidadBD).UsaDCExterno = true;
            // The ID returned by the window's creation flow is kept before the window is disposed.
            int? idRetorno = ventana.CrearEntidadModal();
            ventana.Dispose();
            GC.Collect();
            return idRetorno;
        }
        /// <summary>
        /// The four search members call the static PGBuscador methods directly. The singular forms
        /// return one nullable id; the plural forms return a list.
        /// </summary>
        int? PGIContenedorCliente.BuscarElementoModal(PGConfigBuscador configuracion)
        {
            return PGBuscador.BuscarElementoModal(configuracion);
        }
        List<int> PGIContenedorCliente.BuscarElementosModal(PGConfigBuscador configuracion)
        {
            return PGBuscador.BuscarElementosModal(configuracion);
        }
        int? PGIContenedorCliente.BuscarEntidadModal(Type claseEntidad)
        {
            return PGBuscador.BuscarEntidadModal(claseEntidad);
        }
        List<int> PGIContenedorCliente.BuscarEntidadesModal(Type claseEntidad)
        {
            return PGBuscador.BuscarEntidadesModal(claseEntidad);
        }
        /// <summary>
        /// The event is sent only while the client reports Conectado. In any other state it is
        /// dropped with no queueing and no error.
        /// </summary>
        void PGIContenedorCliente.EnviarEventoAlServidor(PGEvento evento)
        {
            if (_ClienteEventosTCP.EstadoConexion == PGClienteEventosTCP.TEstadoConexion.Conectado)
            {
                _ClienteEventosTCP.EnviarEvento(evento);
            }

        }
        /// <summary>
        /// Refreshes the session reports for the current _Sesion.
        /// </summary>
        void PGIContenedorCliente.ActualizarInformesSesion()
        {
            ActualizarInformesSesion(_Sesion);
        }
        PGConfiguracionNucleo PGIContenedorCliente.ConfiguracionNucleo
        {
            get
            {
                return _ConfiguracionNucleo;
            }
        }
        /// <summary>
        /// If the sizes differ, the background is regenerated at tamaño. The icon is then drawn
        /// unscaled at the centre. When the sizes already match, drawing happens directly on the
        /// caller's imagenFondo bitmap. With a null icon, the background is returned without any
        /// overlay.
        /// </summary>
        public Bitmap CrearIconoCompuesto(Bitmap imagenFondo, Bitmap bIcono, Size tamaño)
        {
            Image imagen = imagenFondo;
            if (tamaño != imagenFondo.Size)
            {
                imagen = PGUtilidades.GenerarBitmapDeImagen(imagen, tamaño);
            }
            if (bIcono != null)
            {

                Graphics g = Graphics.FromImage(imagen);
                // DrawImageUnscaled sizes the image from its DPI, so matching the resolutions
                // makes the icon keep its pixel size on the target.
                bIcono.SetResolution(imagen.HorizontalResolution, imagen.VerticalResolution);

                // The offsets use integer division. Example: tamaño 32x32 with a 16x16 icon gives
                // (8,8); a 33-pixel width gives 17/2 = 8.
                g.DrawImageUnscaled(bIcono, new Point((tamaño.Width - bIcono.Width) / 2, (tamaño.Height - bIcono.Height) / 2));
                g.Dispose();
            }
            return (imagen as System.Drawing.Bitmap);
        }
        /// <summary>
        /// Each PGTipoIcono value is checked against its own resource in a separate if. A value
        /// that matches none leaves bIcono null. Aviso takes the Warning resource rather than an
        /// MI_ one. The overlay goes through GenerarBitmapDeImagen with the same tamaño as the
        /// background before the bitmap overload combines them.
        /// </summary>
        public Bitmap CrearIconoCompuesto(Image imagen, PGTipoIcono tipoIcono, Size tamaño)
        {
            Bitmap bIcono = null;
            if (tipoIcono == PGTipoIcono.Buscar)
            {
                bIcono = PelveBex.Properties.Resources.MI_Buscar;
            }
            if (tipoIcono == PGTipoIcono.Accion_Generica)
            {
                bIcono = PelveBex.Properties.Resources.MI_AccionGenerica;
            }
            if (tipoIcono == PGTipoIcono.Añadir)
            {
                bIcono = PelveBex.Properties.Resources.MI_Añadir;
            }
            if (tipoIcono == PGTipoIcono.Eliminar)
            {
                bIcono = PelveBex.Properties.Resources.MI_Eliminar;
            }
            if (tipoIcono == PGTipoIcono.Asignar)
            {
                bIcono = PelveBex.Properties.Resources.MI_Asignar;
            }
            if (tipoIcono == PGTipoIcono.Desasignar)
            {
                bIcono = PelveBex.Properties.Resources.MI_Desasignar;
            }
            if (tipoIcono == PGTipoIcono.Editar)
            {
                bIcono = PelveBex.Properties.Resources.MI_Editar;
            }
            if (tipoIcono == PGTipoIcono.Informe)
            {
                bIcono = PelveBex.Properties.Resources.MI_Informe;
            }
            if (tipoIcono == PGTipoIcono.Configurar)
            {
                bIcono = PelveBex.Properties.Resources.MI_Configurar;
            }
            if (tipoIcono == PGTipoIcono.Verificar)
            {
                bIcono = PelveBex.Properties.Resources.MI_Verificar;
            }
            if (tipoIcono == PGTipoIcono.Abrir)
            {
                bIcono = PelveBex.Properties.Resources.MI_Abrir;
            }
            if (tipoIcono == PGTipoIcono.Informar)
            {
                bIcono = PelveBex.Properties.Resources.MI_Informar;
            }
            if (tipoIcono == PGTipoIcono.Preguntar)
            {
                bIcono = PelveBex.Properties.Resources.MI_Preguntar;
            }
            if (tipoIcono == PGTipoIcono.Bloquear)
            {
                bIcono = PelveBex.Properties.Resources.MI_Bloquear;
            }
            if (tipoIcono == PGTipoIcono.Intercambiar)
            {
                bIcono = PelveBex.Properties.Resources.MI_Intercambiar;
            }
            if (tipoIcono == PGTipoIcono.Aviso)
            {
                bIcono = PelveBex.Properties.Resources.Warning;
            }
            return CrearIconoCompuesto((imagen as System.Drawing.Bitmap), PGUtilidades.GenerarBitmapDeImagen(bIcono, tamaño), tamaño);
        }
        /// <summary>
        /// Uses the Imagen of the window info registered for the entity class as the background.
        /// </summary>
        public Bitmap CrearIconoCompuesto(Type claseEntidad, PGTipoIcono tipoIcono, Size tamaño)
        {
            InfoVentanaCliente infoVentana = InfoVentanaDeClaseEntidad(claseEntidad);
            return CrearIconoCompuesto(infoVentana.Imagen, tipoIcono, tamaño);
        }

        /// <summary>
        /// Builds a notification of type Otros with no image. Responsable is the full name of the
        /// person whose worker record has the session's user id, followed by the email in
        /// parentheses when there is one. The completion handler is attached before
        /// NotificarPorEmail starts. Any exception in this block, including from the lookup, ends
        /// in an error message box.
        /// </summary>
        void PGIContenedorCliente.EnviarEmailNotificacion(string cabecera, string cuerpo)
        {
            try
            {
                PGNotificador notificador = new PGNotificador();
                notificador.Imagen = null;
                notificador.Tipo = PGNotificador.TipoNotificacion.Otros;
                notificador.Cabecera = cabecera;
                notificador.Cuerpo = cuerpo;
                // A separate BDDataContext is created just for this lookup.
                PAC_Persona persona = new BDDataContext().PAC_Personas.FirstOrDefault(o => o.TRA_Trabajador != null && o.TRA_Trabajador.IDUsuario == _Sesion.IDUsuario);
                notificador.Responsable = persona.NombreCompleto;
                if (persona.Email != null)
                {
                    notificador.Responsable += " (" + persona.Email + ")";
                }
                notificador.EnvioNotificacionFinalizado += new PGNotificador.Delegate_EnvioNotificacionFinalizado(notificador_EnvioNotificacionFinalizado);
                notificador.NotificarPorEmail(null, false);

            }
            catch (Exception ex)
            {
                PGMessageBox.Error(PelveBex.Properties.Resources.FContenedorCliente_ErrorEnvioInforme + "\n" + ex.Message, "Error Enviando Informe");
            }
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Rebuilt on each access from VentanasAbiertas in their order, keeping only the windows
        /// that implement PGIReceptorEventos.
        /// </summary>
        IEnumerable<PGIReceptorEventos> ReceptoresEventos
        {
            get
            {
                List<PGIReceptorEventos> lista = new List<PGIReceptorEventos>();
                foreach (PGVentanaCliente ventana in this.VentanasAbiertas)
                {
                    if (ventana is PGIReceptorEventos)
                    {
                        lista.Add((ventana as PGIReceptorEventos));
                    }
                }
                return lista;
            }
        }
        /// <summary>
        /// Runs on the UI thread. A connection-string event only stores the string and returns, so
        /// it reaches no window and skips DoEvents. Any other event goes to each receiver whose
        /// accepted-class list contains the event's exact runtime type.
        /// </summary>
        private void OnEventoRecibidoServidor(PGEvento evento)
        {
            if (evento is PGEvento_InformarConexionBD)
            {
                PGLog.LogInfo("Se ha recibido la conexión a la BD del servidor.");
                _CadenaConexionRecibidaDeServidor = (evento as PGEvento_InformarConexionBD).CadenaConexion;
                return;
            }
            else
            {
                foreach (PGIReceptorEventos ventana in this.ReceptoresEventos)
                {
                    // The list is computed the first time a receiver instance is seen and cached
                    // under it. Later changes to that receiver's ClasesEventoRecepcion are not
                    // picked up.
                    if (!_ListaRecepcionEventosPorReceptor.ContainsKey(ventana))
                    {
                        _ListaRecepcionEventosPorReceptor.Add(ventana, PGObjetoSerializableXML.ListarTodasLasClasesConHijas(ventana.ClasesEventoRecepcion));
                    }

                    // The event's exact type is looked up in the list that
                    // ListarTodasLasClasesConHijas builds from the receiver's declared classes.
                    if (_ListaRecepcionEventosPorReceptor[ventana].Contains(evento.GetType()))
                    {
                        // Exceptions are handled per receiver, so one failing window does not stop
                        // delivery to the remaining receivers.
                        try
                        {
                            ventana.ProcesarEvento(evento);
                        }
                        catch (Exception ex)
                        {
                            TratarExcepcionGenerica(ex);
                        }
                    }
                }
            }
            // Pumps pending window messages after delivery.
            Application.DoEvents();
        }
        /// <summary>
        /// The timer is stopped while the tick runs and started again at the end, so the next
        /// interval counts from the end of this work.
        /// </summary>
        private void _Timer_ComprobacionServidor_Tick(object sender, EventArgs e)
        {
            _Timer_Timer_ComprobacionServidor.Stop();
            // The watchdog only runs while _UltimaFechaRecepcionEvento has a value. Example: last
            // event 20 s ago gives 20 > 15, so it restarts; at exactly 15 s it does not. The
            // timestamp is reset before the restart so the next tick does not fire again at once.
            if (_UltimaFechaRecepcionEvento != null)
            {
                TimeSpan tiempoSinRecibirEventos = DateTime.Now - _UltimaFechaRecepcionEvento.Value;
                if (tiempoSinRecibirEventos.TotalSeconds > 15)
                {
                    PGLog.LogInfo("##############Ha pasado el tiempo máximo permitido sin recibir eventos. Reiniciando la comunicación con el servidor");
                    _UltimaFechaRecepcionEvento = DateTime.Now;
                    FinalizarClienteEventosTCP();
                    IniciarClienteEventosTCP();
                    PGLog.LogInfo("*************Comunicación con el servidor reinicializada");
                }
            }
            // Every tick then calls Conectar in silent mode, so reconnect attempts do not switch
            // the label to Conectando.
            ComprobarConexionConServidor(true);
            //Forzar la información de la conexión
            bool? conectado = _ClienteEventosTCP.Conectado;
            _Timer_Timer_ComprobacionServidor.Start();
        }
        #endregion

        /// <summary>
        /// Only the connecting case is handled here; in any other state the label is left
        /// unchanged.
        /// </summary>
        private void ActualizarLabelConexionServidor()
        {

            if (_ConectandoConServidor)
            {
                _TSConexionServidor.Text = PelveBex.Properties.Resources.FContenedorCliente_ComprobandoConexionServidor + " ..";
                _TSConexionServidor.Image = PGUtilidades.GenerarBitmapDeImagen(Properties.Resources.Lupa, new Size(16, 16));
            }
        }
        /// <summary>
        /// Only receiver windows are touched: they get an empty text when connected and the
        /// no-server message otherwise.
        /// </summary>
        private void ActualizarEstadoConexionServidorVentanasAbiertas()
        {
            foreach (PGVentanaCliente ventana in VentanasAbiertas)
            {
                if (ventana is PGIReceptorEventos)
                {
                    if (_ClienteEventosTCP.EstadoConexion == PGClienteEventosTCP.TEstadoConexion.Conectado)
                    {
                        ventana.TextoEspecial = "";
                    }
                    else
                    {
                        ventana.TextoEspecial = PelveBex.Properties.Resources.FContenedorCliente_VentanaSinServidor;
                    }
                }
            }
        }
        /// <summary>
        /// The silent flag applies to the next state change; the handler sets it back to false
        /// after every change.
        /// </summary>
        private void ComprobarConexionConServidor(bool silencioso)
        {
            _ModoSilenciosoNotificacionConexionServidor = silencioso;
            _ClienteEventosTCP.Conectar(_ConfiguracionNucleo.DireccionServidor);
        }
        /// <summary>
        /// With refrescar, it first sends Activo=false for the section of each open receiver
        /// window. Then it sends one event per licensed section: Activo=true with the window's
        /// accepted class names when an open receiver belongs to that section, otherwise false. An
        /// exception stops the remaining sends without any report.
        /// </summary>
        private void NotificarEstadoApartadosServidor(bool refrescar)
        {


            try
            {
                if (refrescar)
                {
                    foreach (PGVentanaCliente ventana in VentanasAbiertas.Where(v => v is PGIReceptorEventos))
                    {
                        PGApartado apartado = this.ApartadoDeVentana(ventana);
                        if (apartado != null)
                        {
                            PGEvento_InformarActivacionApartado eAct = new PGEvento_InformarActivacionApartado();
                            eAct.IDApartado = apartado.ID;
                            eAct.IDUsuario = _Sesion.IDUsuario;
                            eAct.IDRecurso = _Sesion.IDPCCliente;
                            // This deactivation goes out before the full status loop below, so the
                            // server receives the off state first and then the current one.
                            eAct.Activo = false;
                            (this as PGIContenedorCliente).EnviarEventoAlServidor(eAct);
                        }
                    }
                }

                foreach (PGApartado apartado in _ApartadosLicenciados)
                {
                    // Takes the first open receiver window whose section id matches this licensed
                    // section.
                    PGVentanaCliente ventana = VentanasAbiertas.
                    FirstOrDefault(v => (v is PGIReceptorEventos) && ApartadoDeVentana(v) != null && ApartadoDeVentana(v).ID == apartado.ID);
                    PGEvento_InformarActivacionApartado eventoApartado = new PGEvento_InformarActivacionApartado();
                    eventoApartado.IDApartado = apartado.ID;
                    if (_Sesion != null)
                    {
                        eventoApartado.IDUsuario = _Sesion.IDUsuario;
                        eventoApartado.Perfiles = _Sesion.Perfiles.Select(pu => pu.ID).ToList();
                    }
                    if (ventana == null)
                    {
                        eventoApartado.Activo = false;
                    }
                    else
                    {
                        eventoApartado.Activo = true;
                        // Only simple type names (Type.Name) are sent, without namespaces.
                        eventoApartado.ListaRecepcionEventos = (ventana as PGIReceptorEventos).ClasesEventoRecepcion.Select(t => t.Name).ToList();
                    }
                    eventoApartado.IDRecurso = _Sesion.IDPCCliente;
                    (this as PGIContenedorCliente).EnviarEventoAlServidor(eventoApartado);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// A left click opens an editor for the server IP and port, unless the label is in the
        /// connecting state. The dialog text depends on whether the client is currently connected.
        /// Cancel disposes the dialog and returns. Accept stores a new PGDireccionTCP, with the
        /// port parsed by int.Parse, and reconnects in non-silent mode so the label shows the
        /// attempt.
        /// </summary>
        private void _TSConexionServidor_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == System.Windows.Forms.MouseButtons.Left) &&
                (ModoLabelConexionServidor != TModoLabelConexionServidor.Contectando))
            {
                string texto = PelveBex.Properties.Resources.FContenedorCliente_ImposibleConexion;
                if (_ConectadoConServidor.Value)
                {
                    texto = PelveBex.Properties.Resources.FContenedorCliente_CambioConexionServidor;
                }
                GestorClase ctrlConfiguracion = new GestorClase();
                ctrlConfiguracion.TextoCabecera = PelveBex.Properties.Resources.FContenedorCliente_ParametrosServidor;
                ctrlConfiguracion.MostrarCabecera = true;
                ctrlConfiguracion.OrigenDatos = new GestorClase.OrigenDatos_Objeto(_ConfiguracionNucleo.DireccionServidor);
                ctrlConfiguracion.AutoValidate = AutoValidate.EnablePreventFocusChange;
                ctrlConfiguracion.RegenerarConfiguracionDefecto();
                ctrlConfiguracion.EscribirDatosEnControles();
                // Both fields are made mandatory before the dialog is shown.
                ctrlConfiguracion["IP"].Obligatorio = true;
                ctrlConfiguracion["Puerto"].Obligatorio = true;
                PGDialogoModal p = new PGDialogoModal();
                if (!p.Mostrar(texto, texto, ctrlConfiguracion))
                {
                    p.Dispose();
                    return;
                }
                else
                {
                    _ConfiguracionNucleo.DireccionServidor = new PGDireccionTCP(
                        (string)ctrlConfiguracion.CampoNombre("IP").Valor,
                        int.Parse(ctrlConfiguracion.CampoNombre("Puerto").Valor.ToString()));
                    ComprobarConexionConServidor(false);
                }
                p.Dispose();
            }
        }
        /// <summary>
        /// Creates a new client, attaches the four handlers and connects to the configured address.
        /// The watchdog calls FinalizarClienteEventosTCP on the old instance before replacing it
        /// through this method.
        /// </summary>
        private void IniciarClienteEventosTCP()
        {
            _ClienteEventosTCP = new PGClienteEventosTCP();
            _ClienteEventosTCP.EstadoConexionModificado += new PGClienteEventosTCP.Delegate_ResultadoConexion(_ClienteEventosTCP_EstadoConexionModificado);
            _ClienteEventosTCP.EventoEnviadoFallido += new PGClienteEventosTCP.Delegate_EventoEnviadoFallido(_ClienteEventosTCP_EventoEnviadoFallido);
            _ClienteEventosTCP.EventoRecibido += new PGClienteEventosTCP.Delegate_EventoRecibido(_ClienteEventosTCP_EventoRecibido);
            _ClienteEventosTCP.EventoRecibidoFallido += new PGClienteEventosTCP.Delegate_EventoRecibidoFallido(_ClienteEventosTCP_EventoRecibidoFallido);
            _ClienteEventosTCP.Conectar(_ConfiguracionNucleo.DireccionServidor);
        }
        /// <summary>
        /// The client may raise this off the UI thread, so the handler calls itself again through a
        /// synchronous Invoke. Conectado sets the label, reports section status without the refresh
        /// step, updates the windows and resets the watchdog time if checking is on. Conectando
        /// changes the label only when not silent. Desconectado sets the label, updates the windows
        /// and clears the timestamp, which pauses the watchdog.
        /// </summary>
        private void _ClienteEventosTCP_EstadoConexionModificado(PGClienteEventosTCP.TEstadoConexion estado)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Delegate_ClienteEventosTCP_EstadoConexionModificado(_ClienteEventosTCP_EstadoConexionModificado), new object[] { estado });
            }
            else
            {
                if (estado == PGClienteEventosTCP.TEstadoConexion.Conectado)
                {
                    ModoLabelConexionServidor = TModoLabelConexionServidor.Conectado;

                    NotificarEstadoApartadosServidor(false);
                    ActualizarEstadoConexionServidorVentanasAbiertas();

                    if (ComprobandoRecepcionEventos)
                    {
                        _UltimaFechaRecepcionEvento = DateTime.Now;
                    }
                }
                if ((estado == PGClienteEventosTCP.TEstadoConexion.Conectando) && (!_ModoSilenciosoNotificacionConexionServidor))
                {
                    ModoLabelConexionServidor = TModoLabelConexionServidor.Contectando;

                }
                if (estado == PGClienteEventosTCP.TEstadoConexion.Desconectado)
                {
                    ModoLabelConexionServidor = TModoLabelConexionServidor.No_Conectado;
                    ActualizarEstadoConexionServidorVentanasAbiertas();
                    _UltimaFechaRecepcionEvento = null;
                }
                _ModoSilenciosoNotificacionConexionServidor = false;

            }
        }
        /// <summary>
        /// Receive failures are only logged.
        /// </summary>
        private void _ClienteEventosTCP_EventoRecibidoFallido(PGDireccionTCP direccion, Exception ex)
        {
            PGLog.LogError("Error al recibir evento de " + direccion.ToString() + ".", ex);
        }
        /// <summary>
        /// The timestamp is updated on the calling thread before marshalling, so the watchdog sees
        /// the arrival even if the UI dispatch is delayed.
        /// </summary>
        private void _ClienteEventosTCP_EventoRecibido(PGClienteEventosTCP servidor, PGEvento evento)
        {
            if (ComprobandoRecepcionEventos)
            {
                _UltimaFechaRecepcionEvento = DateTime.Now;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new Delegate_EventoRecibido(OnEventoRecibidoServidor), new object[] { evento });
            }
            else
            {
                OnEventoRecibidoServidor(evento);
            }
        }
        /// <summary>
        /// Send failures are only logged with the event name and address; nothing is retried.
        /// </summary>
        private void _ClienteEventosTCP_EventoEnviadoFallido(PGDireccionTCP direccion, PGEvento evento, Exception ex)
        {
            PGLog.LogError("Error al enviar evento " + evento.NombreEvento + " a la dirección " + direccion.ToString(), ex);
        }
        /// <summary>
        /// Disconnects the current client; the instance stays assigned to _ClienteEventosTCP.
        /// </summary>
        private void FinalizarClienteEventosTCP()
        {
            _ClienteEventosTCP.Desconectar();
        }
        /// <summary>
        /// Turns on the watchdog. Setting the time to now makes the 15-second window start from
        /// this call.
        /// </summary>
        public void InicializarComprobacionRecepcionEventos()
        {
            ComprobandoRecepcionEventos = true;
            _UltimaFechaRecepcionEvento = DateTime.Now;
        }
        /// <summary>
        /// Clearing the timestamp disables the 15-second check in the timer tick.
        /// </summary>
        public void FinalizarcomprobacionRecepcionEventos()
        {
            ComprobandoRecepcionEventos = false;
            _UltimaFechaRecepcionEvento = null;
        }
        /// <summary>
        /// Disposes the components container when disposing, then lets the base form release its
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
