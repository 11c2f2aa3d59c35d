using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using InterfazWEB.Forms;
using InterfazWEB.Clases;
using InterfazWEB.Master;

using BD;
using BellaTix;
using PelveBex;

namespace InterfazWEB
{
	public class GestiónInterfaz
	{
		public PGConfigBuscador ConfigBuscador;
		public object DataSource;

		/// <summary>
		/// Obtiene o establece el objeto de negocio que se está consultando o modificando
		/// en el formulario que se esté mostrando en ese momento
		/// </summary>
		public Objeto ObjetoActivo { get; set; }

		/// <summary>
		/// Obtiene o establece el controlador del menú principal de la aplicación
		/// </summary>
		public Menu MenuPpal { get; set; }

		/// <summary>
		/// Obtiene o establece el menú de listados
		/// </summary>
		public string MenuListados { get; set; }

		public Forms.FormBase FormActivo { get; set; }       

		public List<WebControl> CriteriosBusquedaInforme { get; set; }


		/// <summary>
		/// Devuelve el nombre completo (página ASPX) que contiene un relación al formulario
		/// </summary>
		/// <param name="nombre"></param>
		/// <returns></returns>
		private string GetNombreCompletoForm(string nombre)
		{
			return string.Format("../Forms/Form{0}.aspx", nombre);
		}

		/// <summary>
		/// Cambio de página por medio del formulario accesible desde FormActivo
		/// </summary>
		/// <param name="formulario"></param>
		public void Mostrar(string formulario)
		{
			string nombreFormulario = this.GetNombreCompletoForm(formulario);
			
			try
			{
				if (this.FormActivo != null)
				{
					// Response.Redirect ends the request by throwing ThreadAbortException, and the
					// catch below absorbs it. With no active form, nothing happens.
					FormActivo.Response.Redirect(nombreFormulario);
				}
			}
			catch (System.Exception ) {}
		}


		/// <summary>
		/// Cambio de página con parámetro Mensaje de texto
		/// </summary>
		/// <param name="formulario"></param>
		/// <param name="mensaje"></param>
		public void MostrarConParametro(string formulario, string mensaje)
		{
			string nombreFormulario = this.GetNombreCompletoForm(formulario);			

			try
			{
				if (this.FormActivo != null)
				{
					FormActivo.Response.Redirect(nombreFormulario + "?mensaje=" + mensaje);
				}
			}
			catch (System.Exception ) {}
		}
		

		/// <summary>
		/// Muestra un objeto en el formulario que lo corresponda
		/// </summary>
		/// <param name="objeto"></param>
		public void Set(Objeto objeto)
		{
			// Before switching, the values on the current form are read back into the previous
			// active object, so its edits are kept while it stays open.
			if (this.FormActivo == null) { return; }

			if (this.ObjetoActivo != null)
			{
				this.ObjetoActivo.PendienteLectura = true;
				this.FormActivo.Get(this.ObjetoActivo);
			}
			
			this.ObjetoActivo = objeto;
			// This flag marks the new object for writing into its form once that form loads.
			this.ObjetoActivo.PendienteEscritura = true;

			this.Mostrar(objeto.Formulario);
		}

		/// <summary>
		/// Obtiene el objeto activo actualmente en el formulario
		/// </summary>
		/// <returns></returns>
		public Objeto GetObjetoActivo()
		{
			if (this.FormActivo == null) { return null; }

			// The object is refreshed from the form before it is returned, so the caller gets the
			// values the user entered.
			if (this.ObjetoActivo != null)
			{
				this.ObjetoActivo.PendienteLectura = true;
				this.FormActivo.Get(this.ObjetoActivo);
			}

			return this.ObjetoActivo;
		}

		#region Gestión de Objetos abiertos + menú del sitio web

		public void CrearOpcionesMenuObjetosAbierto(List<Objeto> objetosAbiertos)
		{
			if (this.MenuPpal == null) { return; }

			// Buscar la opción de menú "Objetos abiertos"

			bool llegueObjeto = false;

			foreach (MenuItem mItem in this.MenuPpal.Items)
			{
				if (mItem.Value != "ItemObjetos") { continue; }	

				// Recorrer los objetos abiertos en el sistema y comprobar si esta o no entre las entradas del menú

				foreach ( Objeto obj in objetosAbiertos )
				{
					llegueObjeto = false;

					foreach (MenuItem itemObj in mItem.ChildItems)
					{ 
						// Obtener el identificador del objeto asociado al menú
						
						string[] partesItem = itemObj.Value.Split('.');

						if ( partesItem.Count() == 2 && partesItem[1] == obj.Identificador )
						{
							// An existing entry only has its text refreshed, so objects are never
							// duplicated in the menu.
							llegueObjeto = true;
							itemObj.Text =  obj.ToString();
							break;
						}

					}

					// Si el objeto no entraba, creamos lo nuevo
					if ( ! llegueObjeto )
					{
						MenuItem itemObj = new MenuItem();
						mItem.ChildItems.Add(itemObj);
						itemObj.Text = obj.ToString();
						itemObj.Value = "OnMostrar." + obj.Identificador; 
					}

				}

			}
			
		}

		public void CrearOpcionesMenuListados(List<PGT_Informe> informes, InterfazWEB.Master.Marco page, HtmlGenericControl menuListado)
		{
			//Nivel 0
			HtmlGenericControl liListado = new HtmlGenericControl("li");
			liListado.ID = "liListado";
			liListado.Attributes.Add("class", "level1");
			
			//Nivel 1 - Etiquetas "Listado"
			HtmlGenericControl aListado = new HtmlGenericControl("a");
			aListado.InnerText = "Listados";
			liListado.Controls.Add(aListado);
			
			//Nivel 1 - Div Menú
			HtmlGenericControl divMenuItemsOpcionesListado = new HtmlGenericControl("div");
			divMenuItemsOpcionesListado.ID = "divMenuItemsOpcionesListado";
			divMenuItemsOpcionesListado.Attributes.Add("class", "menu-items");
			liListado.Controls.Add(divMenuItemsOpcionesListado);

			//Nivel 2 - Div que contiene la lista
			
			HtmlGenericControl divMenuLayoutOpcionesListado = new HtmlGenericControl("div");
			divMenuLayoutOpcionesListado.ID = "divMenuLayoutOpcionesListado";
			divMenuLayoutOpcionesListado.Attributes.Add("class", "menu-layout");
			divMenuItemsOpcionesListado.Controls.Add(divMenuLayoutOpcionesListado);

			//Nivel 3 - Div "Lista Informes"
			HtmlGenericControl ulOpcionesListado = new HtmlGenericControl("ul");
			ulOpcionesListado.ID = "ulOpcionesListado";
			divMenuLayoutOpcionesListado.Controls.Add(ulOpcionesListado);
			
			//Nivel 4 - Controles
			
			
			/**
			 * Obtengo una lista con los módulos de los informes
			 * Recorro la lista de módulos.
			 * Creo las opciones del menú de cada módulo.
			 * Dentro de cada modulo pongo los informes.
			 * En cada informe de Qualeto tiene que haber un LinkButton.
			**/


			List<PGT_Modulo> listaModulosInformes = informes.Where(x => x.PGT_Vista != null).Select(x => x.PGT_Vista.PGT_Modulo).Distinct().OrderBy(x => x.Nombre).ToList();

			
			foreach (PGT_Modulo modulo in listaModulosInformes)
			{

				HtmlGenericControl liOpcionesSubListado = new HtmlGenericControl("li");
				// Element IDs are built from the module name, and from the report name below, so
				// they are unique only while those names are unique.
				liOpcionesSubListado.ID = "liOpcionListado" + modulo.Nombre;
				liOpcionesSubListado.Attributes.Add("class", "level2");
				ulOpcionesListado.Controls.Add(liOpcionesSubListado);

				HtmlGenericControl aOpcionesSubListado = new HtmlGenericControl("a");
				aOpcionesSubListado.InnerText = modulo.Nombre;
				liOpcionesSubListado.Controls.Add(aOpcionesSubListado);

				HtmlGenericControl divMenuItemsSubOpcionesListado = new HtmlGenericControl("div");
				divMenuItemsSubOpcionesListado.ID = "divMenuItemsSubOpcionesListado" + modulo.Nombre;
				divMenuItemsSubOpcionesListado.Attributes.Add("class", "menu-items");
				liOpcionesSubListado.Controls.Add(divMenuItemsSubOpcionesListado);

				HtmlGenericControl divMenuLayoutSubOpcionesListado = new HtmlGenericControl("div");
				divMenuLayoutSubOpcionesListado.ID = "divMenuLayoutSubOpcionesListado" + modulo.Nombre;
				divMenuLayoutSubOpcionesListado.Attributes.Add("class", "menu-layout");
				divMenuItemsSubOpcionesListado.Controls.Add(divMenuLayoutSubOpcionesListado);

				HtmlGenericControl ulSubOpcionesListado = new HtmlGenericControl("ul");
				ulSubOpcionesListado.ID = "ulSubOpcionesListado" + modulo.Nombre;
				divMenuLayoutSubOpcionesListado.Controls.Add(ulSubOpcionesListado);

				
				String idModulo = modulo.ID.ToString();
				// This keeps only the current module's reports, sorted by name. The module IDs are
				// compared as text.
				List<PGT_Informe> listaInformesModulo = informes.Where(x => x.PGT_Vista != null && x.PGT_Vista.PGT_Modulo.ID.ToString() == idModulo).OrderBy(x => x.Nombre).ToList();


				foreach (PGT_Informe informe in listaInformesModulo)
				{
					HtmlGenericControl liOpcionesSubSubListado = new HtmlGenericControl("li");
					liOpcionesSubSubListado.ID = "liSubOpcionListado" + modulo.Nombre + informe.Nombre;
					ulSubOpcionesListado.Controls.Add(liOpcionesSubSubListado);

					LinkButton oSubOpcionesSubListado = new LinkButton();

                    oSubOpcionesSubListado.Text = informe.Nombre;
                    oSubOpcionesSubListado.Command += new CommandEventHandler(page.OnSeleccionarItemMenu);

                    oSubOpcionesSubListado.CommandName = "Listados";
					// The argument has the form "OnMostrarInforme.<report ID>", and it is handled
					// by the page's OnSeleccionarItemMenu.
					oSubOpcionesSubListado.CommandArgument = "OnMostrarInforme." + informe.ID;

					liOpcionesSubSubListado.Controls.Add(oSubOpcionesSubListado);
				}
				
			}

			// The whole tree is built first and then attached to the page in one step.
			menuListado.Controls.Add(liListado);	
		}

		#endregion

		#region Control de búsqueda
		
		/// <summary>
		/// Muestra el formulario de búsqueda modalmente
		/// </summary>
		public void MostrarFormBusqueda()
		{
			this.Mostrar("Busqueda");
		}

		#endregion
		#region métodos privados

		/// <summary>
		/// Renderiza un control web en un cadena HTML
		/// </summary>
		/// <param name="ControlToRender"></param>
		/// <returns></returns>
		public string RenderControlToHtml(Control ControlToRender)
		{
			StringBuilder sb = new StringBuilder();

			// The HTML writer is disposed before the builder is read, so everything it buffered is
			// already in sb.
			using (StringWriter sw = new StringWriter(sb))
			{
				using (HtmlTextWriter hw = new HtmlTextWriter(sw))
				{
					ControlToRender.RenderControl(hw);
				}
			}

			return sb.ToString();
		}

		#endregion	
	}
}
