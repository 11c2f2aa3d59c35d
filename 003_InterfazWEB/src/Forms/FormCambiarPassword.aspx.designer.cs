namespace InterfazWEB.Forms
{
    public partial class FormCambiarPassword
    {
        protected global::System.Web.UI.WebControls.Label lblNuevoPassword;
        protected global::System.Web.UI.WebControls.TextBox CtrlNuevoPassword;
        protected global::System.Web.UI.WebControls.Button CtrlCambiarPassword;
    }
}
