// Stand-in for ComponentFactory.Krypton.Toolkit (not served by any registry): the settable
// style objects behind StateCommon / StateNormal / Values. Only the values the project sets;
// the few that change what is seen (text alignment, font, colours, heading, image) are passed
// on to the owning Windows Forms control through Cambiado.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Base of the style objects: tells the owner that a value changed.</summary>
    public class PaletteBase
    {
        internal Action Cambiado;
        internal void Avisar() { Cambiado?.Invoke(); }
        internal T Hijo<T>(ref T campo) where T : PaletteBase, new()
        {
            if (campo == null) campo = new T { Cambiado = () => Avisar() };
            return campo;
        }
    }

    public class PaletteText : PaletteBase
    {
        PaletteRelativeAlign _H = PaletteRelativeAlign.Near, _V = PaletteRelativeAlign.Center;
        Font _Font; Color _Color1 = Color.Empty;
        internal bool AlineacionDada;
        public PaletteRelativeAlign TextH { get => _H; set { _H = value; AlineacionDada = true; Avisar(); } }
        public PaletteRelativeAlign TextV { get => _V; set { _V = value; AlineacionDada = true; Avisar(); } }
        public Font Font { get => _Font; set { _Font = value; Avisar(); } }
        public Color Color1 { get => _Color1; set { _Color1 = value; Avisar(); } }

        internal ContentAlignment Alineacion
        {
            get
            {
                int h = (int)_H, v = (int)_V;
                ContentAlignment[,] t = {
                    { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight },
                    { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight },
                    { ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight } };
                return t[v, h];
            }
        }
    }

    public class PaletteBack : PaletteBase
    {
        Color _Color1 = Color.Empty, _Color2 = Color.Empty;
        public Color Color1 { get => _Color1; set { _Color1 = value; Avisar(); } }
        public Color Color2 { get => _Color2; set { _Color2 = value; Avisar(); } }
    }

    public class PaletteBorder : PaletteBase
    {
        /// <summary>
        /// No PaletteBorder value calls Avisar, so changing a border here shows nothing, unlike
        /// Krypton, where setting these redraws the border.
        /// </summary>
        public InheritBool Draw { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; } = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
        public int Width { get; set; } = 1;
        public int Rounding { get; set; }
        public Color Color1 { get; set; } = Color.Empty;
    }

    public class PaletteContent : PaletteBase
    {
        PaletteText _ShortText;
        public PaletteText ShortText => Hijo(ref _ShortText);
        public Padding Padding { get; set; } = new Padding(-1);
    }

    /// <summary>A cell, item or other part: back, border and content.</summary>
    public class PaletteTriple : PaletteBase
    {
        PaletteBack _Back; PaletteBorder _Border; PaletteContent _Content;
        public PaletteBack Back => Hijo(ref _Back);
        public PaletteBorder Border => Hijo(ref _Border);
        public PaletteContent Content => Hijo(ref _Content);
    }

    /// <summary>StateCommon / StateNormal of every control; each control reads the parts it shows.</summary>
    public class PaletteState : PaletteTriple
    {
        PaletteText _ShortText; PaletteBack _Background; PaletteTriple _DataCell, _Item;
        Color _Color1 = Color.Empty, _Color2 = Color.Empty, _TextColor = Color.Empty;
        public Color Color1 { get => _Color1; set { _Color1 = value; Avisar(); } }
        public Color Color2 { get => _Color2; set { _Color2 = value; Avisar(); } }
        public Color TextColor { get => _TextColor; set { _TextColor = value; Avisar(); } }
        public PaletteText ShortText => Hijo(ref _ShortText);
        public PaletteBack Background => Hijo(ref _Background);
        public PaletteTriple DataCell => Hijo(ref _DataCell);
        public PaletteTriple Item => Hijo(ref _Item);
        /// <summary>
        /// Stored only; no background is drawn from it, unlike Krypton, where BackStyle chooses the
        /// background style.
        /// </summary>
        public PaletteBackStyle BackStyle { get; set; }

        /// <summary>The background colour given (Color1, or Back.Color1), or Empty.</summary>
        internal Color ColorFondo => !_Color1.IsEmpty ? _Color1 : Back.Color1;
    }

    /// <summary>Values of a label, button or header: text, heading, description, image.</summary>
    public class ContentValues
    {
        readonly Control _Control;
        string _Heading, _Description;
        Image _Image;
        internal Action Cambiado;
        public ContentValues() { }
        internal ContentValues(Control control) { _Control = control; }

        public string Text
        {
            get => _Control != null ? _Control.Text : _Heading;
            set { if (_Control != null) _Control.Text = value; else Heading = value; }
        }
        public string Heading { get => _Heading; set { _Heading = value; Cambiado?.Invoke(); } }
        public string Description { get => _Description; set { _Description = value; Cambiado?.Invoke(); } }
        public Image Image
        {
            get => _Image;
            set
            {
                _Image = value;
                if (_Control is ButtonBase b) { b.Image = value; b.TextImageRelation = TextImageRelation.ImageBeforeText; }
                else if (_Control is Label l) { l.Image = value; l.ImageAlign = ContentAlignment.MiddleLeft; }
                Cambiado?.Invoke();
            }
        }
    }
}
