namespace InterfazWEB.Forms
{
    public partial class FormSinLicencia
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
