/*
 * Handles the main container window's ribbon buttons, menu items and option dialogs, and
 * implements the container interface that client windows use to open, find and close entity and
 * search windows and to report progress. Most ribbon actions wrap one call on the active window
 * between ComenzarProgresoAccion and FinalizarProgresoAccion, which drive the status text, the
 * wait cursor and the progress bar. Session options and general settings are edited in a
 * GestorClase shown inside a PGDialogoModal, whose OnAceptar handler reads and validates the
 * controls and returns false to keep the dialog open. Error reporting shares the screenshot in
 * _PantallaAplicacion: it is captured when a notification is requested or TratarExcepcionGenerica
 * handles an exception, then attached to a PGNotificador whose completion handler shows the
 * outcome. Entity and search windows are looked up before being created, so an open one is brought
 * forward instead of duplicated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Navigator;

using PelveBex.Properties;


namespace PelveBex
{
	/// <summary>
	/// Ventana que actuará de contenedor principal. Cliendo en ella cada una de las ventanas
	/// de cliente que soporta la aplicación. El comportamiento visual de ésta será de 
	/// patrón MDI (Multi Document Interface).
	/// </summary>
	public partial class PGFContenedorCliente : KryptonForm, PGIContenedorCliente
    {
        #region EVENTOS_DE_LOS_BOTONES_DEL_RIBBON

        /// <summary>
        /// Saves the active window inside a progress bracket, then refreshes the tab names before
        /// ending the progress; it is the only ribbon action here that refreshes tabs after its
        /// call.
        /// </summary>
        private void _RibbonBotonGuardar_Click(object sender, EventArgs e)
        {
            ((PGIContenedorCliente)this).ComenzarProgresoAccion(Resources.FContenedorCliente_GuardandoDatos + " ..");
            (VentanaActiva as PGIFormulario).OnBotonGuardar();
            ActualizarNombresTab();
            ((PGIContenedorCliente)this).FinalizarProgresoAccion();
        }

        /// <summary>
        /// Discards pending changes by calling OnBotonDeshacer on the active window, with the
        /// status text showing the action until FinalizarProgresoAccion resets it.
        /// </summary>
        private void _RibbonBotonDescartarCambios_Click(object sender, EventArgs e)
        {
            ((PGIContenedorCliente)this).ComenzarProgresoAccion(Resources.FContenedorCliente_DescartandoCambios + " ..");
            (VentanaActiva as PGIFormulario).OnBotonDeshacer();
            ((PGIContenedorCliente)this).FinalizarProgresoAccion();
        }

        /// <summary>
        /// Reloads the active window's data through OnBotonActualizar inside the same progress
        /// bracket as the other ribbon actions.
        /// </summary>
        private void _RibbonBotonActualizar_Click(object sender, EventArgs e)
        {
            ((PGIContenedorCliente)this).ComenzarProgresoAccion(Resources.FContenedorCliente_ActualizandoDatos + " ..");
            (VentanaActiva as PGIFormulario).OnBotonActualizar();
            ((PGIContenedorCliente)this).FinalizarProgresoAccion();
        }

        /// <summary>
        /// Prints the active window through OnBotonImprimir inside a progress bracket.
        /// </summary>
        private void _RibbonBotonImprimir_Click(object sender, EventArgs e)
        {
            ((PGIContenedorCliente)this).ComenzarProgresoAccion(Resources.FContenedorCliente_ImprimendoDatos + " ..");
            (VentanaActiva as PGIFormulario).OnBotonImprimir();
            ((PGIContenedorCliente)this).FinalizarProgresoAccion();
        }

        private void _RibbonBotonAyuda_Click(object sender, EventArgs e)
        {
            // The relative path is resolved against the process working directory, and the file
            // opens in whatever program the shell associates with it.
            System.Diagnostics.Process.Start(@"Manual.pdf");
        }

        private void _RibbonBotonCerrarActual_Click(object sender, EventArgs e)
        {
            ((PGIContenedorCliente)this).ComenzarProgresoAccion(Resources.FContenedorCliente_CerrandoVentana + " ..");
            // Closing is skipped when no window is active, but the progress is still finalized so
            // the wait cursor is cleared either way.
            if (VentanaActiva != null)
            {
                VentanaActiva.Close();
            }
            ((PGIContenedorCliente)this).FinalizarProgresoAccion();
        }

        private void _RibbonBotonCerrarTodo_Click(object sender, EventArgs e)
        {
            CerrarTodo();
        }

        private void _RibbonBotonVerMenu_Click(object sender, EventArgs e)
        {
            // Flips only the side menu panel; Compactado is not changed, so the panel and the flag
            // can disagree until the next compact toggle sets both again.
            _SplitterPrincipal.Panel1Collapsed = !_SplitterPrincipal.Panel1Collapsed;
        }

        private void _RibbonBotonVentanaInicio_Click(object sender, EventArgs e)
        {
            ActivarVentanaMenuInicio(true);
        }

        private void _RibbonMiniBotonCompactar_Click(object sender, EventArgs e)
        {
            // Compact mode flips one flag and applies it to both the side panel and the ribbon, so
            // both are collapsed or both shown after this handler runs.
            Compactado = !Compactado;
            _SplitterPrincipal.Panel1Collapsed = Compactado;
            _RibbonMenu.MinimizedMode = Compactado;
        }

        private void _RibbonBotonBloquearSesion_Click(object sender, EventArgs e)
        {
            BloquearSesion();
        }

        /// <summary>
        /// Closing the session shows the login window; the same call is made by the _BCerrarSesion
        /// button below.
        /// </summary>
        private void _RibbonBotonCerrarSesion_Click(object sender, EventArgs e)
        {
            MostrarVentanaLogin();
        }

        private void _RibbonBotonCerrarAplicación_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void _BCerrarSesion_Click(object sender, EventArgs e)
        {
            MostrarVentanaLogin();
        }

        private void _RibbonBotonConfiguracion_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the session options dialog, returning without showing anything when there is no
        /// session or the user row no longer exists. Saving is done in
        /// dialogoOpcionesSesion_OnAceptar, which opens its own data context; this one only checks
        /// that the user exists.
        /// </summary>
        private void _RibbonGrupoSesión_DialogBoxLauncherClick(object sender, EventArgs e)
        {
            if (_Sesion == null)
            {
                return;
            }

            using( BD.BDDataContext dc= new BD.BDDataContext())
            {
                var u= dc.PGT_Usuarios.FirstOrDefault(o => o.ID == _Sesion.IDUsuario);
                if (u == null)
                {
                    return;
                }

                // Three optional password fields and one required auto-lock field; leaving all
                // password fields empty changes only the auto-lock time.
                GestorClase gf = new GestorClase();
                gf.TextoCabecera = Resources.FContenedorCliente_OpcionesSesion;
                gf.MostrarCabecera = true;

                GestorClase.CampoTexto campoPasswordAnterior= new GestorClase.CampoTexto(Resources.FContenedorCliente_ContraseñaAnterior,
                                                    "CONTRASEÑA_ANTERIOR", Resources.FContenedorCliente_ContraseñaAnterior_D,
                                                    false);
                GestorClase.CampoTexto campoPasswordNueva = new GestorClase.CampoTexto(Resources.FContenedorCliente_ContraseñaNueva,
                                                    "CONTRASEÑA_NUEVA", Resources.FContenedorCliente_ContraseñaNueva_D,
                                                    false);
                GestorClase.CampoTexto campoPasswordConfirmar = new GestorClase.CampoTexto(Resources.FContenedorCliente_RepitaContraseña,
                                                    "CONTRASEÑA_CONFIRMAR", Resources.FContenedorCliente_RepitaContraseña_D,
                                                    false);
                GestorClase.CampoNumero campoTiempoAutoBloqSesion = new GestorClase.CampoNumero(Resources.PGFContenedorCliente_MinutosParaAutoBloqueoDeSesion,
                                                    "TIEMPO_AUTOBLOQUEO", Resources.PGFContenedorCliente_LaSesionDeUsuarioSeAutobloquearaCuandoNoSeUseL_Etc,
                                                    false);
                // Preloads the current auto-lock minutes so accepting without edits keeps the same
                // value.
                campoTiempoAutoBloqSesion.Valor = _OpcionesUsuario.TAutoBloqueSesionMinutos;
                campoPasswordAnterior.Obligatorio = false;
                campoPasswordNueva.Obligatorio = false;
                campoPasswordConfirmar.Obligatorio = false;
                campoTiempoAutoBloqSesion.Obligatorio = true;
                campoPasswordAnterior.Password = true;
                campoPasswordNueva.Password = true;
                campoPasswordConfirmar.Password = true;

                gf.Configuracion.Add(new GestorClase.CampoRotulo(Resources.FContenedorCliente_CambioContraseña));
                // EnablePreventFocusChange keeps focus on a field whose validation fails.
                gf.AutoValidate = AutoValidate.EnablePreventFocusChange;
                gf.Configuracion.Add(campoPasswordAnterior);
                gf.Configuracion.Add(campoPasswordNueva);
                gf.Configuracion.Add(campoPasswordConfirmar);
                gf.Configuracion.Add(campoTiempoAutoBloqSesion);
                gf.Width = 350;

                // The accept handler runs before the dialog closes; if it returns false the dialog
                // stays open. The dialog is disposed on both the cancelled and accepted paths.
                PGDialogoModal di = new PGDialogoModal();
                di.OnAceptar += dialogoOpcionesSesion_OnAceptar;
                if (!di.Mostrar(Resources.FContenedorCliente_OpcionesSesion, Resources.FContenedorCliente_OpcionesSesion_D, gf))
                {
                    di.Dispose();
                    return;
                }
                di.Dispose();
            }
        }

        /// <summary>
        /// Same session options dialog, reached from a button instead of the ribbon group launcher.
        /// </summary>
        private void _BOpcionesSesion_Click(object sender, EventArgs e)
        {
            _RibbonGrupoSesión_DialogBoxLauncherClick(sender, e);
        }

        #endregion

        #region EVENTOS_DEL_FORMULARIO
        /// <summary>
        /// One handler is shared by several menu items and branches on which item raised it,
        /// compared by reference.
        /// </summary>
        void MenuEnlaces_Click(object sender, EventArgs e)
        {
            if (sender == _MenuItemEnlaceFENBENIA)
            {
                System.Diagnostics.Process.Start("http://www.fenbenia.example");
            }
            else if (sender == _MenuItemVerLog)
            {
                // Opens the current log file with its associated program.
                System.Diagnostics.Process.Start(PGLog.NombreFichero);
            }
            else if (sender == _MenuItemEnlaceAbrirCarpetaLogs)
            {
                // The log folder is taken as the Log subfolder of the application's startup
                // directory.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Log");
            }
            else if (sender == _MenuItemImportarLicencia)
            {
                // Imports a licence file: the user picks a single existing .lic file, it is
                // decoded and checked, and then the file text is stored in the database.
                using(OpenFileDialog dialog= new OpenFileDialog())
                {
                    dialog.Multiselect = false;
                    dialog.CheckFileExists = true;
                    dialog.CheckPathExists = true;
                    dialog.DefaultExt = ".lic";
                    dialog.Title = Resources.FContenedorCliente_SeleccionLicencia + " .lic";
                    dialog.Filter = Resources.FContenedorCliente_FicherosLicencia + " (*.lic)|*.lic";

                    // Cancelling the file dialog ends the import with nothing changed.
                    if (dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }

                    using (System.IO.StreamReader sr = new System.IO.StreamReader(dialog.FileName))
                    {
                        string texto= sr.ReadToEnd();
                        
                        // The raw file text is decoded with the licence public key through
                        // PGUtilidades.LeerLicencia and then deserialized; a null result is
                        // treated as an invalid licence and nothing is written.
                        PGLicencia licencia = (PGLicencia)PGObjetoSerializableXML.Deserializar(PGUtilidades.LeerLicencia(PGLicencia.ClavePublica, texto));
                        if (licencia == null)
                        {
                            PGMessageBox.Error(Resources.FContenedorCliente_LicenciaNoValida);
                            return;
                        }

                        // A licence that decodes correctly but fails the version compatibility
                        // check is rejected before any database write.
                        if (!licencia.VersionHelpnexCompatible)
                        {
                            PGMessageBox.Error("Esta licencia no es compatible con la versión de Helpnex. Por favor, actualice la versión de Helpnex y si el error continúa póngase en contacto con su instalador");
                            return;
                        }

                        using (BD.BDDataContext dc = new BD.BDDataContext())
                        {
                            // Only the first licence row is used; when the table is empty a new
                            // row is inserted and filled below.
                            BD.PGT_Licencia lic = dc.PGT_Licencias.FirstOrDefault();
                            if (lic == null)
                            {
                                lic= new BD.PGT_Licencia();
                                lic.MAC = "000000000000";
                                dc.PGT_Licencias.InsertOnSubmit(lic);
                            }

                            // The stored configuration is the file text as read, parsed as XML,
                            // not the decoded licence object.
                            lic.Configuracion = System.Xml.Linq.XElement.Parse(texto);
                            dc.SubmitChanges();
                            PGMessageBox.Informar(Resources.FContenedorCliente_CambioLicenciaExito);
                        }
                        // Called only after the data context is disposed, so it runs after
                        // SubmitChanges has completed without throwing.
                        PGLicencia.GuardarFechaValidacion(false);
                    }
                }
            }
            else if (sender == _MenuItemNotificar)
            {
                // The screen is captured before the notification dialog opens, so the image shows
                // the application and not the dialog.
                CapturarPantalla();
                PGNotificador notificador = new PGNotificador();
                notificador.Responsable = _Sesion.Nombre;
                GestorClase gf = new GestorClase();
                gf.Width = 500;
                // The form fields are generated from the notifier's own properties; the
                // observations field is then made multi-line and 200 high, and the positions are
                // recomputed so the fields below it do not overlap.
                gf.OrigenDatos = new GestorClase.OrigenDatos_Objeto(notificador);
                gf.RegenerarConfiguracionDefecto();
                gf.AutoValidate = AutoValidate.EnablePreventFocusChange;
                gf["ObservacionesUsuario"].Altura = 200;
                (gf["ObservacionesUsuario"] as GestorClase.CampoTexto).MultiLinea = true;
                gf.ActualizarPosicionCampos();

                PGDialogoModal di= new PGDialogoModal();
                di.TextoBotonAceptar = Resources.PGFContenedorCliente_Enviar;
                if (!di.Mostrar(Resources.FContenedorCliente_NotificacionProveedor, Resources.FContenedorCliente_NotificacionProveedor_D, gf))
                {
                    di.Dispose();
                    return;
                }
                // Copies the values typed in the dialog back into the notifier object, which only
                // happens once the dialog has been accepted.
                gf.LeerDatosDeControles();

                try
                {
                    // Falls back to a fresh capture when no earlier screenshot exists.
                    Bitmap bmp= _PantallaAplicacion;    // Utilizamos la captura realizada en el evento click del BotonNotificar
                    if (bmp == null)
                    {
                        bmp = PGUtilidades.CapturarVentana(this);
                    }
                    notificador.Imagen = bmp;

                    // Context lines are appended after PGNotificador.TokenLinea: the module and
                    // section names joined by a backslash, then the active window title.
                    if (ApartadoActivo != null)
                    {
                        notificador.Contexto += PGNotificador.TokenLinea +
                                                Resources.PGFContenedorCliente_Apartado + ": " + ModuloDeApartado(ApartadoActivo).Nombre + "\\" + ApartadoActivo.Nombre;
                    }
                    if (VentanaActiva != null)
                    {
                        notificador.Contexto += PGNotificador.TokenLinea +
                                                Resources.PGFContenedorCliente_Ventana + ": " + VentanaActiva.Titulo;
                    }
                    notificador.EnvioNotificacionFinalizado += notificador_EnvioNotificacionFinalizado;
                    // The sender is passed on; the completion handler re-enables the send button
                    // only when it receives a visible PGVentanaError as its user object.
                    notificador.NotificarPorEmail(sender, true);
                }
                catch (Exception ex)
                {
                    PGVentanaError ventanaError = sender as PGVentanaError;
                    if (ventanaError != null)
                    {
                        ventanaError.BotonEnviarActivo = true;
                    }
                    PGMessageBox.Error(Resources.FContenedorCliente_ErrorEnvioInforme + "\n" + ex.Message);
                }
                // The dialog is disposed after sending has started or failed, not before.
                di.Dispose();
            }
        }
        #endregion

        #region EVENTOS_DE_LOS_ELEMENTOS_DEL_MENU_PRINCIPAL
		/// <summary>
		/// Edits the general settings: they are reloaded from the database and a clone is edited,
		/// so cancelling leaves _ConfiguracionNucleo as just loaded and unchanged by the form.
		/// </summary>
		private void _MenuItemParametrosGenerales_Click(object sender, EventArgs e)
		{
			// Actualizamos la configuración del núcleo
			_ConfiguracionNucleo= PGConfiguracionNucleo.DeBD();
            PGConfiguracionNucleo configClon = (PGConfiguracionNucleo)_ConfiguracionNucleo.Clone();

            GestorClase gestor = new GestorClase();
            gestor.OrigenDatos = new GestorClase.OrigenDatos_Objeto(configClon);
            gestor.RegenerarConfiguracionDefecto();
            gestor.Width = 600;

            // The three integration fields are hidden when the licence does not include that
            // integration; their values stay in the clone and are saved unchanged.
            if (!_Licencia.IntegracionSISINEN)
            {
                gestor["SisinenURL"].Visible = false;
                gestor["SisinenPuerto"].Visible = false;
                gestor["SisinenToken"].Visible = false;
            }

			PGDialogoModal dMod= new PGDialogoModal();
			dMod.OnAceptar += DialogoModalConfiguracion_OnAceptar;

            // The language before editing is kept so a change can be detected after saving.
            PGConfiguracionNucleo.EnumIdioma eIdiomaAnterior = configClon.Idioma;
			if (!dMod.Mostrar(Resources.FContenedorCliente_ConfiguracionAplicacion,
                                Resources.FContenedorCliente_ConfiguracionAplicacion_D,
                                gestor))
			{
				dMod.Dispose();
				return;
			}

            // DialogoModalConfiguracion_OnAceptar has already read the controls into the same
            // clone; this reads them again before the clone replaces the current settings.
            gestor.LeerDatosDeControles();

            _ConfiguracionNucleo= configClon;
			// Almacenamos en BD
			_ConfiguracionNucleo.EscribirEnBD(PGConfiguracion.TipoConfiguracion.Nucleo, 1);
            // Runs only after the new settings have been written to the database.
            ComprobarConexionConServidor(false);

			dMod.Dispose();

            // The search result limit is kept in a static setting, so it is copied there after
            // every save.
            PGConfigBuscador.MaxResultados = _ConfiguracionNucleo.MaxResultadosBuscador;

            // A language change asks for a restart; _CierreIncondicional is set before
            // Application.Restart, as Reiniciar also does.
            if (eIdiomaAnterior != _ConfiguracionNucleo.Idioma)
            {
                if (PGMessageBox.Preguntar(Resources.PGFContenedorCliente_ParaAplicarLosCambiosRealizadosLaAplicacionDeb_Etc))
                {
                    _CierreIncondicional = true;
                    Application.Restart();
                }
            }
		}
		
		/// <summary>
		/// Lets the user pick another database; if the selection is confirmed, the session is
		/// dropped and the application restarts.
		/// </summary>
		private void _MenuItemHerramientaBD_Click(object sender, EventArgs e)
		{
			if (!InterfazBD.GestionBD.MostrarVentanaSeleccionBD())
			{
				return;
			}

			PGMessageBox.Informar(Resources.PGFControlServicios_LaConexionConLaBDHaCambiadoLaAplicacionSeReinc_Etc);

			_Sesion= null;
			this.Reiniciar();
		}

        void _MenuManualServidor_Click(object sender, EventArgs e)
        {
            // The manual is chosen by the first two letters of the current culture name, for
            // example "fr-FR" gives "fr"; any culture other than fr or en opens the Spanish
            // chapter.
            string idioma = System.Threading.Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2);
            switch (idioma)
            {
                case "fr":
                    System.Diagnostics.Process.Start(@"Manual\fr\Chapitre.Serveur.Helpnex.pdf");
                    break;
                case "en":
                    System.Diagnostics.Process.Start(@"Manual\en\Chapter.Helpnex.Server.pdf");
                    break;
                default:
                    System.Diagnostics.Process.Start(@"Manual\Capitulo.Servidor.de.Helpnex.pdf");
                    break;
            }
        }

        void _ManualManejoAplicacion_Click(object sender, EventArgs e)
        {
            // Same language selection as the server manual, choosing between three chapters on
            // general application use.
            string idioma = System.Threading.Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2);
            switch (idioma)
            {
                case "fr":
                    System.Diagnostics.Process.Start(@"Manual\fr\Chapitre.Utilisation.Générale.application.pdf");
                    break;
                case "en":
                    System.Diagnostics.Process.Start(@"Manual\en\Chapter.Application.General.Management.pdf");
                    break;
                default:
                    System.Diagnostics.Process.Start(@"Manual\Capitulo.Manejo.General.de.la.Aplicacion.pdf");
                    break;
            }
        }
        #endregion

		#region METODOS
		/// <summary>
		/// Sets _CierreIncondicional and restarts; if the first Restart call throws, it is called
		/// once more, and an exception from that second call propagates to the caller.
		/// </summary>
		private void Reiniciar()
		{
			_CierreIncondicional= true;
			try
			{
                Application.Restart();
			}
			catch(Exception)
			{
                Application.Restart();
			}
		}

        /// <summary>
        /// Accept handler for the general settings dialog: it reads the controls into the clone and
        /// calls Validar, and any exception from either step is shown and returns false so the
        /// dialog stays open with the entered values.
        /// </summary>
        bool DialogoModalConfiguracion_OnAceptar(object sender)
        {
            try
            {
                (((sender as PGDialogoModal).Control) as GestorClase).LeerDatosDeControles();
                ((((sender as PGDialogoModal).Control) as GestorClase).Objeto as PGConfiguracionNucleo).Validar();
            }
            catch (Exception ex)
            {
                PGMessageBox.Error(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accept handler for the session options dialog. It reloads the user row and applies a
        /// password change and the auto-lock time; each rule that fails sets the Error text on one
        /// field and returns false, which keeps the dialog open.
        /// </summary>
        bool dialogoOpcionesSesion_OnAceptar(object sender)
        {
            GestorClase gf = ((sender as PGDialogoModal).Control) as GestorClase;
            gf.LeerDatosDeControles();

            
            using (BD.BDDataContext dc = new BD.BDDataContext())
            {
                var u = dc.PGT_Usuarios.FirstOrDefault(usu => usu.ID == _Sesion._IDUsuario);
                dc.SubmitChanges();

                if (u == null)
                {
                    throw new Exception("El usuario no existe en la BD");
                }

                // A password change is attempted if any of the three fields has text. The old
                // password must match the stored one, and the new one must be given and equal the
                // confirmation.
                if (!string.IsNullOrEmpty((string)gf["CONTRASEÑA_ANTERIOR"].Valor) || 
                    !string.IsNullOrEmpty((string)gf["CONTRASEÑA_NUEVA"].Valor) ||
                    !string.IsNullOrEmpty((string)gf["CONTRASEÑA_CONFIRMAR"].Valor))
                {
                    // The entered old password is checked against the stored value, which is
                    // written through PGContraseña.Encriptar below.
                    if (!PGContraseña.Validar((string)gf["CONTRASEÑA_ANTERIOR"].Valor, u.Password))
                    {
                        gf["CONTRASEÑA_ANTERIOR"].Error = Resources.FContenedorCliente_ContraseñaAnteriorIncorrecta;
                        return false;
                    }

                    // An empty new password or one that differs from the confirmation, for example
                    // "abc" against "abd", puts the error on the confirmation field.
                    if (string.IsNullOrEmpty((string)gf["CONTRASEÑA_NUEVA"].Valor) ||
                        (string)gf["CONTRASEÑA_NUEVA"].Valor != (string)gf["CONTRASEÑA_CONFIRMAR"].Valor)
                    {
                        gf["CONTRASEÑA_CONFIRMAR"].Error = Resources.FContenedorCliente_ContraseñaNuevaIncorrecta;
                        return false;
                    }

                    u.Password = PGContraseña.Encriptar((string)gf["CONTRASEÑA_NUEVA"].Valor);
                }

                // Values of zero or more are accepted; an empty or negative value marks the field
                // and keeps the dialog open. The password change made above is not saved on this
                // path because SubmitChanges has not run yet.
                if (string.IsNullOrEmpty((string)gf["TIEMPO_AUTOBLOQUEO"].Valor) || int.Parse(gf["TIEMPO_AUTOBLOQUEO"].Valor.ToString()) < 0)
                {
                    gf["TIEMPO_AUTOBLOQUEO"].Error = Resources.PGFContenedorCliente_ElTiempoDeAutoBloqueoDebeSerMayorOIgualQue1Min_Etc;
                    return false;
                }
                // The accepted minutes update the in-memory options, which are then serialized to
                // XML and stored in the user row.
                _OpcionesUsuario.TAutoBloqueSesionMinutos = int.Parse(gf["TIEMPO_AUTOBLOQUEO"].Valor.ToString());
                u.Opciones = System.Xml.Linq.XElement.Parse(PGObjetoSerializableXML.Serializar(_OpcionesUsuario));

                // The second submit saves the password change and the options made on u above.
                dc.SubmitChanges();
                return true;
            }
        }

        void CapturarPantalla()
        {
            // The capture is kept in _PantallaAplicacion so a later report can attach it even
            // after the screen has changed.
            _PantallaAplicacion = PGUtilidades.CapturarVentana(this);
        }

        /// <summary>
        /// Handles an exception at the top level: it logs it, captures the screen and ends any
        /// progress so the wait cursor is not left on. Deletion failures get a short message; other
        /// errors open the error window, and if its Mostrar returns false the main window closes.
        /// The empty catch stops a failure inside this handler from raising again.
        /// </summary>
        void TratarExcepcionGenerica(Exception ex)
        {
            try
            {
                PGLog.LogError("Excepción No Controlada", ex);
                CapturarPantalla();
                ((PGIContenedorCliente)this).FinalizarProgresoAccion();

                if (ex is PGExcepcion_EliminarElemento)
                {
                    PGMessageBox.Error(Resources.PGVentana_ErrorEliminar + "\n\n-" + ex.Message);
                }
                else
                {
                    using (PGVentanaError vent = new PGVentanaError())
                    {
                        vent.EnviarInforme += new PGVentanaError.Delegate_EnviarInforme(VentanaError_EnviarInforme);
                        if (!vent.Mostrar(ex))
                        {
                            Close();
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends an error report from the error window: like the menu notification, but typed as an
        /// error and carrying the exception and the user's text. If sending cannot start, the
        /// window's send button is re-enabled and the error is shown.
        /// </summary>
        void VentanaError_EnviarInforme(object sender, Exception excepcion, string textoDeUsuario)
        {
            try
            {
                PGNotificador notificador = new PGNotificador();
                // Uses the screenshot taken in TratarExcepcionGenerica, capturing again only when
                // none exists.
                Bitmap bmp = _PantallaAplicacion;
                if (bmp == null)
                {
                    bmp = PGUtilidades.CapturarVentana(this);
                }
                notificador.Imagen = bmp;
                notificador.Tipo = PGNotificador.TipoNotificacion.Error;
                if (ApartadoActivo != null)
                {
                    notificador.Contexto += PGNotificador.TokenLinea + Resources.PGFContenedorCliente_Apartado + ": " + ModuloDeApartado(ApartadoActivo).Nombre + "\\" + ApartadoActivo.Nombre;
                }
                if (VentanaActiva != null)
                {
                    notificador.Contexto += PGNotificador.TokenLinea + Resources.PGFContenedorCliente_Ventana + ": " + VentanaActiva.Titulo;
                }
                notificador.ObservacionesUsuario = textoDeUsuario;
                notificador.Excepcion = excepcion;
                notificador.EnvioNotificacionFinalizado += new PGNotificador.Delegate_EnvioNotificacionFinalizado(notificador_EnvioNotificacionFinalizado);
                notificador.NotificarPorEmail(sender, true);
            }
            catch (Exception ex)
            {
                (sender as PGVentanaError).BotonEnviarActivo = true;
                PGMessageBox.Error(Resources.FContenedorCliente_ErrorEnvioInforme + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Runs when a notification finishes sending. The error window's send button is re-enabled
        /// only if that window is still visible, and the result is shown as an error with the
        /// exception message or as a success message.
        /// </summary>
        void notificador_EnvioNotificacionFinalizado(PGNotificador sender, bool error, Exception excepcion,
            object objetoUsuario)
        {
            if (objetoUsuario != null && objetoUsuario is PGVentanaError && (objetoUsuario as PGVentanaError).Visible)
            {
                (objetoUsuario as PGVentanaError).BotonEnviarActivo = true;
            }

            if (error)
            {
                PGMessageBox.Error(Resources.FContenedorCliente_ErrorEnvioInforme + "\n" + excepcion.Message, "Error Enviando Informe");
            }
            else
            {
                PGMessageBox.Informar(Resources.FContenedorCliente_ExitoEnvioInforme);
            }
        }
		#endregion
		#region METODOS_INTERFAZ_PGIContenedorCliente
		/// <summary>
		/// Gives client windows the current session; it is null after _MenuItemHerramientaBD_Click
		/// clears it before restarting.
		/// </summary>
		PGSesion PGIContenedorCliente.Sesion
		{
			get{return _Sesion;}
		}
        PGLicencia PGIContenedorCliente.Licencia
        {
            get { return _Licencia; }
        }
		IEnumerable<PGModulo> PGIContenedorCliente.ModulosLicenciados
		{
			get{return _ModulosLicenciados;}
		}
		IEnumerable<PGSeccion> PGIContenedorCliente.SeccionesLicenciadas
		{
			get{return _SeccionesLicenciadas;}
		}
		/// <summary>
		/// Creates an entity in a modal window: the window type is mapped from the entity class,
		/// the window returns the new id or null, and it is disposed and a collection forced before
		/// returning.
		/// </summary>
		Nullable<int> PGIContenedorCliente.CrearEntidadModal(Type claseEntidad, object parametro)
		{
			PGVentanaEntidad ventanaEntidad = (PGVentanaEntidad)Activator.CreateInstance(ClaseVentanaDeClaseEntidad(claseEntidad));

			Nullable<int> idRes= ventanaEntidad.CrearEntidadModal();

			ventanaEntidad.Dispose();
			GC.Collect();

			return idRes;
		}
		/// <summary>
		/// Opens an existing entity modally, passing the extra parameter to the window before it
		/// opens and logging its opening and closing at debug level.
		/// </summary>
		Nullable<int> PGIContenedorCliente.AbrirEntidadModal(Type claseEntidad, Nullable<int> id, object parametro)
		{
			PGVentanaEntidad ventanaEntidad= (PGVentanaEntidad)Activator.CreateInstance(ClaseVentanaDeClaseEntidad(claseEntidad));
			ventanaEntidad.param= parametro;

            PGLog.LogInfoDebug("Abriendo ventana modal");
			Nullable<int> idRes= ventanaEntidad.AbrirEntidadModal(id);

            PGLog.LogInfoDebug("Cerrando ventana modal");
			ventanaEntidad.Dispose();

			GC.Collect();
			return idRes;
		}
		/// <summary>
		/// Opens an entity in a tab: an open window of the same window type and id is reused,
		/// otherwise a new one gets the parameter, loads the id and is inserted as a tab. Either
		/// way it becomes the active window.
		/// </summary>
		void PGIContenedorCliente.AbrirVentanaEntidad(Type claseEntidad, Nullable<int> id, object parametro)
		{
			PGIContenedorCliente ic= this;

			ic.ComenzarProgresoAccion(Resources.FContenedorCliente_AbriendoVentana + " ..");

			Type ventanaType= ClaseVentanaDeClaseEntidad(claseEntidad);

			PGVentanaEntidad ventana = VentanaEntidadAbiertaConID(ventanaType, id);

			// Comprobamos que no esté abierta ya
			if (ventana == null)
			{
				ic.ComenzarProgresoAccion(Resources.FContenedorCliente_AbriendoElemento + " ..");
		        ventana = (PGVentanaEntidad)Activator.CreateInstance(ventanaType);
				ventana.param= parametro;
				ventana.Cargar(id);
				InsertarVentanaEnTab(ventana);
			}
			
			VentanaActiva= ventana;

			ic.FinalizarProgresoAccion();
		}

		/// <summary>
		/// Same as the overload with a parameter but sets none; the inner FinalizarProgresoAccion
		/// resets the status before the outer one runs again after activation.
		/// </summary>
		void PGIContenedorCliente.AbrirVentanaEntidad(Type claseEntidad, Nullable<int> id)
		{
			((PGIContenedorCliente)this).ComenzarProgresoAccion(Resources.FContenedorCliente_AbriendoVentana + " ..");

			Type ventanaType= ClaseVentanaDeClaseEntidad(claseEntidad);

			PGVentanaEntidad ventana= VentanaEntidadAbiertaConID(ventanaType, id);

			// Comprobamos que no esté abierta ya
			if (ventana == null)
			{
				((PGIContenedorCliente)this).ComenzarProgresoAccion(Resources.FContenedorCliente_AbriendoElemento + " ..");
		        ventana = (PGVentanaEntidad)Activator.CreateInstance(ventanaType);
				ventana.Cargar(id);
				InsertarVentanaEnTab(ventana);
                ((PGIContenedorCliente)this).FinalizarProgresoAccion();
			}
			
			VentanaActiva= ventana;

			((PGIContenedorCliente)this).FinalizarProgresoAccion();
		}

		/// <summary>
		/// Closes the open window for that entity class and id; nothing happens if none is open.
		/// </summary>
		void PGIContenedorCliente.CerrarVentanaEntidad(Type claseEntidad, Nullable<int> id)
		{
			Type ventanaType= ClaseVentanaDeClaseEntidad(claseEntidad);
			PGVentanaEntidad ventana= VentanaEntidadAbiertaConID(ventanaType, id);

			if (ventana != null)
			{
				ventana.Close();
			}
		}

		/// <summary>
		/// Opens the search window for an entity class, keeping at most one open per window type; a
		/// new one is built from the class's search configuration.
		/// </summary>
		void PGIContenedorCliente.AbrirBuscadorEntidad(Type claseEntidad)
		{
			((PGIContenedorCliente)this).ComenzarProgresoAccion(Resources.FContenedorCliente_AbriendoBuscador + " ..");

			Type tipoVentanaABuscar= ClaseVentanaDeClaseEntidad(claseEntidad);
			PGVentanaBuscadorEntidad ventana= VentanaBuscadorAbiertoDeTipo(tipoVentanaABuscar);
			if (ventana == null)
			{
				ventana = new PGVentanaBuscadorEntidad(InfoVentanaDeClaseEntidad(claseEntidad).ConfigBuscador, claseEntidad);

				InsertarVentanaEnTab(ventana);
			}
			VentanaActiva= ventana;

			((PGIContenedorCliente)this).FinalizarProgresoAccion();
		}

		void PGIContenedorCliente.ActualizarBarraHerramientas()
		{
			ActualizarBarraHerramientas();
		}

		/// <summary>
		/// Removes a deleted id from the open search window for that entity class so it stops
		/// listing it; nothing happens if no such window is open.
		/// </summary>
		void PGIContenedorCliente.OnEntidadEliminada(Type claseEntidad, int id)
		{
			Type tipoVentanaABuscar= ClaseVentanaDeClaseEntidad(claseEntidad);
			PGVentanaBuscadorEntidad ventana= VentanaBuscadorAbiertoDeTipo(tipoVentanaABuscar);
			if (ventana == null)
			{
				return;
			}

			ventana.EliminarResultado(id);
		}

		/// <summary>
		/// Starts an action: wait cursor, status text and a 0 to 100 range on the bar. The bar
		/// stays hidden until ActualizarProgresoAccion shows it, and DoEvents lets the status
		/// repaint before the caller's work holds the UI thread.
		/// </summary>
		void PGIContenedorCliente.ComenzarProgresoAccion(string accion)
		{
			this.UseWaitCursor= true;
			Cursor.Current= Cursors.WaitCursor;

			_TSAccion.Text= accion;

			_BarraProgreso.ValorMaximo = 100;
			_BarraProgreso.ValorMinimo = 0;

			Application.DoEvents();
		}

		/// <summary>
		/// The percentage is read against the 0 to 100 range set in ComenzarProgresoAccion; this
		/// switches the bar to progress mode and makes it visible.
		/// </summary>
		void PGIContenedorCliente.ActualizarProgresoAccion(int porcentaje)
		{
            _BarraProgreso.Modo = PGControlProgreso.ModoProgreso.Progreso;
			_BarraProgreso.ValorActual= porcentaje;
			_TSBarraProgreso.Visible= true;

			Cursor.Current = Cursors.WaitCursor;
			this.UseWaitCursor = true;

			Application.DoEvents();
		}

		/// <summary>
		/// Same as the one-argument overload, also replacing the status text.
		/// </summary>
		void PGIContenedorCliente.ActualizarProgresoAccion(int porcentaje, string accion)
		{
            _BarraProgreso.Modo = PGControlProgreso.ModoProgreso.Progreso;
			_BarraProgreso.ValorActual = porcentaje;
			_TSAccion.Text= accion;
			_TSBarraProgreso.Visible= true;

            Cursor.Current = Cursors.WaitCursor;
			this.UseWaitCursor = true;

			Application.DoEvents();
		}

		/// <summary>
		/// Ends an action: the status shows the ready text, the cursor returns to default and the
		/// bar is hidden. Nested calls are harmless because it only sets fixed values.
		/// </summary>
		void PGIContenedorCliente.FinalizarProgresoAccion()
		{
            _TSAccion.Text = Resources.PGFContenedorCliente_Preparado;

			this.UseWaitCursor= false;
			Cursor.Current= Cursors.Default;

			this.UseWaitCursor= false;

			_TSBarraProgreso.Visible= false;

			Application.DoEvents();
		}

		/// <summary>
		/// Any failure while resolving the name is replaced by an exception that includes the
		/// requested entity name.
		/// </summary>
		Type PGIContenedorCliente.ClaseDeEntidad(string tipoEntidad)
		{
			try
			{
				var info= InfoVentanaDeClaseEntidad(tipoEntidad);
				return info.ClaseEntidad;
			}
			catch
			{
				throw new Exception("No se ha podido resolver el tipo para la entidad: '" + tipoEntidad + "'");
			}
		}

		/// <summary>
		/// Opens an existing entity modally with no parameter, returning the id the window reports
		/// or null.
		/// </summary>
		Nullable<int> PGIContenedorCliente.AbrirEntidadModal(Type claseEntidad, Nullable<int> id)
		{
			PGVentanaEntidad ventanaEntidad = (PGVentanaEntidad)Activator.CreateInstance(ClaseVentanaDeClaseEntidad(claseEntidad));
			Nullable<int> idRes= ventanaEntidad.AbrirEntidadModal(id);
			ventanaEntidad.Dispose();
			GC.Collect();

			return idRes;
		}

		/// <summary>
		/// Creates an entity modally with no parameter, returning the new id or null.
		/// </summary>
		Nullable<int> PGIContenedorCliente.CrearEntidadModal(Type claseEntidad)
		{
			PGVentanaEntidad ventanaEntidad = (PGVentanaEntidad)Activator.CreateInstance(ClaseVentanaDeClaseEntidad(claseEntidad));
			Nullable<int> idRes = ventanaEntidad.CrearEntidadModal();
			ventanaEntidad.Dispose();
			GC.Collect();

			return idRes;
		}
		
		/// <summary>
		/// Opens an entity modally inside the caller's data context: the window's own context is
		/// disposed, replaced by bd and marked as external through UsaDCExterno before the window
		/// opens.
		/// </summary>
		Nullable<int> PGIContenedorCliente.AbrirEntidadModal(Type claseEntidad, Nullable<int> id, BD.BDDataContext bd)
		{
			PGVentanaEntidad ventanaEntidad = (PGVentanaEntidad)Activator.CreateInstance(ClaseVentanaDeClaseEntidad(claseEntidad));
			(ventanaEntidad.Entidad as PGEntidadBD).DC.Dispose();
			(ventanaEntidad.Entidad as PGEntidadBD).DC = bd;
			(ventanaEntidad.Entidad as PGEntidadBD).UsaDCExterno = true;

			Nullable<int> idRes= ventanaEntidad.AbrirEntidadModal(id);

			ventanaEntidad.Dispose();

			GC.Collect();

			return idRes;
		} 
		#endregion
    }
}
