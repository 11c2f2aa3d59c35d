/*
 * Declares the controls of a form whose text boxes FormBase fills and reads by reflection. Each
 * text box ID minus its first three characters names a property of the active object, e.g.
 * txtNombre maps to Nombre.
 */
using System.Web.UI.WebControls;
using InterfazWEB.Clases;

namespace InterfazWEB.Forms
{
    public class FormProfesional : FormBase
    {
        protected System.Web.UI.WebControls.Label Label2;
        protected System.Web.UI.WebControls.Label lblIdentificador;
        protected TextBox txtIdentificador;
        /// <summary>
        /// For labels the same rule applies, so this label looks up the key "FechAlta", not
        /// "FechaAlta".
        /// </summary>
        protected System.Web.UI.WebControls.Label lblFechAlta;
        protected TextBox txtFechaAlta;
        protected System.Web.UI.WebControls.Label lblNombre;
        protected TextBox txtNombre;
        protected System.Web.UI.WebControls.Label lblFechaBaja;
        protected TextBox txtFechaBaja;
        protected System.Web.UI.WebControls.Label lblApellidos;
        protected TextBox txtApellidos;
        protected System.Web.UI.WebControls.Label lblLogin;
        protected TextBox txtLogin;
        protected System.Web.UI.WebControls.Label lblPassword;
        protected TextBox txtContraseña;
    }
}
