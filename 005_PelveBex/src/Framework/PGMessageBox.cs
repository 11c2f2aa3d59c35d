/*
 * Shows the application's modal message boxes through the Windows Forms MessageBox, one method per
 * kind: error, information, warning and a yes/no question. Each uses the caller's title, or the
 * application's product name when no title is given.
 */
using System.Windows.Forms;

namespace PelveBex
{
    /// <summary>
    /// The application's message boxes: error, information, warning and yes/no question.
    /// </summary>
    public static class PGMessageBox
    {
        public static void Error(string mensaje, string titulo = null)
        {
            // Only a null title falls back to Application.ProductName; an empty string is passed
            // through as it is, giving an untitled box.
            MessageBox.Show(mensaje, titulo ?? Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Informar(string mensaje, string titulo = null)
        {
            MessageBox.Show(mensaje, titulo ?? Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Avisar(string mensaje, string titulo = null)
        {
            MessageBox.Show(mensaje, titulo ?? Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>True when the user answers yes.</summary>
        public static bool Preguntar(string mensaje, string titulo = null)
        {
            return MessageBox.Show(mensaje, titulo ?? Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
