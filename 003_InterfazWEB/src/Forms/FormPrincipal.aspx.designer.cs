namespace InterfazWEB.Forms
{
    public partial class FormPrincipal
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl textoPopup;
    }
}
