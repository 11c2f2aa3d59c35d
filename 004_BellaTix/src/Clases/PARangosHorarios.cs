/*
 * Models a titled set of time ranges and draws them as a 24-hour bar, for example inside a grid
 * cell. Each RangoHorarioFecha carries nullable start and end timestamps. Against its DiaAMostrar
 * day it yields a description, a duration in seconds and a RangoGrafico in minutes from midnight.
 * The static Pintar method lays out the title and description, then draws the bar with hour ticks
 * and labels. It then fills each range, scaling minutes to pixels, and returns the size it used.
 * ParametrosPintado owns the fonts and brushes that Pintar reads. Modificado events on the
 * container and on each date range tell listeners when data changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using PelveBex;
using BellaTix.Properties;

namespace BellaTix.Clases
{
    #region RangosHorarios

    /// <summary>
    /// Clase para pintar los rangos horarios
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class PARangosHorarios
    {
        #region Tipos embebidos

        /// <summary>
        /// Diferentes rangos para pintar un rango horario en la gráfica
        /// </summary>
        public class RangoGrafico
        {
            #region Atributos

            /// <summary>
            /// HoraInicio and HoraFin are minutes since midnight, from 0 to 1440. DaRangoGrafico
            /// sets both to the same value to mark a single instant, such as a start with no end.
            /// </summary>
            private int? _HoraFin = null;
            public int? HoraFin
            {
                get { return _HoraFin.Value; }
                set { _HoraFin = value; }
            }

            private int _HoraInicio = 0;
            public int HoraInicio
            {
                get { return _HoraInicio; }
                set { _HoraInicio = value; }
            }

            #endregion

            #region Métodos sobreescritos

            #endregion

            #region Constructores

            public RangoGrafico(int horaInicio, int? horaFin)
            {
                //Asignar parámetros a los atributos
                HoraInicio = horaInicio;
                HoraFin = horaFin;
            }

            #endregion

            #region Métodos privados

            #endregion

            #region Métodos públicos

            #endregion
        }

        /// <summary>
        /// Clase base para todos los objetos que se usen en los rangos horarios
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public abstract class RangoHorario : IDisposable
        {
            #region Atributos

            /// <summary>
            /// When set through SetColorRango, this brush overrides ParametrosPintado.BrushRango
            /// for this range only when Pintar fills it.
            /// </summary>
            private LinearGradientBrush _BrushRango = null;
            public LinearGradientBrush BrushRango
            {
                get { return _BrushRango; }
                set { _BrushRango = value; }
            }
            /// <summary>
            /// DiaAMostrar is the day, compared by date only, against which the description,
            /// duration and graphic range are computed. It must be set before those members are
            /// read.
            /// </summary>
            public DateTime DiaAMostrar { get; set; }

            #endregion

            #region Métodos sobreescritos

            #endregion

            #region Constructores

            protected RangoHorario()
            {
            }

            #endregion

            #region Métodos privados

            #endregion

            #region Métodos públicos

            /// <summary>
            /// The gradient is defined over a 100x30 rectangle at the origin with a 90-degree
            /// angle, so the colours blend vertically from col1 to col2.
            /// </summary>
            public void SetColorRango(Color col1, Color col2)
            {
                _BrushRango = new LinearGradientBrush(new Rectangle(0, 0, 100, 30), col1, col2, 90);
            }

            public abstract double DuracionRango { get; }

            public abstract string DescripcionRango { get; }

            public abstract RangoGrafico DaRangoGrafico { get; }

            /// <summary>
            /// Disposes only the per-range brush, which stays null unless SetColorRango was called.
            /// </summary>
            public void Dispose()
            {
                if (_BrushRango != null) _BrushRango.Dispose();
            }

            #endregion
        }

        /// <summary>
        /// Rango de fechas
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class RangoHorarioFecha : RangoHorario
        {
            #region Eventos

            /// <summary>
            /// Uses the container's Delegate_Modificado so a holder can forward the change; it is
            /// raised by the FechaIni and FechaFin setters but not by the constructor.
            /// </summary>
            public event Delegate_Modificado Modificado;

            #endregion

            #region Atributos

            private DateTime? _FechaIni = null;
            public DateTime? FechaIni
            {
                get { return _FechaIni; }
                set
                {
                    // Unlike the container's properties, this setter raises Modificado on every
                    // assignment, even when the value is unchanged.
                    _FechaIni = value;
                    if (Modificado != null) Modificado(this); //Propagar el evento a los objetos que contienen a este
                }
            }

            private DateTime? _FechaFin = null;
            public DateTime? FechaFin
            {
                get { return _FechaFin; }
                set
                {
                    _FechaFin = value;
                    //Propagar el evento a los objetos que contienen a este
                    if (Modificado != null) Modificado(this);
                }
            }

            #endregion

            #region Métodos sobreescritos

            /// <summary>
            /// Devuelve el valor de este objeto con un formato string para mostrar el valor
            /// </summary>
            public override string DescripcionRango
            {
                get
                {
                    // With no start, the text is " - end" for any day. Otherwise null is returned
                    // unless the start falls on DiaAMostrar, and DescripcionRangos skips those
                    // nulls. A start on that day gives "start -" when open, or "start - end" when
                    // closed.
                    if (!_FechaIni.HasValue) return string.Format(" - {0}", _FechaFin.Value.ToString());

                    //Solo se describe si empieza el día a mostrar
                    if (_FechaIni.Value.Date < DiaAMostrar.Date) return null;
                    if (_FechaIni.Value.Date > DiaAMostrar.Date) return null;

                    if (!_FechaFin.HasValue) return String.Format("{0} -", _FechaIni.Value.ToString());
                    else return String.Format("{0} - {1}", _FechaIni.Value.ToString(), _FechaFin.Value.ToString());
                }
            }

            public override double DuracionRango
            {
                get
                {
                    // The result is 0 when either end is missing or the start is on an earlier day
                    // than DiaAMostrar. Otherwise it is the full span in seconds, even across
                    // midnight. For example, 08:00 to 14:30 gives 23400. A start later than
                    // DiaAMostrar is still counted.
                    if (!_FechaFin.HasValue || !_FechaIni.HasValue) return 0;
                    if (FechaIni.Value.Date < DiaAMostrar.Date) return 0;
                    return (FechaFin.Value - FechaIni.Value).TotalSeconds;
                }
            }

            #endregion

            #region Constructores

            /// <summary>
            /// Assigns the fields directly, so construction never raises Modificado.
            /// </summary>
            public RangoHorarioFecha(DateTime? inicio, DateTime? fin)
            {
                _FechaFin = fin;
                _FechaIni = inicio;
            }

            #endregion

            #region Métodos privados

            #endregion

            #region Métodos públicos

            public override RangoGrafico DaRangoGrafico
            {
                get
                {
                    //Obtener los rangos horarios para pintar en la gráfica a partir de una fecha de entrada y de salida
                    if (!_FechaIni.HasValue)
                    {
                        // With only an end time, a zero-width marker is placed at that time. For
                        // example, an end at 07:30 gives (450, 450).
                        if (_FechaFin.HasValue) return new RangoGrafico((_FechaFin.Value.Hour * 60 + _FechaFin.Value.Minute), ((_FechaFin.Value.Hour * 60 + _FechaFin.Value.Minute)));
                        return null;
                    }
                    // A range that started on an earlier day is clipped to begin at minute 0. If
                    // it ends on DiaAMostrar, it stops at the end time, so 22:00 the day before
                    // until 07:30 gives (0, 450). If it ends after that day, it covers the full 0
                    // to 1440.
                    if (_FechaIni.Value.Date < DiaAMostrar.Date)
                    {
                        //Si la fecha de inicio es de otro día anterior al de mostrar
                        if (!FechaFin.HasValue) return null;
                        if (_FechaFin.Value.Date < DiaAMostrar.Date) return null; //No se muestra
                        if (_FechaFin.Value.Date == DiaAMostrar.Date) return new RangoGrafico(0, (_FechaFin.Value.Hour * 60 + _FechaFin.Value.Minute));
                        return new RangoGrafico(0, 1440);

                    }
                    // A start on DiaAMostrar begins at its minute. An open end gives a zero-width
                    // marker, an end on the same day stops there, and a later end runs to 1440.
                    if (_FechaIni.Value.Date == DiaAMostrar.Date)
                    {
                        if (!FechaFin.HasValue) return new RangoGrafico((_FechaIni.Value.Hour * 60 + _FechaIni.Value.Minute), (_FechaIni.Value.Hour * 60 + _FechaIni.Value.Minute));
                        if (_FechaFin.Value.Date == DiaAMostrar.Date) return new RangoGrafico((_FechaIni.Value.Hour * 60 + _FechaIni.Value.Minute), (_FechaFin.Value.Hour * 60 + _FechaFin.Value.Minute));
                        return new RangoGrafico((_FechaIni.Value.Hour * 60 + _FechaIni.Value.Minute), 1440);
                    }
                    // A start after DiaAMostrar yields nothing to draw, and Pintar skips null
                    // results.
                    return null;
                }
            }

            #endregion
        }

        /// <summary>
        /// Controla los datos de pintado de la gráfica
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ParametrosPintado : IDisposable
        {
            #region Tipos embebidos

            #endregion

            #region Atributos

            /// <summary>
            /// ParametrosPintado owns these GDI+ objects and frees them in Dispose. Pintar reads
            /// the fonts, text brush, bar brush, bar height and default range brush from here.
            /// </summary>
            private Font _FuenteTitulo = new Font("Segoe UI", 8.25f, FontStyle.Bold);
            private Font _FuenteNormal = new Font("Segoe UI", 8.25f, FontStyle.Regular);

            private Color _ColorTexto = Color.Black;
            private Brush _BrushTexto;
            private Color _ColorLineasKrypton = Color.FromArgb(101, 147, 207);

            private bool _DibujarLineaSeparacion = false;

            private int _AlturaBarra = 18;

            private Color _ColorBarra = Color.FromArgb(175, 210, 255);
            private SolidBrush _BrushBarra;

            private Color _ColorRangoGradiente1 = Color.Orange;
            private Color _ColorRangoGradiente2 = Color.Moccasin;
            private LinearGradientBrush _BrushRango = null;

            #endregion

            #region Métodos sobreescritos

            #endregion

            #region Constructores
            /// <summary>
            /// Builds the starting brushes from colours that match the field defaults, so a new
            /// instance paints the same as the colour properties report.
            /// </summary>
            public ParametrosPintado()
            {
                _BrushTexto = new SolidBrush(this.ColorTexto);
                _BrushBarra = new SolidBrush(Color.FromArgb(175, 210, 255));
                _BrushRango = new LinearGradientBrush(new Rectangle(0, 0, 100, 30), Color.Orange, Color.Moccasin, 90);
            }
            #endregion

            #region Métodos privados

            #endregion

            #region Métodos públicos

            /// <summary>
            /// Setting a colour replaces the matching brush with a new one, and the brush is what
            /// Pintar actually uses for drawing.
            /// </summary>
            public Color ColorTexto
            {
                get { return _ColorTexto; }
                set
                {
                    _ColorTexto = value;
                    _BrushTexto = new SolidBrush(value);
                }
            }

            public Color ColorBarra
            {
                get { return _ColorBarra; }
                set
                {
                    _ColorBarra = value;
                    _BrushBarra = new SolidBrush(value);
                }
            }

            /// <summary>
            /// Either gradient setter rebuilds the default range brush from both current colours,
            /// on the same 100x30 vertical layout as SetColorRango.
            /// </summary>
            public Color ColorRangoGradiente1
            {
                get { return _ColorRangoGradiente1; }
                set
                {
                    _ColorRangoGradiente1 = value;
                    _BrushRango = new LinearGradientBrush(new Rectangle(0, 0, 100, 30), ColorRangoGradiente1, ColorRangoGradiente2, 90);
                }
            }

            public Color ColorRangoGradiente2
            {
                get { return _ColorRangoGradiente2; }
                set
                {
                    _ColorRangoGradiente2 = value;
                    _BrushRango = new LinearGradientBrush(new Rectangle(0, 0, 100, 30), ColorRangoGradiente1, ColorRangoGradiente2, 90);
                }
            }

            public bool DibujarLineaSeparacion
            {
                get { return _DibujarLineaSeparacion; }
                set { _DibujarLineaSeparacion = value; }
            }

            public Font FuenteNormal
            {
                get { return _FuenteNormal; }
                set { _FuenteNormal = value; }
            }

            public Font FuenteTitulo
            {
                get { return _FuenteTitulo; }
                set { _FuenteTitulo = value; }
            }

            public Brush BrushTexto
            {
                get { return _BrushTexto; }
                set { _BrushTexto = value; }
            }
            public SolidBrush BrushBarra
            {
                get { return _BrushBarra; }
                set { _BrushBarra = value; }
            }
            public LinearGradientBrush BrushRango
            {
                get { return _BrushRango; }
                set { _BrushRango = value; }
            }
            public int AlturaBarra
            {
                get { return _AlturaBarra; }
                set { _AlturaBarra = value; }
            }
            /// <summary>
            /// Each resource is checked for null first, because the brush properties have public
            /// setters that can assign null.
            /// </summary>
            public void Dispose()
            {
                if (_FuenteTitulo != null) _FuenteTitulo.Dispose();
                if (_FuenteNormal != null) _FuenteNormal.Dispose();
                if (_BrushTexto != null) _BrushTexto.Dispose();
                if (_BrushBarra != null) _BrushBarra.Dispose();
                if (_BrushRango != null) _BrushRango.Dispose();
            }
            #endregion
        }

        #endregion

        #region Eventos

        /// <summary>
        /// The handler gets only the sender. This delegate is shared with RangoHorarioFecha, so a
        /// listener can tell a container change from a range change by the sender's type.
        /// </summary>
        public delegate void Delegate_Modificado(object sender);
        public event Delegate_Modificado Modificado;

        #endregion

        #region Atributos

        private string _Titulo = "";
        /// <summary>
        /// Un título estético
        /// </summary>
        public string Titulo
        {
            get { return _Titulo; }
            set
            {
                // Modificado fires only when the value really changes, so assigning the same title
                // again raises nothing.
                if (_Titulo != value)
                {
                    _Titulo = value;
                    if (Modificado != null) Modificado(this);
                }
            }
        }

        private string _Descripcion = "";
        /// <summary>
        /// Una descripción estética
        /// </summary>
        public string Descripcion
        {
            get { return _Descripcion; }
            set
            {
                if (_Descripcion != value)
                {
                    _Descripcion = value;
                    if (Modificado != null) Modificado(this);
                }
            }
        }

        /// <summary>
        /// Devuelve los rangos horarios en formato string para poderlos mostrar por pantalla o de otros modos
        /// </summary>
        public string DescripcionRangos
        {
            // Starts with a heading line, then lists one tab-indented line per range that has a
            // description for its DiaAMostrar. With no ranges, it shows the "no ranges" text
            // instead.
            get
            {
                string sRet = Resources.PARangosHorarios_RangosHorarios + "\n";
                if (_RangosHorarios.Count == 0)
                {
                    return sRet + "\t" + Resources.PARangosHorarios_NoHayRangosHorarios;
                }
                foreach (RangoHorario o in RangosHorarios)
                {
                    if (o.DescripcionRango != null)
                        sRet += "\t" + o.DescripcionRango + "\n";
                }
                return sRet;
            }
        }

        /// <summary>
        /// Descripción de los rangos horarios y sus títulos
        /// </summary>
        public string DescripcionCompleta
        {
            // The title and description are each included only when non-empty, and each is
            // followed by a newline. The range listing always follows.
            get
            {
                string s = "";
                if (!string.IsNullOrEmpty(_Titulo)) s += _Titulo + "\n";
                if (!String.IsNullOrEmpty(_Descripcion)) s += "\t" + _Descripcion + "\n";
                s += DescripcionRangos;
                return s;
            }
        }

        private List<RangoHorario> _RangosHorarios;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<RangoHorario> RangosHorarios
        {
            get { return _RangosHorarios; }
            set
            {
                // The event fires only when a different list instance is assigned. Adding to or
                // removing from the current list raises nothing.
                if (_RangosHorarios != value)
                {
                    _RangosHorarios = value;
                    if (Modificado != null) Modificado(this);
                }
            }
        }

        private ParametrosPintado _Parametros;
        public ParametrosPintado Parametros
        {
            get { return _Parametros; }
            set { _Parametros = value; }
        }

        #endregion

        #region Constructores

        public PARangosHorarios()
            : this("", "")
        {
            
        }

        public PARangosHorarios(string titulo)
            : this(titulo, "")
        {
        }

        /// <summary>
        /// Titulo, Descripcion and RangosHorarios are set through their properties. No handler can
        /// be attached yet at this point, so no Modificado is raised during construction.
        /// </summary>
        public PARangosHorarios(string titulo, string descripcion)
        {
            this.Titulo = titulo;
            this.Descripcion = descripcion;
            this.RangosHorarios = new List<RangoHorario>();
            _Parametros = new ParametrosPintado();
        }
        #endregion

        #region Métodos sobreescritos

        /// <summary>
        /// Se muestra el título para poderlo ver desde un combo
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return this.Titulo;
        }

        #endregion

        #region Métodos privados

        #endregion

        #region Métodos públicos

        /// <summary>
        /// Calcular la duracion total de los diferentes rangos horarios
        /// </summary>
        public double DuracionRangos
        {
            get
            {
                double d = 0;
                // Sums each range's DuracionRango, so the total is in seconds and counts only
                // ranges not started before their DiaAMostrar.
                foreach (RangoHorario rh in this.RangosHorarios)
                {
                    d += rh.DuracionRango;
                }
                return d;
            }
        }

        /// <summary>
        /// Para pintar el objeto por pantalla
        /// </summary>
        /// <param name="valor">Los rangos horarios que se van a pintar</param>
        public static Size Pintar(Graphics graphics, PARangosHorarios valor, Rectangle cellBounds, bool dibujar, Size tamañoPreferido)
        {
            // A null value returns the cell size without touching the Graphics.
            if (valor == null) return cellBounds.Size;

            //Guardar estado del Graphics
            GraphicsState gs = graphics.Save();
            // The state saved just above is restored before returning. This undoes the smoothing,
            // text hint and clip set here, so the caller's Graphics is left as it was.
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            //Asegurarnos que no se pinta mas allá de la celda
            graphics.SetClip(cellBounds);

            #region Colores

            Pen penCuadro;
            Pen penLineaSeparacionHorizontal;
            Pen penColorRangos;
            // These pens and the brush are local to one call and are disposed before returning.
            // The shared brushes in Parametros are not.
            SolidBrush brushColorBarra = new SolidBrush(Color.FromArgb(101, 147, 207));
            penCuadro = new Pen(brushColorBarra, 1);
            penLineaSeparacionHorizontal = new Pen(brushColorBarra, 1);
            penColorRangos = new Pen(Color.FromArgb(187, 85, 3));
            brushColorBarra = new SolidBrush(Color.FromArgb(101, 147, 207));

            #endregion

            //Coordenadas y dimensiones principales
            int i1 = cellBounds.X + 5;
            // The bar is placed 10 px below the cell top when there is no title or description,
            // and 20 px below when either exists.
            int j1 = ((string.IsNullOrEmpty(valor.Titulo) && (string.IsNullOrEmpty(valor.Descripcion)))) ? cellBounds.Y + 10 : cellBounds.Y + 20;
            // The bar is 5 px in from the left and 15 px narrower than the cell. For example, a
            // 495 px cell gives w1 = 480, so each hour spans 20 px.
            int w1 = cellBounds.Width - 15;
            int h1 = valor.Parametros.AlturaBarra;

            int i2 = cellBounds.Y + 3;

            // i3 sits 20 px below the bar. It is used for the optional separator line and, plus 3,
            // for the height this method returns.
            int i3 = j1 + h1 + 20;

            int xLineaSeparacion = 1; //Linea de separación horizontal
            int xFinLineaSeparacion = cellBounds.Width;

            //Pintar un título

            Rectangle rTitulo = new Rectangle();
            if (!string.IsNullOrEmpty(valor.Titulo))
            {
                rTitulo.X = i1;
                rTitulo.Y = i2;
                SizeF sizeTitulo = graphics.MeasureString(valor.Titulo, valor.Parametros.FuenteTitulo, rTitulo.Width);
                Size s = sizeTitulo.ToSize();
                rTitulo.Height = s.Height;
                rTitulo.Width = s.Width + 30;
                // The title is measured and widened by 30 px. If it takes more than half the cell,
                // it is moved to start 10 px left of the centre.
                if (rTitulo.Width > cellBounds.Width / 2) rTitulo.X = cellBounds.X + cellBounds.Width / 2 - 10;

                // Only the title and description depend on dibujar. The bar, ticks, labels and
                // ranges below are drawn in either case.
                if (dibujar)
                {
                    graphics.DrawString(valor.Titulo, valor.Parametros.FuenteTitulo, valor.Parametros.BrushTexto,
                        rTitulo);
                }
            }

            //Pintar la descripción
            Rectangle rDescripcion = new Rectangle();
            if (!String.IsNullOrEmpty(valor.Descripcion))
            {
                rDescripcion.X = cellBounds.X;
                rDescripcion.Y = i2;
                SizeF sizeDescripcion = graphics.MeasureString(valor.Descripcion, valor.Parametros.FuenteNormal,
                                                                rDescripcion.Width);
                Size s = sizeDescripcion.ToSize();
                rDescripcion.Height = s.Height;
                rDescripcion.Width = s.Width + 15;
                // The description is right-aligned, ending 5 px from the cell's right edge. If it
                // is wider than half the cell, it instead starts 10 px right of the centre.
                rDescripcion.X = cellBounds.X + cellBounds.Width - rDescripcion.Width - 5;
                if (rDescripcion.Width > cellBounds.Width / 2) rDescripcion.X = cellBounds.X + cellBounds.Width / 2 + 10;

                if (dibujar)
                {
                    graphics.DrawString(valor.Descripcion, valor.Parametros.FuenteNormal, valor.Parametros.BrushTexto,
                                        rDescripcion, StringFormat.GenericDefault);
                }
            }

            //Dibujamos la barra base
            graphics.DrawRectangle(penCuadro, new Rectangle(new Point(i1, j1), new Size(w1, h1)));
            // The bar is filled 2 px inside its outline, so the border drawn just above stays
            // visible.
            graphics.FillRectangle(valor.Parametros.BrushBarra, new Rectangle(new Point(i1 + 2, j1 + 2), new Size(w1 - 4, h1 - 4)));
            // The loop runs 25 times to cover both ends of the day. A tick is drawn below the bar
            // at each inner hour boundary, skipping positions 0 and w1, and a label is drawn on
            // every even hour. With w1 = 480, hour 12 sits at 240 px, and the label "12" is
            // centred under it.
            for (int n = 0; n <= 24; ++n)
            {
                int d1 = w1 * n / 24;
                if (d1 != 0 && d1 != w1)
                    graphics.DrawLine(penColorRangos, new Point(i1 + d1 + 1, j1 + h1 - 1), new Point(i1 + d1 + 1, j1 + h1 + 1));
                if (n % 2 == 0)
                {
                    string s = n.ToString();
                    System.Drawing.SizeF sizef1 = graphics.MeasureString(s, valor.Parametros.FuenteNormal);
                    graphics.DrawString(s, valor.Parametros.FuenteNormal, valor.Parametros.BrushTexto, new PointF(i1 + 1 + d1 - sizef1.Width / 2, j1 + h1 + 3));
                }
            }

            //Dibujamos la línea de separación 
            if (valor.Parametros.DibujarLineaSeparacion) graphics.DrawLine(penLineaSeparacionHorizontal, new Point(xLineaSeparacion, i3), new Point(xFinLineaSeparacion, i3));

            //Rellenar los rangos
            if (valor.RangosHorarios.Count != 0)
            {
                foreach (RangoHorario rh in valor.RangosHorarios)
                {
                    // A null RangoGrafico means the range has no part on DiaAMostrar.
                    RangoGrafico rg = rh.DaRangoGrafico;
                    if (rg == null) continue;
                    // Minutes are scaled to pixels by w1 / 1440 with integer division. With w1 =
                    // 480, the range (450, 1020) maps to 150 to 340 px.
                    int r_p_horaini = rg.HoraInicio * w1 / 1440;
                    int r_p_horafin = rg.HoraFin.Value * w1 / 1440;
                    //No estamos seguros de por qué hay que añadir el: +x
                    if (r_p_horafin == r_p_horaini || r_p_horafin - r_p_horaini < 2)
                    {
                        // A range narrower than 2 px gets 2 px added to its end, unless it starts
                        // at 0. If the end is at 1438 or beyond, the start is moved 2 px left
                        // instead. A zero-width marker at 150 px thus becomes 150 to 152.
                        if (r_p_horafin < 1438)
                        {
                            if (r_p_horaini > 0) r_p_horafin += 2;
                        }
                        else
                        {
                            r_p_horaini -= 2;
                        }
                    }

                    LinearGradientBrush b2;
                    // A range's own brush from SetColorRango takes priority over the shared
                    // default gradient.
                    if (rh.BrushRango == null)
                    {
                        b2 = valor.Parametros.BrushRango;
                    }
                    else
                    {
                        b2 = rh.BrushRango;
                    }

                    //Rellenamos la barra
                    graphics.FillRectangle(b2, new Rectangle(i1 + r_p_horaini + 1, j1 + 1, r_p_horafin - r_p_horaini - 1, h1 - 2));

                    //Ponemos el borde del rango
                    graphics.DrawRectangle(penColorRangos, new Rectangle(i1 + r_p_horaini + 1, j1 + 1, r_p_horafin - r_p_horaini - 1, h1 - 2));
                }
            }

            //Limpiar
            if (penCuadro != null) penCuadro.Dispose();
            if (brushColorBarra != null) brushColorBarra.Dispose();
            if (penLineaSeparacionHorizontal != null) penLineaSeparacionHorizontal.Dispose();
            if (penColorRangos != null) penColorRangos.Dispose();

            // The width returned is the cell's right edge, X plus Width, and the height is i3 + 3.
            // The size is computed before the Graphics state is restored.
            Size size = new Size(cellBounds.X + cellBounds.Width, i3 + 3);
            graphics.Restore(gs);
            return size;
        }

        #endregion
    }
    #endregion
}
