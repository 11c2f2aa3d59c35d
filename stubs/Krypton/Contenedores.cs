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

    /// <summary>A button shown in a header (previous/next arrows or a plain text/image button).
    /// Values set after the header built its button are passed on to it.</summary>
    public class ButtonSpec : Component
    {
        Button _Boton;
        string _Text;
        Image _Image;
        PaletteButtonSpecStyle _Type;
        bool _Visible = true;

        public string Text { get => _Text; set { _Text = value; Actualizar(); } }
        public Image Image { get => _Image; set { _Image = value; Actualizar(); } }
        public PaletteButtonSpecStyle Type { get => _Type; set { _Type = value; Actualizar(); } }
        public bool Visible { get => _Visible; set { _Visible = value; Actualizar(); } }
        public string UniqueName { get; set; }
        public PaletteRelativeEdgeAlign Edge { get; set; } = PaletteRelativeEdgeAlign.Far;
        public event EventHandler Click;

        internal Button CrearBoton()
        {
            _Boton = new Button { Width = 24, Dock = Edge == PaletteRelativeEdgeAlign.Near ? DockStyle.Left : DockStyle.Right, FlatStyle = FlatStyle.Flat };
            _Boton.Click += (s, e) => Click?.Invoke(this, e);
            Actualizar();
            return _Boton;
        }

        void Actualizar()
        {
            if (_Boton == null) return;
            // Previous and Next show the text "<" and ">" in this stub, where Krypton draws arrow
            // images; any other style shows Text.
            _Boton.Text = _Type == PaletteButtonSpecStyle.Previous ? "<" : _Type == PaletteButtonSpecStyle.Next ? ">" : _Text;
            _Boton.Image = _Image;
            _Boton.Width = Math.Max(24, (_Image != null ? _Image.Width + 8 : 0) + (string.IsNullOrEmpty(_Boton.Text) ? 0 : TextRenderer.MeasureText(_Boton.Text, _Boton.Font).Width + 12));
            // a button with neither text nor image keeps a border so that it can be seen
            _Boton.FlatAppearance.BorderSize = string.IsNullOrEmpty(_Boton.Text) && _Image == null ? 1 : 0;
            _Boton.Visible = _Visible;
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

    /// <summary>The title of a header or a header group, in the strip given: the heading (with its
    /// image) and the buttons of its ButtonSpecs.</summary>
    class Titulo
    {
        internal readonly Label Etiqueta = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
        readonly Control _Franja;
        readonly List<Button> _Botones = new List<Button>();

        internal Titulo(Control franja)
        {
            _Franja = franja;
            Etiqueta.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            franja.Controls.Add(Etiqueta);
        }

        internal void Mostrar(string texto, Image imagen)
        {
            Etiqueta.Text = texto;
            Etiqueta.Image = imagen;
            Etiqueta.Padding = new Padding(imagen != null ? imagen.Width + 4 : 2, 0, 0, 0);
        }

        internal void CrearBotones(IEnumerable<ButtonSpec> specs)
        {
            foreach (var b in _Botones) { _Franja.Controls.Remove(b); b.Dispose(); }
            _Botones.Clear();
            foreach (var spec in specs) { var b = spec.CrearBoton(); _Botones.Add(b); _Franja.Controls.Add(b); }
            Etiqueta.SendToBack();
        }
    }

    /// <summary>A header strip: image, heading, description and its ButtonSpecs.</summary>
    public class KryptonHeader : Panel, ISupportInitialize
    {
        readonly Titulo _Titulo;
        HeaderStyle _HeaderStyle;

        public KryptonHeader()
        {
            Height = 28;
            BackColor = SystemColors.ControlLight;
            _Titulo = new Titulo(this);
            // The heading and description are joined with two spaces in one label here, whereas
            // Krypton lays them out as separate texts in the header.
            Values = new ContentValues { Cambiado = () => _Titulo.Mostrar(Values.Description == null ? Values.Heading : Values.Heading + "  " + Values.Description, Values.Image) };
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(() => _Titulo.CrearBotones(ButtonSpecs));
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContentValues Values { get; }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public PaletteState StateCommon => _StateCommon ?? (_StateCommon = new PaletteState { Cambiado = () => { if (!_StateCommon.ColorFondo.IsEmpty) BackColor = _StateCommon.ColorFondo; } });
        PaletteState _StateCommon;
        /// <summary>
        /// This is stored but unused, so no tool tips appear for the header's buttons, unlike
        /// Krypton, which shows them when this is true.
        /// </summary>
        public bool AllowButtonSpecToolTips { get; set; }
        public HeaderStyle HeaderStyle
        {
            get => _HeaderStyle;
            // Only the Calendar style changes anything in this stub, centring the heading; in
            // Krypton, each header style selects its own palette look.
            set { _HeaderStyle = value; if (value == HeaderStyle.Calendar) _Titulo.Etiqueta.TextAlign = ContentAlignment.MiddleCenter; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A primary header above a panel that holds the contents.</summary>
    public class KryptonHeaderGroup : Panel, ISupportInitialize
    {
        readonly Panel _Cabecera = new Panel { Dock = DockStyle.Top, Height = 26, BackColor = SystemColors.ControlLight };
        readonly Titulo _Titulo;

        public KryptonHeaderGroup()
        {
            _Titulo = new Titulo(_Cabecera);
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
            Controls.Add(_Cabecera);
            ValuesPrimary = new ContentValues { Cambiado = () => _Titulo.Mostrar(ValuesPrimary.Heading, ValuesPrimary.Image) };
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecHeaderGroup>(() => _Titulo.CrearBotones(ButtonSpecs));
        }
        public KryptonPanel Panel { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ContentValues ValuesPrimary { get; }
        public ButtonSpecCollection<ButtonSpecHeaderGroup> ButtonSpecs { get; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public HeaderStyle HeaderStylePrimary { get; set; }
        /// <summary>
        /// GroupBorderStyle, HeaderStylePrimary and this flag are stored but ignored: this stub
        /// draws no group border and has no secondary header, unlike Krypton's header group, where
        /// HeaderVisibleSecondary shows or hides one.
        /// </summary>
        public bool HeaderVisibleSecondary { get; set; }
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
        /// <summary>
        /// This StateCommon has no change handler, so settings made on it have no effect, unlike
        /// Krypton, where they restyle the group box.
        /// </summary>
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
