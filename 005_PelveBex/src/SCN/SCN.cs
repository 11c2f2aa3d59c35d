/*
 * Draws a tree of 2D objects in a WinForms control and maps mouse clicks back to the object under
 * them. Each SCNObjeto places itself in its parent's units through a local-to-parent matrix.
 * Chaining these matrices up to the root gives the scene-to-local matrix used for hit tests, and
 * chaining them onto the scene-to-screen matrix gives the screen corner used for drawing.
 * SCNEscena holds the root, the selection and the camera, and its Repintado event is what
 * SCNControlEscena invalidates on. Painting and clicking both start from
 * SCNEscena.MatrizEscenaAPantalla with the control's client size, so the same mapping is used in
 * both directions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace PelveBex.SCN
{
    /// <summary>
    /// An object of a 2D scene (a plan and its zones). Area is in the parent's units and relative
    /// to the parent's corner; Angulo turns the object (degrees) about its centre; children move and
    /// turn with it. Z orders the brothers: higher is drawn later and hit first.
    /// </summary>
    public class SCNObjeto
    {
        /// <summary>
        /// Only AñadirHijo and QuitarHijo change this list; AñadirHijo first takes the child out of
        /// any earlier parent, so each child sits in at most one parent's list.
        /// </summary>
        private readonly List<SCNObjeto> _Hijos = new List<SCNObjeto>();

        public RectangleF Area { get; set; }
        public float Angulo { get; set; }
        public int Z { get; set; }
        public object Tag { get; set; }
        public string ID { get; set; }
        public bool Seleccionable { get; set; } = true;
        /// <summary>Width and height are screen pixels, whatever the zoom.</summary>
        public bool AreaFijaEnPixels { get; set; }

        public float Ancho { get { return Area.Width; } }
        public float Alto { get { return Area.Height; } }
        public SCNObjeto Padre { get; private set; }
        public IEnumerable<SCNObjeto> Hijos { get { return _Hijos; } }
        /// <summary>
        /// Set on a whole subtree by AsignarEscena; while it is null, Seleccionado is false and
        /// Refresh does nothing.
        /// </summary>
        internal SCNEscena Escena { get; set; }

        public bool Seleccionado
        {
            // Contains is the LINQ test on the selection array, so selection is matched by
            // reference, and a null array counts as nothing selected.
            get { return Escena != null && Escena.ObjetosSeleccionados != null && Escena.ObjetosSeleccionados.Contains(this); }
        }

        public void AñadirHijo(SCNObjeto hijo)
        {
            // Re-adding a child to the same parent moves it to the end of the list, which changes
            // the draw order among brothers of equal Z.
            if (hijo.Padre != null) hijo.Padre._Hijos.Remove(hijo);
            hijo.Padre = this;
            _Hijos.Add(hijo);
            // The child and all its descendants take this object's scene, or none if this object
            // is not in a scene yet.
            hijo.AsignarEscena(Escena);
        }

        internal void QuitarHijo(SCNObjeto hijo)
        {
            _Hijos.Remove(hijo);
            hijo.Padre = null;
            // Clearing the scene on the whole subtree makes its objects report unselected and stop
            // repainting.
            hijo.AsignarEscena(null);
        }

        internal void AsignarEscena(SCNEscena escena)
        {
            Escena = escena;
            foreach (SCNObjeto h in _Hijos)
                h.AsignarEscena(escena);
        }

        internal IEnumerable<SCNObjeto> Descendientes()
        {
            // The order is depth-first pre-order, with each child just before its own descendants:
            // root children A (with child A1) and B give A, A1, B.
            foreach (SCNObjeto h in _Hijos)
            {
                yield return h;
                foreach (SCNObjeto d in h.Descendientes())
                    yield return d;
            }
        }

        /// <summary>From scene units to this object's own units (its corner at 0,0, unturned).</summary>
        internal Matrix MatrizEscenaALocal()
        {
            // The recursion walks up to the root first, then this object's inverse is appended
            // last, giving scene to parent's units to own units; a root's parent units are the
            // scene units.
            Matrix m = Padre == null ? new Matrix() : Padre.MatrizEscenaALocal();
            Matrix propia = MatrizLocalAPadre();
            propia.Invert();
            m.Multiply(propia, MatrixOrder.Append);
            return m;
        }

        /// <summary>From this object's units to its parent's.</summary>
        internal Matrix MatrizLocalAPadre()
        {
            Matrix m = new Matrix();
            m.Translate(Area.X, Area.Y);
            // With the default prepend order, the turn about the centre (Width/2, Height/2) is
            // applied before the shift to the corner: for Area (10,20,40,20) and Angulo 0, local
            // (0,0) lands at (10,20) in the parent.
            m.RotateAt(Angulo, new PointF(Area.Width / 2, Area.Height / 2));
            return m;
        }

        /// <summary>True when the point (in scene units) falls inside the object.</summary>
        public bool ContienePixel(Point punto)
        {
            PointF[] p = { punto };
            MatrizEscenaALocal().TransformPoints(p);
            // Points on the edges count as inside.
            return p[0].X >= 0 && p[0].Y >= 0 && p[0].X <= Area.Width && p[0].Y <= Area.Height;
        }

        /// <summary>Draws the object in its screen rectangle (already turned by the caller).</summary>
        protected virtual void DibujarObjeto(Graphics g, Rectangle area)
        {
        }

        internal void Dibujar(Graphics g, Matrix padreAPantalla, float escala)
        {
            // The matrix is cloned so the parent's matrix, which is also passed to this object's
            // brothers, is left unchanged by Multiply.
            Matrix aPantalla = padreAPantalla.Clone();
            // Prepending builds the chain local to parent to screen, and this is the matrix the
            // children receive.
            aPantalla.Multiply(MatrizLocalAPadre());
            PointF[] esquina = { new PointF(0, 0) };
            // Only the corner goes through the full matrix; size and turn are applied separately
            // below with the single escala.
            aPantalla.TransformPoints(esquina);
            // At zoom 2, an Area of 40 × 20 draws as 80 × 40 pixels, or as 40 × 20 when
            // AreaFijaEnPixels is set.
            float ancho = AreaFijaEnPixels ? Area.Width : Area.Width * escala;
            float alto = AreaFijaEnPixels ? Area.Height : Area.Height * escala;
            GraphicsState estado = g.Save();
            Matrix giro = new Matrix();
            // The rectangle is built upright from the screen corner, so the full turn (own angle
            // plus every ancestor's) comes from rotating Graphics about that corner; this replaces
            // the Graphics transform until Restore.
            giro.RotateAt(Angulo + (Padre == null ? 0 : AnguloAcumulado(Padre)), esquina[0]);
            g.Transform = giro;
            DibujarObjeto(g, new Rectangle((int)Math.Round(esquina[0].X), (int)Math.Round(esquina[0].Y), (int)Math.Round(ancho), (int)Math.Round(alto)));
            g.Restore(estado);
            // OrderBy is stable, so brothers of equal Z keep their insertion order; children are
            // drawn after their parent and therefore over it.
            foreach (SCNObjeto h in _Hijos.OrderBy(o => o.Z))
                h.Dibujar(g, aPantalla, escala);
        }

        private static float AnguloAcumulado(SCNObjeto o)
        {
            // Sums Angulo from o up to the root: a parent turned 10 whose own parent is turned 20
            // gives 30.
            return o == null ? 0 : o.Angulo + AnguloAcumulado(o.Padre);
        }

        /// <summary>Repaints the scene's viewers.</summary>
        public void Refresh()
        {
            // Repintar raises Repintado, which each control showing this scene handles with
            // Invalidate.
            if (Escena != null) Escena.Repintar();
        }
    }

    /// <summary>A filled shape with a border.</summary>
    public class SCNObjeto_Forma : SCNObjeto
    {
        public enum TipoForma { Rectangulo, CuadradoPuntaRedondeada }

        public TipoForma Forma { get; set; }
        public Color ColorFondo { get; set; } = Color.Transparent;
        public Color ColorBorde { get; set; } = Color.Transparent;
        public float AnchoBorde { get; set; }

        protected override void DibujarObjeto(Graphics g, Rectangle area)
        {
            // A rectangle rounded down to zero width or height draws nothing.
            if (area.Width <= 0 || area.Height <= 0) return;
            using (GraphicsPath camino = new GraphicsPath())
            {
                if (Forma == TipoForma.CuadradoPuntaRedondeada)
                {
                    // The radius is a sixth of the shorter side in whole pixels, and at least 1: a
                    // 60 × 30 area gets r = 5, so each arc is drawn in a 10 × 10 box.
                    int r = Math.Max(1, Math.Min(area.Width, area.Height) / 6);
                    // The arcs go top-left, top-right, bottom-right, then bottom-left, and
                    // CloseFigure joins them with the straight sides.
                    camino.AddArc(area.X, area.Y, 2 * r, 2 * r, 180, 90);
                    camino.AddArc(area.Right - 2 * r, area.Y, 2 * r, 2 * r, 270, 90);
                    camino.AddArc(area.Right - 2 * r, area.Bottom - 2 * r, 2 * r, 2 * r, 0, 90);
                    camino.AddArc(area.X, area.Bottom - 2 * r, 2 * r, 2 * r, 90, 90);
                    camino.CloseFigure();
                }
                else
                    camino.AddRectangle(area);
                using (SolidBrush fondo = new SolidBrush(ColorFondo))
                    g.FillPath(fondo, camino);
                if (AnchoBorde > 0)
                    using (Pen borde = new Pen(Seleccionado ? Color.Orange : ColorBorde, AnchoBorde))
                        g.DrawPath(borde, camino);
            }
        }
    }

    /// <summary>A picture stretched over the object's area.</summary>
    public class SCNObjeto_Imagen : SCNObjeto
    {
        public Image Imagen { get; set; }

        protected override void DibujarObjeto(Graphics g, Rectangle area)
        {
            // DrawImage stretches the picture to the rectangle, whatever its aspect ratio.
            if (Imagen != null && area.Width > 0 && area.Height > 0)
                g.DrawImage(Imagen, area);
        }
    }

    /// <summary>A text (title and lines of a PGTextoCompuesto), with an optional shadow.</summary>
    public class SCNObjeto_Texto : SCNObjeto
    {
        public class TParametros
        {
            public bool DibujarSombra { get; set; }
            public Brush BrushTexto { get; set; } = Brushes.Black;
            public Brush BrushSombra { get; set; } = Brushes.Black;
            /// <summary>
            /// The font size is in pixels, so text keeps the same size at any scene zoom; only the
            /// rotation from Dibujar applies to it.
            /// </summary>
            public Font FuenteTitulo { get; set; } = new Font("Segoe UI", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            public StringFormat FormatoTexto { get; set; } = new StringFormat();
        }

        public PGTextoCompuesto TextoCompuesto { get; set; } = new PGTextoCompuesto("");
        public TParametros Parametros { get; set; } = new TParametros();

        protected override void DibujarObjeto(Graphics g, Rectangle area)
        {
            // The whole compound text comes from ToString; a null TextoCompuesto or an empty
            // result draws nothing.
            string texto = TextoCompuesto == null ? "" : TextoCompuesto.ToString();
            if (string.IsNullOrEmpty(texto) || area.Width <= 0 || area.Height <= 0) return;
            if (Parametros.DibujarSombra)
            {
                Rectangle sombra = area;
                // The shadow is drawn first, one pixel right and down, so the text drawn next
                // covers it.
                sombra.Offset(1, 1);
                g.DrawString(texto, Parametros.FuenteTitulo, Parametros.BrushSombra, sombra, Parametros.FormatoTexto);
            }
            g.DrawString(texto, Parametros.FuenteTitulo, Parametros.BrushTexto, area, Parametros.FormatoTexto);
        }
    }

    /// <summary>
    /// A scene: a root object and its tree, the selected objects and the camera. With
    /// EstirarZoomAAreaTotal the viewer fits AreaPantalla in its window; with Libre it shows the
    /// scene from (CamaraX, CamaraY) at CamaraZoom.
    /// </summary>
    public class SCNEscena
    {
        public enum TipoModoCamara { EstirarZoomAAreaTotal, Libre }

        private SCNObjeto _ObjetoRaiz;
        internal event Action Repintado;

        public TipoModoCamara ModoCamara { get; set; }
        public float CamaraZoom { get; set; } = 1f;
        public float CamaraX { get; set; }
        public float CamaraY { get; set; }
        public RectangleF AreaPantalla { get; set; }
        public SCNObjeto[] ObjetosSeleccionados { get; set; }

        public SCNObjeto ObjetoRaiz
        {
            get { return _ObjetoRaiz; }
            set
            {
                // The old root's subtree loses its scene, so its objects stop reporting selection
                // and requesting repaints.
                if (_ObjetoRaiz != null) _ObjetoRaiz.AsignarEscena(null);
                _ObjetoRaiz = value;
                if (value != null)
                {
                    value.AsignarEscena(this);
                    // AreaPantalla is taken from the root only while it is empty; Vaciar empties
                    // it, so the next root sets it again.
                    if (AreaPantalla.IsEmpty) AreaPantalla = value.Area;
                }
            }
        }

        /// <summary>Every object of the scene, the root first.</summary>
        public IEnumerable<SCNObjeto> Objetos
        {
            // Each call builds a new list: the root, then its descendants depth-first.
            get { return _ObjetoRaiz == null ? new SCNObjeto[0] : new[] { _ObjetoRaiz }.Concat(_ObjetoRaiz.Descendientes()).ToList(); }
        }

        /// <summary>The objects from the one drawn last (highest Z) to the first.</summary>
        public IEnumerable<SCNObjeto> ObjetosZInverso
        {
            // Objects are sorted across the whole tree by Z descending, and ties put the later
            // object in Objetos first: root Z0, A Z1, B Z1 gives B, A, root.
            get { return Objetos.Select((o, i) => new { o, i }).OrderByDescending(x => x.o.Z).ThenByDescending(x => x.i).Select(x => x.o).ToList(); }
        }

        public void AñadirObjeto(SCNObjeto objeto, SCNObjeto padre)
        {
            // A null parent makes the object the new root and detaches the previous root's tree
            // from the scene.
            if (padre == null)
                ObjetoRaiz = objeto;
            else
                padre.AñadirHijo(objeto);
        }

        public void EliminarObjeto(SCNObjeto objeto)
        {
            // An object that is neither the root nor parented is left as it is.
            if (objeto == _ObjetoRaiz)
                ObjetoRaiz = null;
            else if (objeto.Padre != null)
                objeto.Padre.QuitarHijo(objeto);
        }

        public void Vaciar()
        {
            ObjetoRaiz = null;
            ObjetosSeleccionados = null;
            AreaPantalla = RectangleF.Empty;
        }

        internal void Repintar()
        {
            if (Repintado != null) Repintado();
        }

        /// <summary>From scene units to the viewer's pixels, and the scale used.</summary>
        internal Matrix MatrizEscenaAPantalla(Size pantalla, out float escala)
        {
            Matrix m = new Matrix();
            // Stretch mode falls back to the free camera when AreaPantalla has no width or no
            // height.
            if (ModoCamara == TipoModoCamara.EstirarZoomAAreaTotal && AreaPantalla.Width > 0 && AreaPantalla.Height > 0)
            {
                // The smaller ratio makes the whole area fit: an 800 × 600 viewer and a 400 × 200
                // area give escala 2, and the 200 spare rows are split 100 above and 100 below.
                escala = Math.Min(pantalla.Width / AreaPantalla.Width, pantalla.Height / AreaPantalla.Height);
                m.Translate((pantalla.Width - AreaPantalla.Width * escala) / 2, (pantalla.Height - AreaPantalla.Height * escala) / 2);
                m.Scale(escala, escala);
                // In prepend order a scene point is first shifted by -AreaPantalla.X/Y, then
                // scaled, then centred, so in the example above (400, 200) maps to (800, 500).
                m.Translate(-AreaPantalla.X, -AreaPantalla.Y);
            }
            else
            {
                escala = CamaraZoom;
                m.Scale(escala, escala);
                // (CamaraX, CamaraY) is the scene point shown at the top-left pixel: screen =
                // (scene - camera) × zoom.
                m.Translate(-CamaraX, -CamaraY);
            }
            return m;
        }
    }

    /// <summary>The control that draws a scene and tells which object was clicked.</summary>
    public class SCNControlEscena : Control
    {
        public delegate void Delegate_ObjetoClick(object sender, SCNObjeto objeto, MouseEventArgs e);

        public event Delegate_ObjetoClick OnObjetoClick;

        private SCNEscena _Escena;
        private int _Suspendido;

        public SCNControlEscena()
        {
            // UserPaint with double buffering makes OnPaint the only painter, and ResizeRedraw
            // repaints on each resize so the fit follows the new size.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public SCNEscena Escena
        {
            get { return _Escena; }
            set
            {
                // Unsubscribing from the old scene stops its Refresh calls from invalidating this
                // control.
                if (_Escena != null) _Escena.Repintado -= Invalidate;
                _Escena = value;
                if (_Escena != null) _Escena.Repintado += Invalidate;
                Invalidate();
            }
        }

        public void SuspenderRepintado()
        {
            // This is a counter, so nested suspends need as many ContinuarRepintado calls;
            // reaching zero does not repaint by itself.
            _Suspendido++;
        }

        public void ContinuarRepintado()
        {
            if (_Suspendido > 0) _Suspendido--;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // While painting is suspended, or with no scene or no root, only the background is
            // painted.
            if (_Suspendido > 0 || _Escena == null || _Escena.ObjetoRaiz == null) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            float escala;
            Matrix m = _Escena.MatrizEscenaAPantalla(ClientSize, out escala);
            // The scene-to-screen matrix serves as the root's parent-to-screen matrix.
            Matrix aPadreDeRaiz = m.Clone();
            _Escena.ObjetoRaiz.Dibujar(e.Graphics, aPadreDeRaiz, escala);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (_Escena == null) return;
            float escala;
            Matrix m = _Escena.MatrizEscenaAPantalla(ClientSize, out escala);
            // Inverting the same mapping used to paint turns the clicked pixel into scene units.
            m.Invert();
            PointF[] p = { e.Location };
            m.TransformPoints(p);
            // The point is rounded to whole scene units, so at zoom 4 every pixel within about two
            // pixels of a scene point maps to it.
            Point punto = Point.Round(p[0]);
            // The first hit in ObjetosZInverso is the topmost; the root and non-selectable objects
            // are skipped, and when nothing is hit the event still fires with a null object.
            SCNObjeto objeto = _Escena.ObjetosZInverso.FirstOrDefault(o => o.Seleccionable && o != _Escena.ObjetoRaiz && o.ContienePixel(punto));
            if (OnObjetoClick != null)
                OnObjetoClick(this, objeto, e);
        }
    }

    /// <summary>A viewer: a title over the control that draws its scene.</summary>
    public class SCNVisor : UserControl
    {
        private readonly Label _LTitulo = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };

        public SCNVisor()
        {
            // Each viewer starts with its own empty scene.
            ControlEscena = new SCNControlEscena { Dock = DockStyle.Fill, Escena = new SCNEscena() };
            // The filling control is added before the label because docking lays out the last
            // added control first, so the label takes its top strip before the scene fills the
            // rest.
            Controls.Add(ControlEscena);
            Controls.Add(_LTitulo);
        }

        public SCNControlEscena ControlEscena { get; private set; }

        public SCNEscena Escena
        {
            get { return ControlEscena.Escena; }
            set { ControlEscena.Escena = value; }
        }

        public string TituloVisor
        {
            get { return _LTitulo.Text; }
            set { _LTitulo.Text = value; }
        }
    }
}
