// Stand-in for ComponentFactory.Krypton.Toolkit (not served by any registry): the simple Krypton
// controls the project uses, each the Windows Forms control it resembles plus the Krypton
// members the project calls (StateCommon, Values, ButtonStyle ...).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// This is a plain Form: Krypton's form draws its own palette-styled border and caption, which
    /// this stub does not.
    /// </summary>
    public class KryptonForm : Form { }

    public class KryptonLabel : Label
    {
        PaletteState _StateCommon;
        public KryptonLabel()
        {
            AutoSize = true;
            Values = new ContentValues(this);
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContentValues Values { get; }
        public PaletteState StateCommon
        {
            get
            {
                if (_StateCommon == null) _StateCommon = new PaletteState { Cambiado = AplicarEstilo };
                return _StateCommon;
            }
        }
        void AplicarEstilo()
        {
            if (_StateCommon.ShortText.AlineacionDada) TextAlign = _StateCommon.ShortText.Alineacion;
            if (_StateCommon.ShortText.Font != null) Font = _StateCommon.ShortText.Font;
            if (!_StateCommon.TextColor.IsEmpty) ForeColor = _StateCommon.TextColor;
            if (!_StateCommon.ShortText.Color1.IsEmpty) ForeColor = _StateCommon.ShortText.Color1;
        }
    }

    public class KryptonWrapLabel : KryptonLabel
    {
        // wraps within the width its parent leaves (measured at that width, as it changes)
        public override Size GetPreferredSize(Size proposedSize)
        {
            if (Parent != null && AutoSize) proposedSize.Width = Math.Max(Parent.ClientSize.Width - Left, 50);
            return base.GetPreferredSize(proposedSize);
        }
    }

    public class KryptonButton : Button
    {
        PaletteState _StateCommon;
        public KryptonButton()
        {
            Values = new ContentValues(this);
            UseVisualStyleBackColor = true;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContentValues Values { get; }
        public ButtonStyle ButtonStyle
        {
            get => _ButtonStyle;
            set { _ButtonStyle = value; if (value == ButtonStyle.LowProfile) FlatStyle = FlatStyle.Flat; }
        }
        ButtonStyle _ButtonStyle;
        public PaletteState StateCommon
        {
            get
            {
                if (_StateCommon == null) _StateCommon = new PaletteState { Cambiado = () => TextAlign = _StateCommon.Content.ShortText.Alineacion };
                return _StateCommon;
            }
        }
    }

    /// <summary>A button that opens its KryptonContextMenu below itself.</summary>
    public class KryptonDropButton : KryptonButton
    {
        public KryptonContextMenu KryptonContextMenu { get; set; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            KryptonContextMenu?.Show(this, KryptonContextMenuPositionH.Left, KryptonContextMenuPositionV.Below);
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            AutoSize = true;
            Values = new ContentValues(this);
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContentValues Values { get; }
    }

    public class KryptonTextBox : TextBox { }

    public class KryptonComboBox : ComboBox { }

    public class KryptonDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// This is stored but ignored, so the drop-down calendar's today button is not hidden when
        /// it is false, unlike Krypton.
        /// </summary>
        public bool CalendarShowToday { get; set; } = true;
    }

    public class KryptonListBox : ListBox
    {
        /// <summary>
        /// This StateCommon has no change handler, so its settings do not restyle the list, unlike
        /// Krypton.
        /// </summary>
        public PaletteState StateCommon { get; } = new PaletteState();
    }

    public class KryptonCheckedListBox : CheckedListBox
    {
        PaletteState _StateCommon;
        public PaletteState StateCommon
        {
            get
            {
                if (_StateCommon == null)
                    _StateCommon = new PaletteState { Cambiado = () => { if (_StateCommon.Item.Content.ShortText.Font != null) Font = _StateCommon.Item.Content.ShortText.Font; } };
                return _StateCommon;
            }
        }
    }
}
