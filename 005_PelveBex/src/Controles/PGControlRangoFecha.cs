/*
 * PGControlRangoFecha places two DateTimePickers in a TableLayoutPanel, side by side or stacked
 * depending on EnColumna. FormatoFecha gives both the same format, and either picker raises the
 * single ValueChanged event. Rango reads and writes both pickers as a PGRangoFecha, in which a
 * bound is null when its check box is shown and unchecked. CustomComboBox suppresses its native
 * list and, when opened, shows a ToolStripDropDown that hosts DropDownControl instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelveBex.Controles
{
    /// <summary>Two date pickers, from (Desde) and to (Hasta), side by side or one under the other.</summary>
    public class PGControlRangoFecha : UserControl
    {
        public delegate void Delegate_ValueChanged(object sender, EventArgs e);

        public event Delegate_ValueChanged ValueChanged;

        private readonly DateTimePicker _Desde = new DateTimePicker();
        private readonly DateTimePicker _Hasta = new DateTimePicker();
        private readonly TableLayoutPanel _Panel = new TableLayoutPanel();
        private PGFormatoFecha _FormatoFecha = PGFormatoFecha.Fecha;
        private bool _EnColumna;

        public PGControlRangoFecha()
        {
            _Desde.Format = DateTimePickerFormat.Custom;
            _Hasta.Format = DateTimePickerFormat.Custom;
            _Desde.Dock = DockStyle.Fill;
            _Hasta.Dock = DockStyle.Fill;
            // Both pickers forward to one event with this control as sender, so handlers do not
            // learn which picker changed.
            _Desde.ValueChanged += delegate (object s, EventArgs e) { if (ValueChanged != null) ValueChanged(this, e); };
            _Hasta.ValueChanged += delegate (object s, EventArgs e) { if (ValueChanged != null) ValueChanged(this, e); };
            _Panel.Dock = DockStyle.Fill;
            _Panel.Margin = new Padding(0);
            Controls.Add(_Panel);
            // Runs the setter so that both pickers receive the initial custom format string.
            FormatoFecha = PGFormatoFecha.Fecha;
            Colocar();
        }

        /// <summary>
        /// Rebuilds the layout from scratch. It is called from the constructor and on every
        /// EnColumna change.
        /// </summary>
        private void Colocar()
        {
            _Panel.Controls.Clear();
            _Panel.ColumnStyles.Clear();
            _Panel.RowStyles.Clear();
            _Panel.ColumnCount = _EnColumna ? 1 : 2;
            _Panel.RowCount = _EnColumna ? 2 : 1;
            for (int i = 0; i < _Panel.ColumnCount; i++)
                _Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / _Panel.ColumnCount));
            _Panel.Controls.Add(_Desde, 0, 0);
            _Panel.Controls.Add(_Hasta, _EnColumna ? 0 : 1, _EnColumna ? 1 : 0);
            // The height is the picker's preferred height plus 6 per row. For a preferred height
            // of 20 this gives 26 side by side and 52 stacked.
            Height = _EnColumna ? 2 * (_Desde.PreferredSize.Height + 6) : _Desde.PreferredSize.Height + 6;
        }

        public PGFormatoFecha FormatoFecha
        {
            get { return _FormatoFecha; }
            set
            {
                _FormatoFecha = value;
                _Desde.CustomFormat = PGUtilidades.FormatoDePGFormatoFecha(value);
                // Hasta copies the string from Desde, so both pickers always show the same format.
                _Hasta.CustomFormat = _Desde.CustomFormat;
            }
        }

        /// <summary>False shows up-down spinners instead of the calendar.</summary>
        public bool MostrarCalendario
        {
            // Only Desde is read. The setter keeps both pickers the same.
            get { return !_Desde.ShowUpDown; }
            set
            {
                _Desde.ShowUpDown = !value;
                _Hasta.ShowUpDown = !value;
            }
        }

        /// <summary>The from date may be left empty.</summary>
        public bool MostrarCheckDesde
        {
            get { return _Desde.ShowCheckBox; }
            set { _Desde.ShowCheckBox = value; }
        }

        /// <summary>The to date may be left empty.</summary>
        public bool MostrarCheckHasta
        {
            get { return _Hasta.ShowCheckBox; }
            set { _Hasta.ShowCheckBox = value; }
        }

        public bool EnColumna
        {
            get { return _EnColumna; }
            set
            {
                _EnColumna = value;
                Colocar();
            }
        }

        public PGRangoFecha Rango
        {
            get
            {
                return new PGRangoFecha(
                    (_Desde.ShowCheckBox && !_Desde.Checked) ? null : _Desde.Value,
                    (_Hasta.ShowCheckBox && !_Hasta.Checked) ? null : _Hasta.Value);
            }
            set
            {
                PGRangoFecha rango = value;
                // A null bound keeps the picker's previous value and only unchecks the box when
                // one is shown. Without a check box the getter then still returns that previous
                // value.
                if (rango.Desde.HasValue) _Desde.Value = rango.Desde.Value;
                if (_Desde.ShowCheckBox) _Desde.Checked = rango.Desde.HasValue;
                if (rango.Hasta.HasValue) _Hasta.Value = rango.Hasta.Value;
                if (_Hasta.ShowCheckBox) _Hasta.Checked = rango.Hasta.HasValue;
            }
        }
    }

    /// <summary>A combo box whose drop-down shows any control (DropDownControl) instead of a list.</summary>
    public class CustomComboBox : ComboBox
    {
        public enum SizeMode { UseComboSize, UseControlSize, UseDropDownSize }

        private readonly ToolStripDropDown _DropDown = new ToolStripDropDown();
        private Control _DropDownControl;

        public CustomComboBox()
        {
            // With a height of 1 and IntegralHeight off, the native list has nothing visible to
            // show.
            DropDownHeight = 1;
            IntegralHeight = false;
            _DropDown.Padding = Padding.Empty;
            _DropDown.AutoClose = true;
            // Calls OnDropDownClosed so that the DropDownClosed event fires when the hosted popup
            // closes.
            _DropDown.Closed += delegate { OnDropDownClosed(EventArgs.Empty); };
        }

        public bool AllowResizeDropDown { get; set; }
        public SizeMode DropDownSizeMode { get; set; } = SizeMode.UseComboSize;

        public Control DropDownControl
        {
            get { return _DropDownControl; }
            set
            {
                _DropDownControl = value;
                _DropDown.Items.Clear();
                if (value != null)
                    _DropDown.Items.Add(new ToolStripControlHost(value) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
            }
        }

        public void ShowDropDown()
        {
            if (_DropDownControl == null) return;
            // UseComboSize gives the control the combo's width. The other modes leave its size
            // unchanged here.
            if (DropDownSizeMode == SizeMode.UseComboSize)
                _DropDownControl.Width = Width;
            // Items[0] is the host, since the DropDownControl setter adds exactly one item when
            // the control is not null.
            ToolStripItem host = _DropDown.Items[0];
            host.Size = _DropDownControl.Size;
            // Opens just below the combo, aligned with its left edge.
            _DropDown.Show(this, new Point(0, Height));
            _DropDownControl.Focus();
        }

        public void HideDropDown()
        {
            _DropDown.Close();
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // BeginInvoke runs after the current message is processed, so the native drop-down is
            // closed and the custom one shown once the combo has finished opening.
            BeginInvoke(new Action(delegate
            {
                DroppedDown = false;
                ShowDropDown();
            }));
        }
    }
}
