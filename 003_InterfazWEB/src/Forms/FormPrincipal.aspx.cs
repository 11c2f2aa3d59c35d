/*
 * Main page that turns off response caching, registers itself as the active form with the session
 * controller, and shows any mensaje query-string value in the popup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;

using InterfazWEB.Clases;
using BD;

namespace InterfazWEB.Forms
{
    public partial class FormPrincipal : FormBase
    {
        protected override void OnLoad(EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);

            ControladorEventos controlador = Session["Controlador"] as ControladorEventos;
            controlador.GestionInterfaz.FormActivo = this;
            string mensaje = Request.QueryString["mensaje"];
            if (!string.IsNullOrEmpty(mensaje))
            {
                // InnerText HTML-encodes the value, so markup in the query string appears as
                // literal text.
                textoPopup.InnerText = mensaje;
            }
        }
    
    }
}
