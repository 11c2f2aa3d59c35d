using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Reflection;
using InterfazWEB.Clases;
using System.Data;

namespace InterfazWEB.Forms
{
    /// <summary>
    /// Base page. On load it translates labels, registers itself as the active form in the session
    /// controller and fills controls from the active object.
    /// </summary>
    public class FormBase: Page
	{
        /// <summary>
        /// Se ejecuta al cargar la página
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Labels are translated first, then the form is registered, then data is written into
            // the controls. Set needs the Master page, and the session must already hold a
            // ControladorEventos.
            ActualizarIdioma();
            // Se recupera la sesión con el controlador de eventos
            ControladorEventos Controlador = Session["Controlador"] as ControladorEventos;
            
            // Se informa del formulario activo para que el controlador mantenga referencias 
            // a la interfaz
            Controlador.GestionInterfaz.FormActivo = this;

            // Se actulaiza el formulario con los datos del objeto activo.
            this.Set(Controlador.GestionInterfaz.ObjetoActivo);
        }
        /// <summary>
        /// Realiza la actualizacion del idioma de los labels en una página determinada
        /// 
        /// Este método se invoca en eL onLoad de cada página con la finalidad de
        /// aplicar un determinado idioma.
        /// 
        ///<remarks>Para aplicar el idioma en la página en función del Id del label aplica un prefijo 
        ///de 3 caracteres de los cuales no se tendrá en cuenta los dos primeros caracteres.
        ///p.e. l1Nombre, lá2telefono</remarks>         
        /// </summary>
        public virtual void ActualizarIdioma()
        {
            // Busca en la page todos los labels los que vemos en cada forma inicia por l1, l2, l3 ...etc
            // Con texto específico en español.
            //
            ContentPlaceHolder ciPrincipal;

            // Pages without a Master page are left untranslated.
            if (Page.Master == null)
            {
                return;
            }
            ciPrincipal = (ContentPlaceHolder)Page.Master.FindControl("ContentPlaceHolder1");

          // Only direct children of ContentPlaceHolder1 are visited. Controls nested inside panels
          // or other containers are not translated.
          foreach (Control ctl in ciPrincipal.Controls)
            {
                //Primer recorremos todos los objetos Label
                if (ctl is Label)
                {
                    Label LabelActual = ctl as Label;
                    // The key is the label ID without its first three characters, for example
                    // "lblNombre" gives "Nombre". IDs shorter than three characters make Substring
                    // throw. A null lookup leaves the markup text.
                    string Cadena= Global.GetCadenaTexto(LabelActual.ID.Substring(3));
                    if (Cadena != null)
                        LabelActual.Text = Cadena;
                }
            }

            // En funcion del idioma seleccionado realizará la operacion de forma automática
            // Si no existe el label en el diccionario de cadenas lo dejará como estaba definido
        }

		/// <summary>
        /// Controlador de eventos generados por los componentes del tipo CtrlSeleccion
        /// para cualquier cargue de datos
		/// </summary>
		/// <param name="sender">nombre del componente</param>
        /// <param name="e">nombre del componente</param>
        public void OnSeleccionar(object sender, EventArgs e)
        {
            // Recupero la sesión con el controlador de eventos
            ControladorEventos Controlador = Session["Controlador"] as ControladorEventos;
            // Realizo un casting del objeto para poder acceder a los parámetros del 
            // componente
            CtrlSeleccionLib.CtrlSeleccion co = sender as CtrlSeleccionLib.CtrlSeleccion;

            // Se ejecuta el evento de controlador pasando los datos del componente.
            Controlador.OnMostrarFormBusquedaByTipo(co.Tipo, co.Objeto, co.ID);
        }

        /// <summary>
        ///  Se recupera la información de la forma en un objeto de tipo Objeto
        ///  
        ///    Recibe la clase que se usará para inicializar la forma.
        ///
        ///    El método get recurre lee la información de todos los campos de la forma en prealmacena en una clase
        ///    con la finalidad de guardarla o de utilizarla con otros fines.
        ///
        ///<remarks>Para determinar el campo de la clase a actualizar toma el nombre de la caja y le asigna un prefijo de 3 caracteres.
        ///siendo los dos primeros la clase y el tercero el nombre de las caja del cuadro de texto.
        ///por ejemplo con la caja texnombre le asigna el campo nombre de la clase.
        ///</remarks>
        ///<param name="objeto">nombre de la clase con los valores actualizados</param>
        /// </summary>
        public virtual void Get(Objeto objeto)
        {
            // Reading happens once per pending flag. The flag is cleared before the controls are
            // read, so a later call returns at once until it is set again.
            if (!objeto.PendienteLectura)
            {
                return;
            }

            objeto.PendienteLectura = false;

            ContentPlaceHolder ciPrincipal;

            // Requires a Master page that has ContentPlaceHolder1, and only its direct children
            // are read.
            ciPrincipal = (ContentPlaceHolder)Page.Master.FindControl("ContentPlaceHolder1");
            // Se realiza un recorrido con todos los componentes que se han añadido a la página
            // con la finalidad de detectar aquellos componentes del tipo TextBox que se van a tratar
            // de forma automática.

            foreach (Control ctl in ciPrincipal.Controls)
            {
                // Se comprueba si el componente es de tipo TextBox
                if (ctl.GetType().ToString() == "System.Web.UI.WebControls.TextBox")
                {
                    // Se realiza un casting para poder utilizar directamante las propiedades.
                    // Se recupera el texto que representa la caja de texto
                    string sValor = (ctl as TextBox).Text;

                    // En función del Id de la caca se extrae el nombre de la propiedad a asignar.
                    string sPropiedad = (ctl as TextBox).ID.Substring(3);

                    // Utilizando reflection se selecciona de nuestra clase la propiedad con
                    // el nombre extraido. En caso de que no exista la clase no actualiza.
                    PropertyInfo pi = objeto.GetType().GetProperty(sPropiedad);

                    // Si el PropertyInfo es diferente de null es que existe asi que se actualiza
                    // la propiedad de la clase con el valor de la caja de texto. Para ello
                    // se le pasa al prooerty el objeto cuya propiedad se va a actualizar y el valor
                    if (pi != null)
                        pi.SetValue(objeto, sValor, null);
                }
                else if (ctl.GetType().ToString() == "ASP.ctrlseleccionlib_ctrlseleccion_ascx")
                {
                    // Se realiza un casting para poder utilizar directamante las propiedades.
                    CtrlSeleccionLib.CtrlSeleccion ctrlTxt = ctl as CtrlSeleccionLib.CtrlSeleccion;

                    // For selection controls the property name is the whole ID, with no prefix
                    // removed, and the linked object is assigned itself.
                    Objeto objetoActualizar = ctrlTxt.Objeto;

                    // En función del Id de la caca se extrae el nombre de la propiedad a asignar.
                    string sPropiedad = ctrlTxt.ID;

                    // Utilizando reflection se selecciona de nuestra clase la propiedad con
                    // el nombre extraido. En caso de que no exista la clase no actualiza.
                    PropertyInfo pi = objeto.GetType().GetProperty(sPropiedad);

                    // Si el PropertyInfo es diferente de null es que existe asi que se actualiza
                    // la propiedad de la clase con el objeto correspondiente. Para ello
                    // se le pasa al prooerty el objeto cuya propiedad se va a actualizar y el valor
                    if (pi != null)
                        pi.SetValue(objeto, objetoActualizar, null);
                }
                else if (ctl.GetType().ToString() == "System.Web.UI.WebControls.GridView")
                {
                    GridView gv = ctl as GridView;
                    string sPropiedad = gv.ID.Substring(3);

                    object valor = objeto.GetValor(sPropiedad);

                    if (valor is ListaObjetos)
                    {
                        ListaObjetos lst = (ListaObjetos)valor;

                        DataTable dt = new DataTable();
                        for (int i = 0; i < gv.Columns.Count; i++)
                        {
                            dt.Columns.Add(new DataColumn(i.ToString(), System.Type.GetType("System.String")));
                            dt.AcceptChanges();
                            gv.DataSource = dt;
                            gv.DataBind();
                        }
                        for (int k = 0; k < lst.Count(); k++)
                        {
                            DataRow dr = dt.NewRow();
                            for (int i = 0; i < gv.Columns.Count; i++)
                            {
                                dr[i] = "";
                            }
                            dt.Rows.Add(dr);
                        }
                        dt.AcceptChanges();
                        gv.DataSource = dt;
                        gv.DataBind();

                        for (int i = 0; i < lst.Count(); i++)
                        {
                            // Coge la linea e
                            GridViewRow row = gv.Rows[i];
                            int n = 0;
                            for (; n < gv.Columns.Count; n++)
                            {
                                row.Cells[n].Text = (string)(lst.Get(i, n));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inicializa los controles del formulario a partir de los datos de la clase
        /// que se recibe como argumento
        /// </summary>
        /// <param name="objeto">nombre de la clase</param>
        public virtual void Set(Objeto objeto)
        {
            // Writing to the controls is one-shot per PendienteEscritura flag, so postbacks do not
            // overwrite what the user typed.
            if (objeto == null)
            {
                return;
            }
            if (!objeto.PendienteEscritura)
            {
                return;
            }
            objeto.PendienteEscritura = false;
            
            ContentPlaceHolder ciPrincipal;

            ciPrincipal = (ContentPlaceHolder)Page.Master.FindControl("ContentPlaceHolder1");
            foreach (Control ctl in ciPrincipal.Controls)
			{
                // Se comprueba si el componente es de tipo TextBox
                if (ctl.GetType().ToString() == "System.Web.UI.WebControls.TextBox")
				{
                    // Se realiza un casting para poder utilizar directamante las propiedades.
                    TextBox txt = ctl as TextBox;
                    // This uses the same three-character prefix rule as Get. A null property value
                    // shows an empty box, and any other value shows its ToString().
                    string sPropiedad = txt.ID.Substring(3);

                    PropertyInfo pi = objeto.GetType().GetProperty(sPropiedad);

                    if (pi != null)
                    {
                        object tmpobject = pi.GetValue(objeto, null);
                        {
                            if (tmpobject == null)
                            {
                                txt.Text = "";
                            }
                            else
                            {
                                txt.Text = tmpobject.ToString();
                            }
                        }
                    }
                }
                else if (ctl.GetType().ToString() == "ASP.ctrlseleccionlib_ctrlseleccion_ascx")
                {
                    // Se realiza un casting para poder utilizar directamante las propiedades.
                    CtrlSeleccionLib.CtrlSeleccion ctrlTxt = ctl as CtrlSeleccionLib.CtrlSeleccion;

                    // En función del Id de la caca se extrae el nombre de la propiedad a asignar.
                    string sPropiedad = ctrlTxt.ID;

                    PropertyInfo pi = objeto.GetType().GetProperty(sPropiedad);
                    if (pi != null)
                        ctrlTxt.Objeto = (Objeto)pi.GetValue(objeto, null);
                }
            }
        }


    }
}
