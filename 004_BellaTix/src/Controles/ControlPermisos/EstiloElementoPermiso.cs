/*
 * Holds display settings for an element: text colours for normal and selected states, bold and
 * italic flags, NumeroIndexaciones and an expanded flag.
 */
using System.Drawing;

namespace BellaTix.Controles.ControlPermisos
{
    public class EstiloElementoPermiso
    {
        #region Properties
        /// <summary>
        /// Both colours default to dark blue.
        /// </summary>
        public Color ColorLetra { get; set; } = Color.DarkBlue;
        public Color ColorLetraSeleccion { get; set; } = Color.DarkBlue;
        public bool EnNegrita { get; set; }
        public bool EnCursiva { get; set; }
        public int NumeroIndexaciones { get; set; }
        public bool Expandido { get; set; }
        #endregion
    }
}
