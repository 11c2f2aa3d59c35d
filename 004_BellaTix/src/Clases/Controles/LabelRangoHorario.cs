/*
 * Draws a horizontal 24-hour timeline: a title, a bar with hour ticks and even-hour labels, and
 * one orange gradient segment for each time range in RangoHoras. It also builds a tooltip that
 * lists those ranges. Ranges are held as minutes since midnight and scaled to the bar width inside
 * OnPaint, which also sets the tooltip title and text on every repaint. Titulo and RangoHoras must
 * be assigned before the control is first painted, because OnPaint reads both without checking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using BellaTix.Properties;

namespace BellaTix.Clases.Controles
{
    /// <summary>
    /// Tipo de label usada para mostrar un rango de horarios en un control timepicker.
    /// </summary>
    public class LabelRangoHorario : UserControl
    {

        #region Atributos

        /// <summary>
        /// Holds the title text that OnPaint draws. It is recreated by each Titulo assignment and
        /// never added to Controls.
        /// </summary>
        ComponentFactory.Krypton.Toolkit.KryptonLabel _LTitulo;
        ComponentFactory.Krypton.Toolkit.KryptonLabel _LDescripcion;
        string _Titulo;
        string _Descripcion;
        /// <summary>
        /// Ranges in minutes since midnight, from 0 to 1440.
        /// </summary>
        List<RangoHora> _RangoHoras;

        /// <summary>
        /// Owns pgToolTip1 through the PGToolTip constructor, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected internal PelveBex.ToolTip.PGToolTip pgToolTip1;
        #endregion Atributos

        #region Propiedades

        public string Titulo
        {
            get
            {
                return _Titulo;
            }
            set
            {
                _Titulo = value;
                // A new label is created on every assignment; only its Text is used, for drawing
                // in OnPaint.
                _LTitulo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
                _LTitulo.Text = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
                // Like Titulo, this stores the value and the text of a freshly created label.
                _LDescripcion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
                _LDescripcion.Text = value;
            }
        }

        /// <summary>
        /// OnPaint walks this list on every repaint, so it must be non-null by then. An empty list
        /// adds a "no ranges" line to the tooltip.
        /// </summary>
        public List<RangoHora> RangoHoras
        {
            get
            {
                return _RangoHoras;
            }
            set
            {
                _RangoHoras = value;
            }
        }
        #endregion Propiedades

        #region Colores

        private Color _BackColor = Color.White;
        private Color _ForeColor = Color.FromArgb(21, 26, 139);

        #endregion Colores

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public LabelRangoHorario()
        {
            // _Titulo, _LTitulo and _RangoHoras stay null until their properties are set.
            InitializeComponent();
        }

        /// <summary>
        /// Evento para pintar una label.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento.</param>
        /// <param name="e">Evento lanzado.</param>
        private void Label_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Método para solicitar la medida con el ancho propuesto y un alto de 60.
        /// </summary>
        /// <param name="proposedSize">Medida deseada.</param>
        /// <returns>Medida final.</returns>
        public override Size GetPreferredSize(Size proposedSize)
        {
            // The proposed height is ignored, so layout always gets 60 pixels of height.
            return new Size(proposedSize.Width, 60);
        }

        /// <summary>
        /// Método override para pintar el control.
        /// </summary>
        /// <param name="e">Evento OnPaint.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Layout: the title is at y 0, the bar at y 15 with height 18, hour labels at y 36 and
            // the separator at y 53. For Width 160, w1 is 145.
            int x1 = 5;
            int y1 = 15;
            int w1 = this.Width - x1 - 10;
            int h1 = 18;
            int y2 = y1 + h1 + 20;
            int x4 = 1;
            int x5 = this.Width;

            Font fWhite = new Font("Segoe UI", 8.25f, FontStyle.Bold);
            Font fMoccasin = new Font("Segoe UI", 8.25f, FontStyle.Regular);
            // Uses the control's ForeColor, which InitializeComponent sets to black.
            SolidBrush sbBlue = new SolidBrush(ForeColor);
            SolidBrush sbBlue2 = new SolidBrush(Color.FromArgb(101, 147, 207));
            SolidBrush sbBlue2_1 = new SolidBrush(Color.FromArgb(175, 210, 255));
            // A vertical gradient, Orange to Moccasin, over the 18-pixel bar height.
            LinearGradientBrush lgbRanges = new LinearGradientBrush(new Rectangle(0, 0, x1, h1), Color.Orange, Color.Moccasin, 90);
            Pen penBlue2 = new Pen(sbBlue2, 1.0f);
            Pen penBlue2_2 = new Pen(sbBlue2, 1.0f);
            Pen penOrange = new Pen(Color.FromArgb(187, 85, 3));

            // Set on every paint, overriding the true value from InitializeComponent, before the
            // newline-separated tooltip text is assigned.
            pgToolTip1.EliminarSaltosDeLinea = false;
            pgToolTip1.SetTitulo(this, BellaTix.Properties.Resources.LabelRangoHorario_Calendario + " " + _Titulo);
            string tooltipText = BellaTix.Properties.Resources.PARangosHorarios_RangosHorarios + ":";
            // Raises Paint, wired to Label_Paint, before the custom drawing, so this drawing ends
            // up on top.
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.DrawString(_LTitulo.Text, fWhite, sbBlue, new Point(x1, 0));
            e.Graphics.DrawRectangle(penBlue2, new Rectangle(new Point(x1, y1), new Size(w1, h1)));
            e.Graphics.FillRectangle(sbBlue2_1, new Rectangle(new Point(x1 + 2, y1 + 2), new Size(w1 - 4, h1 - 4)));

            // Runs 25 times so that both the 0 and 24 edges get a label. With w1 145, hour 6 gives
            // x = 870 / 24 = 36 by integer division.
            for (int hour = 0; hour <= 24; hour++)
            {
                int x = (w1 * hour) / 24;

                // No tick at either end, where the bar border already lies.
                if (x != 0 && x != w1)
                {
                    e.Graphics.DrawLine(penOrange, new Point(x1 + x + 1, y1 + h1 - 1), new Point(x1 + x + 1, y1 + h1 + 1));
                }

                if (hour % 2 == 0)
                {
                    string strHour = hour.ToString();
                    SizeF sf = e.Graphics.MeasureString(strHour, fMoccasin);
                    // Centres each even-hour label on its tick, using the measured text width.
                    e.Graphics.DrawString(strHour, fMoccasin, sbBlue, new PointF(x1 + 1 + x - sf.Width / 2, y1 + h1 + 3));
                }
            }

            e.Graphics.DrawLine(penBlue2_2, new Point(x4, y2), new Point(x5, y2));

            if (_RangoHoras.Count == 0)
            {
                tooltipText = tooltipText + "\n" + BellaTix.Properties.Resources.LabelRangoHorario_NoHayRangosHorariosEnEsteCalendario;
            }

            foreach (RangoHora rango in _RangoHoras)
            {
                // 1440 is minutes per day. HoraInf 540 (09:00) with w1 145 gives x_inf = 78300 /
                // 1440 = 54.
                int x_inf = (rango.HoraInf * w1) / 1440;
                int x_sup = (rango.HoraSup * w1) / 1440;
                // Formats minutes as hh:mm, so 540 becomes "09:00" and 1005 becomes "16:45".
                string inf = string.Format("{0:D2}:{1:D2}", rango.HoraInf / 60, rango.HoraInf % 60);
                string sup = string.Format("{0:D2}:{1:D2}", rango.HoraSup / 60, rango.HoraSup % 60);
                // Drawn one pixel inside the bar at top and left, then outlined in orange.
                e.Graphics.FillRectangle(lgbRanges, new Rectangle(x1 + x_inf + 1, y1 + 1, x_sup - x_inf - 1, h1 - 2));
                e.Graphics.DrawRectangle(penOrange, new Rectangle(x1 + x_inf + 1, y1 + 1, x_sup - x_inf - 1, h1 - 2));
                string ts = string.Format("{0}-{1}", inf, sup);
                tooltipText = tooltipText + "\n" + ts;
            }

            // The tooltip text is rebuilt from scratch on each paint, so it follows changes to
            // RangoHoras after a repaint.
            pgToolTip1.SetTexto(this, tooltipText);
            sbBlue.Dispose();
            sbBlue2.Dispose();
            sbBlue2_1.Dispose();
            lgbRanges.Dispose();
            penBlue2.Dispose();
            penBlue2_2.Dispose();
            penOrange.Dispose();
        }

        /// <summary>
        /// Disposing components also releases the tooltip created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método para inicializar el control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            pgToolTip1 = new PelveBex.ToolTip.PGToolTip(this.components);
            this.SuspendLayout();
            
            //
            // LabelInfoCalendario
            //
            pgToolTip1.EliminarSaltosDeLinea = true;
            this.BackColor = Color.White;
            this.DoubleBuffered = true;
            this.ForeColor = Color.Black;
            this.Name = "LabelInfoCalendario";
            this.Size = new System.Drawing.Size(160, 69);
            this.Paint += new PaintEventHandler(Label_Paint);
            this.ResumeLayout(false);
        }

        #region Subclases

        /// <summary>
        /// Tipo usado para almacenar los rangos horarios.
        /// </summary>
        public class RangoHora
        {
            /// <summary>
            /// Límite superior de rango.
            /// </summary>
            public int HoraSup { get; set; }

            /// <summary>
            /// Límite inferior de rango.
            /// </summary>
            public int HoraInf { get; set; }

            /// <summary>
            /// Constructor por defecto.
            /// </summary>
            public RangoHora() { }

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="horaInf">Límite inferior de rango.</param>
            /// <param name="horaSup">Límite superior de rango.</param>
            public RangoHora(int horaInf, int horaSup)
            {
                // Takes values that are already minutes since midnight.
                HoraInf = horaInf;
                HoraSup = horaSup;
            }

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="horaInf">Límite inferior de rango.</param>
            /// <param name="horaSup">Límite superior de rango.</param>
            public RangoHora(DateTime horaInf, DateTime horaSup)
            {
                // Keeps only hour and minute; the date and seconds are dropped. 14:30 becomes 870.
                HoraInf = horaInf.Hour*60 + horaInf.Minute;
                HoraSup = horaSup.Hour*60 + horaSup.Minute;
            }
        }

        #endregion Subclases
    }
}
