/*
 * Test page whose load handling only forwards to FormBase, adding no logic of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using InterfazWEB.Clases;
using InterfazWEB.Master;
using InterfazWEB.Forms;


namespace InterfazWEB.Forms
{
    public partial class FormPruebas : FormBase
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
