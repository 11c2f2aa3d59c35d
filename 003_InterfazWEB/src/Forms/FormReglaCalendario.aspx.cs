using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using InterfazWEB.Clases;

namespace InterfazWEB.Forms
{
    public partial class FormReglaCalendario : FormBase
    {
    }
}
