namespace InterfazWEB.Forms
{
    public partial class FormReglaCalendario
    {
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Label lblIdentificador;
        protected global::System.Web.UI.WebControls.TextBox txtIdentificador;
        protected global::System.Web.UI.WebControls.Label lblLunes;
        protected global::System.Web.UI.WebControls.TextBox txtLunes;
        protected global::System.Web.UI.WebControls.Label lblNombre;
        protected global::System.Web.UI.WebControls.TextBox txtNombre;
        protected global::System.Web.UI.WebControls.Label lblMartes;
        protected global::System.Web.UI.WebControls.TextBox txtMartes;
        protected global::System.Web.UI.WebControls.Label lblDescripcion;
        protected global::System.Web.UI.WebControls.TextBox txtDescripcion;
        protected global::System.Web.UI.WebControls.Label lblMiercoles;
        protected global::System.Web.UI.WebControls.TextBox txtMiercoles;
        protected global::InterfazWEB.CtrlSeleccionLib.CtrlSeleccion Prueba;
        protected global::System.Web.UI.WebControls.Label lblJueves;
        protected global::System.Web.UI.WebControls.TextBox txtJueves;
        protected global::System.Web.UI.WebControls.Label lblViernes;
        protected global::System.Web.UI.WebControls.TextBox txtViernes;
        protected global::System.Web.UI.WebControls.Label lblSabado;
        protected global::System.Web.UI.WebControls.TextBox txtSabado;
        protected global::System.Web.UI.WebControls.Label lblDomingo;
        protected global::System.Web.UI.WebControls.TextBox txtDomingo;
    }
}
