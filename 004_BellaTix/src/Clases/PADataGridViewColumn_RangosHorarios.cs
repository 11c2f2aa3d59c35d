/*
 * Grid column whose CellTemplate getter builds a new PADataGridViewCell_RangosHorarios on every
 * read, so each new cell comes from a fresh template.
 */
using System.Windows.Forms;
using ProcesadorFichajesLib;
using PelveBex;

namespace BellaTix.Clases
{
    /// <summary>
    /// Para mostrar los rangos horarios
    /// </summary>
    public class PADataGridViewColumn_RangosHorarios : DataGridViewTextBoxColumn
    {
        public override DataGridViewCell CellTemplate
        {
            get { return new PADataGridViewCell_RangosHorarios(); }
            set { base.CellTemplate = value; }
        }
    } 
}
