namespace InterfazWEB.CtrlSeleccionLib
{
    public partial class CtrlSeleccion
    {
        protected global::System.Web.UI.WebControls.TextBox Identificador;
        protected global::System.Web.UI.WebControls.TextBox Descripcion;
        protected global::System.Web.UI.WebControls.LinkButton Buscar;
    }
}
