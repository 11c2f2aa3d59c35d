namespace InterfazWEB.Forms
{
    public partial class FormInicioSesion
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlImage imgLogo;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl errorLogin;
        protected global::System.Web.UI.WebControls.Label MensajeError;
        protected global::System.Web.UI.WebControls.TextBox CtrlUsuario;
        protected global::System.Web.UI.WebControls.TextBox CtrlPassword;
        protected global::System.Web.UI.WebControls.Button CtrlIniciarSesion;
    }
}
