using System;

namespace InterfazWEB.Forms
{
    /// <summary>
    /// Cambio de la contraseña del usuario de la sesión; el resultado se muestra en la página
    /// principal.
    /// </summary>
    public partial class FormCambiarPassword : FormBase
    {
        protected void OnCambiarPassword(object sender, EventArgs e)
        {
            ControladorEventos controlador = Session["Controlador"] as ControladorEventos;
            controlador.OnCambiarPassword(CtrlNuevoPassword.Text);
        }
    }
}
