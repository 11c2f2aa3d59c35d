// Stand-in for ComponentFactory.Krypton.Toolkit (not served by any registry): panels, headers,
// header groups, group box and split container, built on Panel / GroupBox / SplitContainer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonPanel : Panel, ISupportInitialize
    {
        PaletteState _StateCommon, _StateNormal;
        public PaletteBackStyle PanelBackStyle { get; set; }
        public PaletteState StateCommon => _StateCommon ?? (_StateCommon = new PaletteState { Cambiado = AplicarEstilo });
        public PaletteState StateNormal => _StateNormal ?? (_StateNormal = new PaletteState { Cambiado = AplicarEstilo });
        void AplicarEstilo()
        {
            Color c = _StateNormal != null && !_StateNormal.ColorFondo.IsEmpty ? _StateNormal.ColorFondo
                    : _StateCommon != null ? _StateCommon.ColorFondo : Color.Empty;
            if (!c.IsEmpty) BackColor = c;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A button shown in a header (previous/next arrows or a plain text/image button).</summary>
    public class ButtonSpec : Component
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public string UniqueName { get; set; }
        public PaletteButtonSpecStyle Type { get; set; }
        public PaletteRelativeEdgeAlign Edge { get; set; } = PaletteRelativeEdgeAlign.Far;
        public bool Visible { get; set; } = true;
        public event EventHandler Click;

        internal Button CrearBoton()
        {
            var b = new Button { Width = 24, Dock = Edge == PaletteRelativeEdgeAlign.Near ? DockStyle.Left : DockStyle.Right, FlatStyle = FlatStyle.Flat, Visible = Visible };
            b.FlatAppearance.BorderSize = 0;
            if (Type == PaletteButtonSpecStyle.Previous) b.Text = "<";
            else if (Type == PaletteButtonSpecStyle.Next) b.Text = ">";
            else { b.Text = Text; b.Image = Image; if (Image != null) b.Width = Image.Width + 8; }
            b.Click += (s, e) => Click?.Invoke(this, e);
            return b;
        }
    }

    public class ButtonSpecAny : ButtonSpec { }
    public class ButtonSpecHeaderGroup : ButtonSpec { }

    /// <summary>The ButtonSpecs of a header: each change rebuilds the header's buttons.</summary>
    public class ButtonSpecCollection<T> : List<T> where T : ButtonSpec
    {
        readonly Action _Cambiado;
        internal ButtonSpecCollection(Action cambiado) { _Cambiado = cambiado; }
        public new void Add(T b) { base.Add(b); _Cambiado(); }
        public new void AddRange(IEnumerable<T> b) { base.AddRange(b); _Cambiado(); }
        public new bool Remove(T b) { bool r = base.Remove(b); _Cambiado(); return r; }
    }

    /// <summary>A header strip: image, heading, description and its ButtonSpecs.</summary>
    public class KryptonHeader : Panel, ISupportInitialize
    {
        readonly Label _Titulo = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        readonly List<Button> _Botones = new List<Button>();
        HeaderStyle _HeaderStyle;

        public KryptonHeader()
        {
            Height = 28;
            BackColor = SystemColors.ControlLight;
            _Titulo.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            Controls.Add(_Titulo);
            Values = new ContentValues { Cambiado = MostrarValores };
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(CrearBotones);
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContentValues Values { get; }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public PaletteState StateCommon => _StateCommon ?? (_StateCommon = new PaletteState { Cambiado = () => { if (!_StateCommon.ColorFondo.IsEmpty) BackColor = _StateCommon.ColorFondo; } });
        PaletteState _StateCommon;
        public bool AllowButtonSpecToolTips { get; set; }
        public HeaderStyle HeaderStyle
        {
            get => _HeaderStyle;
            set { _HeaderStyle = value; if (value == HeaderStyle.Calendar) _Titulo.TextAlign = ContentAlignment.MiddleCenter; }
        }

        void MostrarValores()
        {
            _Titulo.Text = Values.Description == null ? Values.Heading : Values.Heading + "  " + Values.Description;
            _Titulo.Image = Values.Image;
            _Titulo.Padding = new Padding(Values.Image != null ? Values.Image.Width + 4 : 2, 0, 0, 0);
        }
        void CrearBotones()
        {
            foreach (var b in _Botones) { Controls.Remove(b); b.Dispose(); }
            _Botones.Clear();
            foreach (var spec in ButtonSpecs) { var b = spec.CrearBoton(); _Botones.Add(b); Controls.Add(b); }
            _Titulo.SendToBack();
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A primary header above a panel that holds the contents.</summary>
    public class KryptonHeaderGroup : Panel, ISupportInitialize
    {
        readonly Label _Titulo = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        readonly Panel _Cabecera = new Panel { Dock = DockStyle.Top, Height = 26, BackColor = SystemColors.ControlLight };
        readonly List<Button> _Botones = new List<Button>();

        public KryptonHeaderGroup()
        {
            _Titulo.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            _Cabecera.Controls.Add(_Titulo);
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
            Controls.Add(_Cabecera);
            ValuesPrimary = new ContentValues { Cambiado = MostrarValores };
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecHeaderGroup>(CrearBotones);
        }
        public KryptonPanel Panel { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContentValues ValuesPrimary { get; }
        public ButtonSpecCollection<ButtonSpecHeaderGroup> ButtonSpecs { get; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public HeaderStyle HeaderStylePrimary { get; set; }
        public bool HeaderVisibleSecondary { get; set; }

        void MostrarValores()
        {
            _Titulo.Text = ValuesPrimary.Heading;
            _Titulo.Image = ValuesPrimary.Image;
            _Titulo.Padding = new Padding(ValuesPrimary.Image != null ? ValuesPrimary.Image.Width + 4 : 2, 0, 0, 0);
        }
        void CrearBotones()
        {
            foreach (var b in _Botones) { _Cabecera.Controls.Remove(b); b.Dispose(); }
            _Botones.Clear();
            foreach (var spec in ButtonSpecs) { var b = spec.CrearBoton(); _Botones.Add(b); _Cabecera.Controls.Add(b); }
            _Titulo.SendToBack();
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A group box whose contents go into Panel; Values.Heading is its caption.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Panel = new KryptonPanel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
            Controls.Add(Panel);
            Values = new ContentValues { Cambiado = () => Text = Values.Heading };
        }
        public KryptonPanel Panel { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContentValues Values { get; }
        public PaletteState StateCommon { get; } = new PaletteState();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A split container whose two sides are KryptonPanels (Panel1, Panel2).</summary>
    public class KryptonSplitContainer : Control, ISupportInitialize
    {
        readonly SplitContainer _Split = new SplitContainer { Dock = DockStyle.Fill };
        public KryptonSplitContainer()
        {
            Panel1 = new KryptonPanel { Dock = DockStyle.Fill };
            Panel2 = new KryptonPanel { Dock = DockStyle.Fill };
            _Split.Panel1.Controls.Add(Panel1);
            _Split.Panel2.Controls.Add(Panel2);
            Controls.Add(_Split);
        }
        public KryptonPanel Panel1 { get; }
        public KryptonPanel Panel2 { get; }
        public bool Panel1Collapsed { get => _Split.Panel1Collapsed; set => _Split.Panel1Collapsed = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
