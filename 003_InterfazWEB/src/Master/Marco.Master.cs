using System;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace InterfazWEB.Master
{
    /// <summary>
    /// Página maestra del portal. El valor de cada opción de menú nombra el método del
    /// ControladorEventos que la atiende, con su argumento tras el punto: "OnMostrar.&lt;id&gt;",
    /// "OnMostrarInforme.&lt;ID&gt;", "OnNuevo.&lt;tipo&gt;", "OnCerrarSesion".
    /// </summary>
    public partial class Marco : MasterPage
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ControladorEventos controlador = Session["Controlador"] as ControladorEventos;

            // Sin sesión iniciada se vuelve al inicio de sesión
            if (!controlador.EstasIniciadaSesion())
            {
                controlador.GestionInterfaz.Mostrar("InicioSesion");
                return;
            }

            controlador.GestionInterfaz.MenuPpal = MenuPrincipal;
            controlador.CrearOpcionesMenuObjetosAbiertos();
            controlador.CrearOpcionesMenuListados(this, menuListado);
        }

        protected void OnMenuItemClick(object sender, MenuEventArgs e)
        {
            EjecutarOpcion(e.Item.Value);
        }

        public void OnSeleccionarItemMenu(object sender, CommandEventArgs e)
        {
            EjecutarOpcion(e.CommandArgument.ToString());
        }

        /// <summary>
        /// Llama al método del controlador que nombra la opción, con el argumento si lo lleva.
        /// </summary>
        private void EjecutarOpcion(string opcion)
        {
            ControladorEventos controlador = Session["Controlador"] as ControladorEventos;

            string[] partes = opcion.Split(new char[] { '.' }, 2);
            Type[] tipos = partes.Length == 2 ? new Type[] { typeof(string) } : Type.EmptyTypes;

            MethodInfo metodo = typeof(ControladorEventos).GetMethod(partes[0], tipos);

            if (metodo == null) { return; }

            metodo.Invoke(controlador, partes.Length == 2 ? new object[] { partes[1] } : null);
        }
    }
}
