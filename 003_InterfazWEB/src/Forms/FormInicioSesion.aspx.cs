/*
 * Login page: on load it shows the configured logo, hides the error box, loads language and type
 * tables, and registers itself and the active object with the session's ControladorEventos. A
 * licence check follows, and the controller's no-licence handling runs when it fails. Submitting
 * hands the typed user and password to the controller, and any exception it throws is shown as the
 * login error.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;

using InterfazWEB.Clases;
using InterfazWEB.Master;
using InterfazWEB.Utilidades;

using PelveBex;
using BD;

namespace InterfazWEB.Forms
{
    public partial class FormInicioSesion : FormBase
    {
        protected override void OnLoad(EventArgs e)
        {
            string LogoSrc = EstilosDinamicos.ObtenerSrcLogo(PGConfiguracionNucleo.DeBD().LogoCentro);
                imgLogo.Src = LogoSrc.ToString();
            // Hidden on every load, which runs before the click handler, so an old error vanishes
            // unless this request fails again.
            errorLogin.Attributes.CssStyle.Clear();
            errorLogin.Attributes.CssStyle.Add("display", "none");
            ActualizarIdioma();
            Inicio.CargarTablaTipos();

            // Expects the session to already hold the controller; without one the next line
            // throws.
            ControladorEventos controlador = Session["Controlador"] as ControladorEventos;
            controlador.GestionInterfaz.FormActivo = this;
            Set(controlador.GestionInterfaz.ObjetoActivo);
            // The licence check runs after the active form and object are set.
            // No licence installed, or one that does not verify, is the same as no portal licence.
            bool conLicencia = false;
            try { conLicencia = controlador.OnComprobarLicencia(); } catch (Exception) { }
            if (!conLicencia) controlador.OnSinLicencia();
            
        }

        protected void OnIniciarSesion(object sender, EventArgs e)
        {
            try
            {
                ControladorEventos controlador = Session["Controlador"] as ControladorEventos;
                controlador.OnIniciarSesion(CtrlUsuario.Text, CtrlPassword.Text);
            }
            catch (Exception m)
            {
                errorLogin.Attributes.CssStyle.Clear();
                errorLogin.Attributes.CssStyle.Add("display", "block");
                // The exception text itself becomes the message the user sees.
                MensajeError.Text = m.Message;
            }
        }
    }
}
