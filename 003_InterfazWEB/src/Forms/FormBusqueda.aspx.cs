using System;
using System.Web;
using System.Web.UI.WebControls;
using InterfazWEB.Clases;

namespace InterfazWEB.Forms
{
    /// <summary>
    /// Search results page. The hidden txtTipo and txtIdentificador carry the user's pick back to
    /// the server.
    /// </summary>
    public class FormBusqueda : FormBase
    {
        protected TextBox txtCriterio;
        protected System.Web.UI.WebControls.Button btnBuscar;
        protected TextBox txtTipo;
        protected TextBox txtIdentificador;
        protected Table Table1;

        /// <summary>
        /// Se ejecuta al cargar la página
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Se recupera la sesión con el controlador de eventos
            ControladorEventos Controlador = Session["Controlador"] as ControladorEventos;

            // Se informa del formulario activo para que el controlador mantenga referencias
            // a la interfaz
            Controlador.GestionInterfaz.FormActivo = this;

            // Al comprobar los datos obtener algo relacionado se informa de la búsqueda
            // y se llama al mismo controlador de eventos pero para seleccionar el dato.

            // Se recupera el id y el tipo de la caja de texto del tipo y del identificador
            string Identificador = this.txtIdentificador.Text;
            string TipoControl = this.txtTipo.Text;

            // Si ambos no están vacíos se recurre al método OnSelecionarObjeto lo que hará 
            // que se salte a la forma que tiene cargada el control. Este control se inicializará con
            // valores para que cuando regrese a esta forma se pueda nuevamente seleccionar
            if(!string.IsNullOrEmpty(Identificador) && !string.IsNullOrEmpty(TipoControl))
            {
                Controlador.OnSeleccionadoObjeto(TipoControl,Identificador);
            }
            else
            {
                // En caso contrario se comprueba si existe información sobre el ultimo
                // objeto utilizado en la búsqueda para pintarlo al primer momento.
                if (Controlador.ObjetoInicialBusqueda != null)
                     this.Set(Controlador.ObjetoInicialBusqueda);
            }
        }        

        /// <summary>
        /// Adds four table rows for one object: the name, the description, a smaller description
        /// line, and a 20-pixel spacer.
        /// </summary>
        protected void Set(Objeto clase)
        {
                LinkButton lb = new LinkButton();
                // IDs are built from Identificador with different prefixes. Two objects with the
                // same Identificador would produce duplicate control IDs.
                lb.ID = "lb"  + clase.Identificador;
                lb.Text = HttpUtility.HtmlEncode(clase.Nombre);
                lb.Font.Name = "Arial";
                lb.Font.Size = FontUnit.Medium;
                // The click runs the client function with type and identifier. "return false"
                // stops the LinkButton from posting back itself.
                lb.OnClientClick = "OnPulsadoObjeto('" + HttpUtility.JavaScriptStringEncode(clase.GetTipo().ToString()) + "' , '" + HttpUtility.JavaScriptStringEncode(clase.Identificador) + "'); return false";

                TableRow tablaRow = new TableRow();
                TableCell tablaCell = new TableCell();
                tablaRow.Cells.Add(tablaCell);
                this.Table1.Rows.Add(tablaRow);

                tablaCell.Controls.Add(lb);

                lb = new LinkButton();
                lb.ID = "des"  + clase.Identificador;
                lb.Text = HttpUtility.HtmlEncode(clase.Descripcion);
                lb.Font.Name = "Arial";
                lb.Font.Size = FontUnit.Medium;
                lb.Font.Overline = false;
                lb.ForeColor = System.Drawing.Color.FromArgb(0, 150, 0);
                lb.OnClientClick = "OnPulsadoObjeto('" + HttpUtility.JavaScriptStringEncode(clase.GetTipo().ToString()) + "' , '" + HttpUtility.JavaScriptStringEncode(clase.Identificador) + "'); return false";

                tablaRow = new TableRow();
                tablaCell = new TableCell();
                tablaRow.Cells.Add(tablaCell);
                this.Table1.Rows.Add(tablaRow);
                tablaCell.Controls.Add(lb);

                lb = new LinkButton();
                lb.ID = "infoAd" + clase.Identificador;
                lb.Text = HttpUtility.HtmlEncode(clase.Descripcion);
                lb.Font.Name = "Arial";
                lb.Font.Size = FontUnit.Small;
                lb.Font.Overline = false;
                lb.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
                lb.OnClientClick = "OnPulsadoObjeto('" + HttpUtility.JavaScriptStringEncode(clase.GetTipo().ToString()) + "' , '" + HttpUtility.JavaScriptStringEncode(clase.Identificador) + "'); return false";

                tablaRow = new TableRow();
                tablaCell = new TableCell();
                tablaRow.Cells.Add(tablaCell);
                this.Table1.Rows.Add(tablaRow);
                tablaCell.Controls.Add(lb);

                
                tablaRow = new TableRow();
                tablaRow.Height = 20;
                tablaCell = new TableCell();
                tablaRow.Cells.Add(tablaCell);
                this.Table1.Rows.Add(tablaRow);

        }
   }
}
