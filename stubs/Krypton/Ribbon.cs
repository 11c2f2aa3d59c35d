// Stand-in for ComponentFactory.Krypton.Ribbon (not served by any registry): the ribbon of the
// client's main window (PGFContenedorCliente: MinimizedMode, tabs, groups with a dialog-box
// launcher, buttons and the mini buttons at its right), built on a TabControl whose pages hold
// the groups' buttons. The controls are built when the ribbon is first shown; later changes to
// a button's text, image, Enabled or Visible are passed on to it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Ribbon
{
    public enum GroupButtonType { Push, DropDown }

    public abstract class KryptonRibbonGroupItem : Component
    {
        internal abstract Control Crear();
    }

    public class KryptonRibbonGroupButton : KryptonRibbonGroupItem
    {
        internal bool Pequeño;
        Button _Boton;
        string _TextLine1, _TextLine2;
        Image _ImageLarge, _ImageSmall;
        bool _Enabled = true, _Visible = true;

        public string TextLine1 { get => _TextLine1; set { _TextLine1 = value; Actualizar(); } }
        public string TextLine2 { get => _TextLine2; set { _TextLine2 = value; Actualizar(); } }
        public Image ImageLarge { get => _ImageLarge; set { _ImageLarge = value; Actualizar(); } }
        public Image ImageSmall { get => _ImageSmall; set { _ImageSmall = value; Actualizar(); } }
        public bool Enabled { get => _Enabled; set { _Enabled = value; Actualizar(); } }
        public bool Visible { get => _Visible; set { _Visible = value; Actualizar(); } }
        public GroupButtonType ButtonType { get; set; }
        public KryptonContextMenu KryptonContextMenu { get; set; }
        public event EventHandler Click;

        internal override Control Crear()
        {
            _Boton = Pequeño
                ? new Button { AutoSize = true, Height = 24, TextImageRelation = TextImageRelation.ImageBeforeText, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, Margin = new Padding(1) }
                : new Button { AutoSize = true, MinimumSize = new Size(40, 72), TextImageRelation = TextImageRelation.ImageAboveText, FlatStyle = FlatStyle.Flat, Margin = new Padding(1) };
            _Boton.FlatAppearance.BorderSize = 0;
            _Boton.AutoSizeMode = AutoSizeMode.GrowAndShrink;   // as narrow as its text, not the 75 px a Button starts at
            _Boton.Click += (s, e) =>
            {
                Click?.Invoke(this, e);
                if (ButtonType == GroupButtonType.DropDown) KryptonContextMenu?.Show(_Boton, KryptonContextMenuPositionH.Left, KryptonContextMenuPositionV.Below);
            };
            Actualizar();
            return _Boton;
        }

        void Actualizar()
        {
            if (_Boton == null) return;
            // a large button's text takes two lines: without a TextLine2, TextLine1 breaks at its first space
            int espacio = Pequeño || !string.IsNullOrEmpty(_TextLine2) || _TextLine1 == null ? -1 : _TextLine1.IndexOf(' ');
            _Boton.Text = espacio >= 0 ? _TextLine1.Remove(espacio, 1).Insert(espacio, "\n")
                : string.IsNullOrEmpty(_TextLine2) ? _TextLine1 : _TextLine1 + (Pequeño ? " " : "\n") + _TextLine2;
            _Boton.Image = Pequeño ? _ImageSmall ?? _ImageLarge : _ImageLarge ?? _ImageSmall;
            _Boton.Enabled = _Enabled;
            _Boton.Visible = _Visible;
        }
    }

    /// <summary>Items stacked top to bottom.</summary>
    public class KryptonRibbonGroupTriple : KryptonRibbonGroupItem
    {
        public List<KryptonRibbonGroupItem> Items { get; } = new List<KryptonRibbonGroupItem>();
        internal override Control Crear()
        {
            var p = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            foreach (var i in Items)
            {
                if (i is KryptonRibbonGroupButton b) b.Pequeño = true;
                p.Controls.Add(i.Crear());
            }
            return p;
        }
    }

    public class KryptonRibbonGroup : Component
    {
        public string TextLine1 { get; set; }
        public string TextLine2 { get; set; }
        public Image Image { get; set; }
        public bool DialogBoxLauncher { get; set; } = true;
        public List<KryptonRibbonGroupItem> Items { get; } = new List<KryptonRibbonGroupItem>();
        public event EventHandler DialogBoxLauncherClick;

        /// <summary>
        /// Built from the group's values at that moment; later changes to TextLine1, TextLine2 or
        /// DialogBoxLauncher are not shown, unlike Krypton's ribbon, which redraws its groups.
        /// </summary>
        internal Control Crear()
        {
            const int alto = 94;
            var fila = new FlowLayoutPanel { WrapContents = false, Location = new Point(0, 0), Margin = new Padding(0) };
            foreach (var i in Items) fila.Controls.Add(i.Crear());
            Size tam = fila.GetPreferredSize(Size.Empty);
            var titulo = new Label { Text = string.IsNullOrEmpty(TextLine2) ? TextLine1 : TextLine1 + " " + TextLine2, AutoSize = true };
            int ancho = Math.Max(tam.Width, titulo.PreferredWidth + 20) + 2;
            fila.Size = new Size(ancho, alto - 18);
            var g = new Panel { Size = new Size(ancho, alto), BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(2, 0, 2, 0) };
            titulo.AutoSize = false;
            titulo.SetBounds(0, alto - 18, ancho - 18, 16);
            titulo.TextAlign = ContentAlignment.MiddleCenter;
            g.Controls.Add(fila);
            g.Controls.Add(titulo);
            if (DialogBoxLauncher)
            {
                var lanzador = new Button { Text = "»", Bounds = new Rectangle(ancho - 18, alto - 18, 16, 16), FlatStyle = FlatStyle.Flat };
                lanzador.FlatAppearance.BorderSize = 0;
                // Mono leaves a 16 px button too little room for its text and draws none: the glyph is drawn here
                lanzador.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, lanzador.Text, lanzador.Font, lanzador.ClientRectangle, lanzador.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                lanzador.Click += (s, e) => DialogBoxLauncherClick?.Invoke(this, e);
                g.Controls.Add(lanzador);
            }
            return g;
        }
    }

    public class KryptonRibbonTab : Component
    {
        public string Text { get; set; }
        public List<KryptonRibbonGroup> Groups { get; } = new List<KryptonRibbonGroup>();
    }

    public class KryptonRibbon : Control, ISupportInitialize
    {
        readonly TabControl _Pestañas = new TabControl { Dock = DockStyle.Fill };
        readonly Panel _MiniBotones = new Panel { Dock = DockStyle.Right, Width = 0 };
        bool _MinimizedMode, _Creado;
        const int AltoCompleto = 130, AltoMinimo = 24;

        public KryptonRibbon()
        {
            Dock = DockStyle.Top;
            Height = AltoCompleto;
            Controls.Add(_Pestañas);
            Controls.Add(_MiniBotones);
        }

        public List<KryptonRibbonTab> RibbonTabs { get; } = new List<KryptonRibbonTab>();
        public List<ButtonSpecAny> ButtonSpecs { get; } = new List<ButtonSpecAny>();

        /// <summary>Only the tab headers are shown while minimized.</summary>
        public bool MinimizedMode
        {
            get => _MinimizedMode;
            // Only the height changes: a minimized ribbon here clips its groups, and clicking a
            // tab does not open them in a popup as Krypton's ribbon does.
            set { _MinimizedMode = value; Height = value ? AltoMinimo : AltoCompleto; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Tabs, groups, items and ButtonSpecs become controls once, on first creation; ones
            // added to the collections later never appear, unlike Krypton's ribbon, which follows
            // its collections.
            if (_Creado) return;
            _Creado = true;
            foreach (var tab in RibbonTabs)
            {
                var pagina = new TabPage(tab.Text);
                var grupos = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (var g in tab.Groups) grupos.Controls.Add(g.Crear());
                pagina.Controls.Add(grupos);
                _Pestañas.TabPages.Add(pagina);
            }
            foreach (var spec in ButtonSpecs)
            {
                Button b = spec.CrearBoton();
                b.Dock = DockStyle.None;
                b.FlatStyle = FlatStyle.Standard;
                b.Bounds = new Rectangle(_MiniBotones.Width, 2, b.Width, 20);
                _MiniBotones.Controls.Add(b);
                _MiniBotones.Width += b.Width + 2;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
