/*
 * Page with an empty OnLoad that takes sender and event arguments, so it is a separate method and
 * not an override.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;


using InterfazWEB.Clases;
using InterfazWEB.Master;

using BD;

namespace InterfazWEB.Forms
{
    public partial class FormSinLicencia : FormBase
    {
        protected void OnLoad(object sender, EventArgs e)
        {
        }
    }
}
