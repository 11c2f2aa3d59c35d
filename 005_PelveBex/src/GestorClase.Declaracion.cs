using System.Windows.Forms;
using PelveBex.GestorClase_Design;

namespace PelveBex
{
    /// <summary>
    /// Clase que proporciona un panel para gestionar clases
    /// </summary>
    [System.ComponentModel.Designer(typeof(Designer))]
    public partial class GestorClase : UserControl, System.ComponentModel.ISupportInitialize
    {
    }
}
