using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI.WebControls;

namespace InterfazWEB
{
    /// <summary>
    /// Aplicación web (Global.asax). Cada sesión nueva recibe su propio ControladorEventos, que
    /// todas las páginas leen de Session["Controlador"].
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Session_Start(object sender, EventArgs e)
        {
            ControladorEventos controlador = new ControladorEventos();
            controlador.AccesoDatos = new AccesoDatos();
            controlador.GestionInterfaz = new GestiónInterfaz() { CriteriosBusquedaInforme = new List<WebControl>() };

            Session["Controlador"] = controlador;
        }

        /// <summary>
        /// Cadena de texto en el idioma de la sesión (recursos globales "Cadenas" del sitio).
        /// Devuelve null si no hay cadena para la clave, y entonces la etiqueta conserva su texto.
        /// </summary>
        public static string GetCadenaTexto(string clave)
        {
            ControladorEventos controlador = HttpContext.Current.Session["Controlador"] as ControladorEventos;
            string cultura = "es";
            if (controlador != null && controlador.Idioma == AccesoDatos.TipoIdioma.Ingles) cultura = "en";
            if (controlador != null && controlador.Idioma == AccesoDatos.TipoIdioma.Frances) cultura = "fr";

            return HttpContext.GetGlobalResourceObject("Cadenas", clave, new CultureInfo(cultura)) as string;
        }
    }
}
