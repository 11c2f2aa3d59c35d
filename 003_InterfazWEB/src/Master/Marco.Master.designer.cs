namespace InterfazWEB.Master
{
    public partial class Marco
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Menu MenuPrincipal;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl menuListado;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    }
}
