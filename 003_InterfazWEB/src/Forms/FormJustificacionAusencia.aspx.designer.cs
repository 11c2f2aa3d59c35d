namespace InterfazWEB.Forms
{
    public partial class FormJustificacionAusencia
    {
        protected global::System.Web.UI.WebControls.Label lblDescripcion;
        protected global::System.Web.UI.WebControls.TextBox txtDescripcion;
        protected global::System.Web.UI.WebControls.Label lblFichero;
        protected global::System.Web.UI.WebControls.FileUpload CtrlFichero;
        protected global::System.Web.UI.WebControls.Button CtrlGuardar;
        protected global::System.Web.UI.WebControls.Label _TextoResultado;
    }
}
