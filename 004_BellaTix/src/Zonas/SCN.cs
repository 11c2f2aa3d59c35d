using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace PelveBex.SCN
{
    /// <summary>
    /// Objeto de una escena 2D: un rectángulo (Area, en las coordenadas de la escena relativas a su
    /// padre) girado Angulo grados sobre su centro, con hijos que se dibujan encima por orden de Z.
    /// </summary>
    public class SCNObjeto
    {
        private readonly List<SCNObjeto> _Hijos = new List<SCNObjeto>();
        private SCNEscena _Escena;

        public RectangleF Area { get; set; }
        public float Angulo { get; set; }
        public int Z { get; set; }
        public object Tag { get; set; }
        public string ID { get; set; }
        public bool Seleccionable { get; set; } = true;

        /// <summary>El área está en píxels de pantalla, desde la esquina del padre, sin zoom.</summary>
        public bool AreaFijaEnPixels { get; set; }

        public float Ancho { get { return Area.Width; } }
        public float Alto { get { return Area.Height; } }

        public SCNObjeto Padre { get; private set; }
        public IEnumerable<SCNObjeto> Hijos { get { return _Hijos; } }

        public SCNEscena Escena
        {
            get { return _Escena; }
            internal set
            {
                _Escena = value;
                foreach (SCNObjeto h in _Hijos)
                    h.Escena = value;
            }
        }

        public bool Seleccionado
        {
            get { return _Escena != null && _Escena.ObjetosSeleccionados != null && _Escena.ObjetosSeleccionados.Contains(this); }
        }

        public void AñadirHijo(SCNObjeto objeto)
        {
            if (objeto.Padre != null)
                objeto.Padre._Hijos.Remove(objeto);
            objeto.Padre = this;
            _Hijos.Add(objeto);
            objeto.Escena = _Escena;
        }

        public void EliminarHijo(SCNObjeto objeto)
        {
            if (_Hijos.Remove(objeto))
            {
                objeto.Padre = null;
                objeto.Escena = null;
            }
        }

        /// <summary>El área en coordenadas de la escena (sumando la posición de los padres).</summary>
        public RectangleF AreaEnEscena
        {
            get
            {
                if (Padre == null || AreaFijaEnPixels)
                    return Area;
                RectangleF p = Padre.AreaEnEscena;
                return new RectangleF(p.X + Area.X, p.Y + Area.Y, Area.Width, Area.Height);
            }
        }

        /// <summary>True si el punto (coordenadas de la escena) cae dentro del área girada.</summary>
        public bool ContienePixel(Point punto)
        {
            RectangleF a = AreaEnEscena;
            PointF[] p = { punto };
            if (Angulo != 0)
            {
                using (Matrix m = new Matrix())
                {
                    m.RotateAt(-Angulo, new PointF(a.X + a.Width / 2, a.Y + a.Height / 2));
                    m.TransformPoints(p);
                }
            }
            return a.Contains(p[0]);
        }

        /// <summary>Vuelve a pintar el visor donde se muestra la escena del objeto.</summary>
        public void Refresh()
        {
            if (_Escena != null && _Escena.Control != null)
                _Escena.Control.Refresh();
        }

        protected virtual void DibujarObjeto(Graphics g, Rectangle area)
        {
        }

        internal void Dibujar(Graphics g, Func<RectangleF, RectangleF> aPantalla, RectangleF areaPadrePantalla)
        {
            RectangleF r = AreaFijaEnPixels ? new RectangleF(areaPadrePantalla.X + Area.X, areaPadrePantalla.Y + Area.Y, Area.Width, Area.Height) : aPantalla(AreaEnEscena);
            GraphicsState estado = g.Save();
            if (Angulo != 0)
            {
                g.TranslateTransform(r.X + r.Width / 2, r.Y + r.Height / 2);
                g.RotateTransform(Angulo);
                g.TranslateTransform(-(r.X + r.Width / 2), -(r.Y + r.Height / 2));
            }
            DibujarObjeto(g, Rectangle.Round(r));
            foreach (SCNObjeto h in _Hijos.OrderBy(x => x.Z).ToList())
                h.Dibujar(g, aPantalla, r);
            g.Restore(estado);
        }
    }

    public class SCNObjeto_Forma : SCNObjeto
    {
        public enum TipoForma { Rectangulo, CuadradoPuntaRedondeada, Elipse }

        public TipoForma Forma { get; set; }
        public Color ColorBorde { get; set; } = Color.Black;
        public Color ColorFondo { get; set; } = Color.Transparent;
        public float AnchoBorde { get; set; } = 1f;

        protected override void DibujarObjeto(Graphics g, Rectangle area)
        {
            if (area.Width <= 0 || area.Height <= 0)
                return;
            using (GraphicsPath camino = new GraphicsPath())
            {
                if (Forma == TipoForma.Elipse)
                    camino.AddEllipse(area);
                else if (Forma == TipoForma.CuadradoPuntaRedondeada)
                {
                    int radio = Math.Max(1, Math.Min(area.Width, area.Height) / 8);
                    camino.AddArc(area.X, area.Y, radio * 2, radio * 2, 180, 90);
                    camino.AddArc(area.Right - radio * 2, area.Y, radio * 2, radio * 2, 270, 90);
                    camino.AddArc(area.Right - radio * 2, area.Bottom - radio * 2, radio * 2, radio * 2, 0, 90);
                    camino.AddArc(area.X, area.Bottom - radio * 2, radio * 2, radio * 2, 90, 90);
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

    public class SCNObjeto_Imagen : SCNObjeto
    {
        public Image Imagen { get; set; }

        protected override void DibujarObjeto(Graphics g, Rectangle area)
        {
            if (Imagen != null && area.Width > 0 && area.Height > 0)
                g.DrawImage(Imagen, area);
        }
    }

    public class SCNObjeto_Texto : SCNObjeto
    {
        public class ParametrosTexto
        {
            public Font FuenteTitulo { get; set; } = new Font("Segoe UI", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            public Brush BrushTexto { get; set; } = Brushes.Black;
            public Brush BrushSombra { get; set; } = Brushes.Gray;
            public bool DibujarSombra { get; set; }
            public StringFormat FormatoTexto { get; set; } = new StringFormat();
        }

        public PGTextoCompuesto TextoCompuesto { get; set; } = new PGTextoCompuesto("");
        public ParametrosTexto Parametros { get; set; } = new ParametrosTexto();

        protected override void DibujarObjeto(Graphics g, Rectangle area)
        {
            string texto = TextoCompuesto == null ? null : TextoCompuesto.ToString();
            if (string.IsNullOrEmpty(texto))
                return;
            if (Parametros.DibujarSombra)
                g.DrawString(texto, Parametros.FuenteTitulo, Parametros.BrushSombra, new RectangleF(area.X + 1, area.Y + 1, area.Width, area.Height), Parametros.FormatoTexto);
            g.DrawString(texto, Parametros.FuenteTitulo, Parametros.BrushTexto, area, Parametros.FormatoTexto);
        }
    }

    /// <summary>
    /// Escena: un objeto raíz con sus descendientes, la cámara que los pone en pantalla y los
    /// objetos seleccionados.
    /// </summary>
    public class SCNEscena
    {
        public enum TipoModoCamara { Normal, EstirarZoomAAreaTotal }

        private SCNObjeto _ObjetoRaiz;

        public TipoModoCamara ModoCamara { get; set; }
        public float CamaraZoom { get; set; } = 1f;
        public float CamaraX { get; set; }
        public float CamaraY { get; set; }
        public RectangleF AreaPantalla { get; set; }
        public SCNObjeto[] ObjetosSeleccionados { get; set; }

        /// <summary>El control donde se pinta la escena (para Refresh de los objetos).</summary>
        public Control Control { get; internal set; }

        public SCNObjeto ObjetoRaiz
        {
            get { return _ObjetoRaiz; }
            set
            {
                if (_ObjetoRaiz != null)
                    _ObjetoRaiz.Escena = null;
                _ObjetoRaiz = value;
                if (value != null)
                {
                    value.Escena = this;
                    AreaPantalla = value.Area;
                }
            }
        }

        /// <summary>El raíz y todos sus descendientes, padres antes que hijos.</summary>
        public IEnumerable<SCNObjeto> Objetos
        {
            get
            {
                List<SCNObjeto> lista = new List<SCNObjeto>();
                if (_ObjetoRaiz != null)
                    Recorrer(_ObjetoRaiz, lista);
                return lista;
            }
        }

        /// <summary>Los objetos en el orden inverso al de pintado: el de más arriba primero.</summary>
        public IEnumerable<SCNObjeto> ObjetosZInverso
        {
            get
            {
                List<SCNObjeto> lista = new List<SCNObjeto>();
                if (_ObjetoRaiz != null)
                    RecorrerOrdenPintado(_ObjetoRaiz, lista);
                lista.Reverse();
                return lista;
            }
        }

        private static void Recorrer(SCNObjeto o, List<SCNObjeto> lista)
        {
            lista.Add(o);
            foreach (SCNObjeto h in o.Hijos)
                Recorrer(h, lista);
        }

        private static void RecorrerOrdenPintado(SCNObjeto o, List<SCNObjeto> lista)
        {
            lista.Add(o);
            foreach (SCNObjeto h in o.Hijos.OrderBy(x => x.Z))
                RecorrerOrdenPintado(h, lista);
        }

        public void Vaciar()
        {
            ObjetosSeleccionados = null;
            ObjetoRaiz = null;
        }

        public void AñadirObjeto(SCNObjeto objeto, SCNObjeto padre)
        {
            (padre ?? _ObjetoRaiz).AñadirHijo(objeto);
        }

        public void EliminarObjeto(SCNObjeto objeto)
        {
            if (ObjetosSeleccionados != null && ObjetosSeleccionados.Contains(objeto))
                ObjetosSeleccionados = ObjetosSeleccionados.Where(x => x != objeto).ToArray();
            if (objeto.Padre != null)
                objeto.Padre.EliminarHijo(objeto);
            else if (objeto == _ObjetoRaiz)
                ObjetoRaiz = null;
        }

        /// <summary>Escala y desplazamiento que llevan la escena a un control de ese tamaño.</summary>
        internal void Transformacion(Size tamaño, out float escala, out float dx, out float dy)
        {
            if (ModoCamara == TipoModoCamara.EstirarZoomAAreaTotal && AreaPantalla.Width > 0 && AreaPantalla.Height > 0)
            {
                escala = Math.Min(tamaño.Width / AreaPantalla.Width, tamaño.Height / AreaPantalla.Height) * CamaraZoom;
                dx = (tamaño.Width - AreaPantalla.Width * escala) / 2 - (AreaPantalla.X + CamaraX) * escala;
                dy = (tamaño.Height - AreaPantalla.Height * escala) / 2 - (AreaPantalla.Y + CamaraY) * escala;
            }
            else
            {
                escala = CamaraZoom;
                dx = -CamaraX * escala;
                dy = -CamaraY * escala;
            }
        }
    }

    /// <summary>Control que pinta una escena y avisa del objeto pulsado.</summary>
    public class SCNControlEscena : Control
    {
        public delegate void Delegate_OnObjetoClick(object sender, SCNObjeto objeto, MouseEventArgs e);

        public event Delegate_OnObjetoClick OnObjetoClick;

        private SCNEscena _Escena;
        private int _Suspendido;

        public SCNControlEscena()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Escena = new SCNEscena();
        }

        public SCNEscena Escena
        {
            get { return _Escena; }
            set
            {
                _Escena = value;
                if (value != null)
                    value.Control = this;
                Invalidate();
            }
        }

        public void SuspenderRepintado()
        {
            _Suspendido++;
        }

        public void ContinuarRepintado()
        {
            if (_Suspendido > 0)
                _Suspendido--;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_Suspendido > 0 || _Escena == null || _Escena.ObjetoRaiz == null)
                return;
            float escala, dx, dy;
            _Escena.Transformacion(ClientSize, out escala, out dx, out dy);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Func<RectangleF, RectangleF> aPantalla = r => new RectangleF(r.X * escala + dx, r.Y * escala + dy, r.Width * escala, r.Height * escala);
            _Escena.ObjetoRaiz.Dibujar(e.Graphics, aPantalla, aPantalla(_Escena.ObjetoRaiz.Area));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            SCNObjeto objeto = null;
            if (_Escena != null && _Escena.ObjetoRaiz != null)
            {
                float escala, dx, dy;
                _Escena.Transformacion(ClientSize, out escala, out dx, out dy);
                Point enEscena = Point.Round(new PointF((e.X - dx) / escala, (e.Y - dy) / escala));
                objeto = _Escena.ObjetosZInverso.FirstOrDefault(o => o.Seleccionable && o != _Escena.ObjetoRaiz && !o.AreaFijaEnPixels && o.ContienePixel(enEscena));
            }
            if (OnObjetoClick != null)
                OnObjetoClick(this, objeto, e);
        }
    }

    /// <summary>Visor de una escena: un título encima del control que la pinta.</summary>
    public class SCNVisor : UserControl
    {
        private readonly Label _Titulo = new Label();

        public SCNVisor()
        {
            ControlEscena = new SCNControlEscena() { Dock = DockStyle.Fill };
            _Titulo.Dock = DockStyle.Top;
            _Titulo.Height = 20;
            _Titulo.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(ControlEscena);
            Controls.Add(_Titulo);
        }

        public SCNControlEscena ControlEscena { get; private set; }

        public SCNEscena Escena
        {
            get { return ControlEscena.Escena; }
            set { ControlEscena.Escena = value; }
        }

        public string TituloVisor
        {
            get { return _Titulo.Text; }
            set { _Titulo.Text = value; }
        }
    }
}
