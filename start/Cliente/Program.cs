/*
 * Enables visual styles, then runs a PelveBex.PGFContenedorCliente form, built with the PALicencia
 * type, as the client's main window.
 */
using System;
using System.Windows.Forms;

namespace BellaTix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new PelveBex.PGFContenedorCliente(typeof(PALicencia)));
        }
    }
}
