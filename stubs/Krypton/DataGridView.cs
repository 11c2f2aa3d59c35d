// Stand-in for ComponentFactory.Krypton.Toolkit (not served by any registry): the Krypton grid
// and its columns, the Windows Forms DataGridView plus the style settings the project makes.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public GridStyle StyleColumn { get; set; }
        public GridStyle StyleRow { get; set; }
        public GridStyle StyleDataCells { get; set; }
    }

    public class KryptonDataGridView : DataGridView
    {
        PaletteState _StateCommon;
        public KryptonDataGridView()
        {
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
        }
        // The grid draws each cell itself first; its owner's CellPainting handler then draws over it.
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            e.Paint(e.ClipBounds, e.PaintParts);
            base.OnCellPainting(e);
            e.Handled = true;
        }
        // Windows Forms raises a click's CellContentClick, where a check-box cell toggles its value,
        // before its CellMouseClick; Mono raises it after, so a box that a CellMouseClick handler
        // had just set was toggled once more. The cell's mouse click waits for the rest of the click.
        DataGridViewCellMouseEventArgs _ClickEnCelda;
        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e) { _ClickEnCelda = e; }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            DataGridViewCellMouseEventArgs click = _ClickEnCelda;
            _ClickEnCelda = null;
            if (click != null) base.OnCellMouseClick(click);
        }
        public DataGridViewStyles GridStyles { get; } = new DataGridViewStyles();
        public bool HideOuterBorders { get; set; }
        public PaletteState StateCommon
        {
            get
            {
                if (_StateCommon == null)
                    _StateCommon = new PaletteState { Cambiado = () => { if (!_StateCommon.Background.Color1.IsEmpty) BackgroundColor = _StateCommon.Background.Color1; } };
                return _StateCommon;
            }
        }
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn { }
    public class KryptonDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public KryptonDataGridViewCheckBoxColumn() { CellTemplate = new KryptonDataGridViewCheckBoxCell(); }
    }

    // Mono's EndEdit commits a check box's pending edit again even after code has set its value
    // (Windows Forms commits only an edit still pending): the value set becomes the edit too.
    public class KryptonDataGridViewCheckBoxCell : DataGridViewCheckBoxCell
    {
        protected override bool SetValue(int rowIndex, object value)
        {
            bool r = base.SetValue(rowIndex, value);
            PrepareEditingCellForEdit(false);
            return r;
        }
    }
}
