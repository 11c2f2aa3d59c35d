/*
 * Shows a grid of consecutive months, Anchura wide and Altura high, each drawn by a
 * PACalendarioMes that places a KryptonHeader and a KryptonDataGridView on this control and paints
 * its own day cells. InicializarCalendario runs from Load and whenever the layout or special days
 * change; it rebuilds the months from FechaInicio, fetches the disabled days for the shown range
 * from the database, and sizes the control. The Paint handler then positions each month and draws
 * the "today" bar beneath them. Clicks on a day cell rise through the month's events, update
 * FechaSeleccionada in every month, and are raised again as ClickEnFecha or DobleClickEnFecha. The
 * header arrows shift FechaInicio by a whole page of months, which reloads the disabled days and
 * redraws the months; formats and day lists are handed to each month as shared references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using BD;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Globalization;
using static PelveBex.GestorClase;
using PelveBex;

namespace BellaTix.Controles
{
    /// <summary>
    /// The month grids are not drawn on this control's surface: each month adds its header and grid
    /// as child controls, and this control only lays them out and paints the background, the today
    /// bar and the outer border.
    /// </summary>
    public class PACalendario : UserControl
    {
        //███████████████████████████▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒
        #region Clase Celda Compleja

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class PACalendarioFormatoCelda
        {
            /// <summary>
            /// Font used to draw the day number in every cell; the painting handler always takes it
            /// from the generic format, even for special or disabled days.
            /// </summary>
            System.Drawing.Font _Fuente = new System.Drawing.Font("Segoe UI",8f,FontStyle.Regular);
            private System.Drawing.Color _ColorLetra;
            private System.Drawing.Color _ColorFondo;
            private System.Drawing.Color _ColorFondoSeleccion;
            private System.Drawing.Color _ColorLetraSeleccion;

            public System.Drawing.Font Fuente
            {
                get { return _Fuente; }
                set { _Fuente = value; }
            }
            public System.Drawing.Color ColorLetra
            {
                get { return _ColorLetra; }
                set { _ColorLetra = value; }
            }
            public System.Drawing.Color ColorFondo
            {
                get { return _ColorFondo; }
                set { _ColorFondo = value; }
            }
            public System.Drawing.Color ColorLetraSeleccion
            {
                get { return _ColorLetraSeleccion; }
                set { _ColorLetraSeleccion = value; }
            }
            public System.Drawing.Color ColorFondoSeleccion
            {
                get { return _ColorFondoSeleccion; }
                set { _ColorFondoSeleccion = value; }
            }

            /// <summary>
            /// Default look: lavender background with black text, and an RGB background with black
            /// text when selected.
            /// </summary>
            public PACalendarioFormatoCelda()
                : this(System.Drawing.Color.Lavender, Color.Black, Color.FromArgb(254, 175, 77), System.Drawing.Color.Black)
            {
            }

            /// <summary>
            /// Stores the four colours as given; the font keeps its field default.
            /// </summary>
            public PACalendarioFormatoCelda(System.Drawing.Color fondo, System.Drawing.Color letra, System.Drawing.Color fondoSelec, System.Drawing.Color letraSelec)
            {
                this._ColorFondo = fondo;
                this._ColorLetra = letra;
                this._ColorFondoSeleccion = fondoSelec;
                this._ColorLetraSeleccion = letraSelec;
            }

        }

        #endregion
        //███████████████████████████▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒
        #region MesCalendario

        private class PACalendarioMes : IDisposable
        {
            #region Propiedades
            #region Muestra
            /// <summary>
            /// Backing flags for the arrow properties; their setters also add or remove the
            /// matching header button.
            /// </summary>
            private bool _MostrarFlechaSiguiente;
            private bool _MostrarFlechaAnterior;

            /// <summary>
            /// Holds the control that owns this month's header and grid; only the public Padre
            /// setter below adds and removes them.
            /// </summary>
            private System.Windows.Forms.Control _Padre
            {
                get;
                set;
            }
            /// <summary>
            /// Only stores the culture. Month and day names pick it up when MesMostrado is next
            /// assigned (header text) or the grid is rebuilt (column names, tooltips).
            /// </summary>
            public CultureInfo Culture
            {
                get { return _Culture; }
                set
                {
                    this._Culture = value;
                }
            }


            /// <summary>
            /// Attaching to a parent adds both the header and the grid to its Controls. Setting
            /// null removes them from the current parent, so callers must detach a month this way
            /// before dropping it.
            /// </summary>
            public System.Windows.Forms.Control Padre
            {
                get { return _Padre; }
                set
                {
                    // A null value detaches the month from its parent and stops here, so it never
                    // reaches the Add calls below.
                    if (value == null)
                    {
                        if (_Padre != null)
                        {
                            _Padre.Controls.Remove(_Header);
                            this._Padre.Controls.Remove(this._DGV);
                        }
                        this._Padre = null;
                        return;
                    }
                    // Assigning a new parent does not remove the controls from the previous one;
                    // detach first with null when moving a month.
                    this._Padre = value;
                    this._Padre.Controls.Add(_Header);
                    this._Padre.Controls.Add(this._DGV);

                }

            }
            /// <summary>
            /// Only the year and month of this value matter; the grid always starts at day 1 of
            /// that month.
            /// </summary>
            public System.DateTime MesMostrado
            {
                get { return _MesMostrado; }
                set
                {
                    _MesMostrado = value;
                    // Header text is the culture's month name followed by the year, for example
                    // "marzo 2024" under a Spanish culture.
                    _Header.Values.Heading = string.Format("{0} {1}", _Culture.DateTimeFormat.GetMonthName(_MesMostrado.Month), _MesMostrado.Year);
                    // Rebuilding the grid here means each assignment throws away the old cells,
                    // their Tags and any selection.
                    InicializarCalendarioMes();
                }
            }
            private int _AnchuraControl;
            private int _AlturaControl;
            #endregion
            #region Selección
			/// <summary>
			/// Selection is read from the grid's current cell, whose Tag holds the date for that
			/// cell.
			/// </summary>
			public DateTime? FechaSeleccionada
			{
				get
				{
					if (this._DGV.CurrentCell == null) return null;
					var fecha = (DateTime?)this._DGV.CurrentCell.Tag;
					// A current cell outside the month has no Tag, so it is deselected and no date
					// is reported.
					if (!fecha.HasValue)
					{
						this._DGV.CurrentCell.Selected = false;
						return null;
					}
					return fecha;
				}
				set
				{
					// Nothing happens while the grid has no current cell.
					if (this._DGV.CurrentCell != null)
					{
						// The value must fall in [first of shown month, first of next month). For
						// example, with March shown, any moment on 31 March passes and 1 April
						// does not. A null value fails both comparisons and falls through to the
						// deselect below.
						if (new DateTime(this.MesMostrado.Year, this.MesMostrado.Month, 1) <= value && new DateTime(this.MesMostrado.Year, this.MesMostrado.Month, 1).AddMonths(1) > value )
						{
							// Walks all 7 columns by 6 rows and leaves Selected set only on the
							// cell whose Tag has the same date, ignoring time of day.
							for (int i = 0; i < 7; i++)
							{
								for (int j = 0; j < 6; j++)
								{
									if (value == null)
										this._DGV.Rows[j].Cells[i].Selected = false;
									else if (this._DGV.Rows[j].Cells[i].Tag == null)
										this._DGV.Rows[j].Cells[i].Selected = false;
									else
									{
										if (((DateTime)this._DGV.Rows[j].Cells[i].Tag).Date == value.Value.Date)
											this._DGV.Rows[j].Cells[i].Selected = true;
										else
											this._DGV.Rows[j].Cells[i].Selected =  false;
									}
								}
							} 
							return;
						}
						// A date outside the shown month only clears the current cell's highlight,
						// so every other month drops its selection when a date in one month is
						// chosen.
						this._DGV.CurrentCell.Selected = false;
                    }
				}
            }
            #endregion
            #region Días especiales
            /// <summary>
            /// Days drawn with their own format and named in their tooltips; the outer control
            /// hands in its own list by reference.
            /// </summary>
            private List<PACalendarioDiaEspecial> _ListaDiasEspeciales = new List<PACalendarioDiaEspecial>();
            public List<PACalendarioDiaEspecial> ListaDiasEspeciales
            {
                get { return _ListaDiasEspeciales; }
                set
                {
                    // Assigning the list rebuilds the whole grid, so the tooltips pick up the new
                    // names at once.
                    _ListaDiasEspeciales = value;
                    Repintar();
                }
            }
            #endregion
            #region Aspecto Calendario
            /// <summary>
            /// Formats for ordinary and disabled days; the outer control replaces both with its
            /// shared instances.
            /// </summary>
            private PACalendarioFormatoCelda _FormatoCeldaGenerica = new PACalendarioFormatoCelda();
            private PACalendarioFormatoCelda _FormatoCeldaDeshabilitada = new PACalendarioFormatoCelda();

            public PACalendarioFormatoCelda FormatoCeldaGenerica
            {
                get { return _FormatoCeldaGenerica; }
                set
                {
                    _FormatoCeldaGenerica = value;
                }
            }

            public PACalendarioFormatoCelda FormatoCeldaDeshabilitada
            {
                get { return _FormatoCeldaDeshabilitada; }
                set
                {
                    _FormatoCeldaDeshabilitada = value;
                }
            }
            #endregion
            #region Cabecera
            /// <summary>
            /// The day grid and the month-name header, both placed on Padre rather than inside this
            /// class.
            /// </summary>
            private KryptonDataGridView _DGV = new KryptonDataGridView();
            private KryptonHeader _Header = new KryptonHeader();

            /// <summary>
            /// Background for the header strip, applied to both gradient colours so it is drawn
            /// flat.
            /// </summary>
            private System.Drawing.Color _ColorHeader = System.Drawing.Color.FromArgb(175, 210, 255);
            /// <summary>
            /// Field initializers run before the constructor body, so this and _Culture are ready
            /// when the constructor assigns MesMostrado.
            /// </summary>
            private System.DateTime _MesMostrado = DateTime.Today;
            /// <summary>
            /// Height in pixels reserved above the grid for the header; Pintar places the grid this
            /// far below the header.
            /// </summary>
            private int _AlturaCabecera = 25;
            private System.Drawing.Font _FuenteCabecera = new System.Drawing.Font("Segoe UI", 8f, FontStyle.Regular);
            private System.Drawing.Font _FuenteCabeceraDGV = new System.Drawing.Font("Segoe UI", 7.5f, FontStyle.Regular);
            /// <summary>
            /// Pen for the rectangle drawn around today's cell.
            /// </summary>
            private System.Drawing.Pen _PenToday = new System.Drawing.Pen(System.Drawing.Color.FromArgb(187, 85, 3));

            /// <summary>
            /// Setting the colour repaints the header straight away; the setter changes nothing
            /// else.
            /// </summary>
            public System.Drawing.Color ColorCabeceraMes
            {
                get { return _ColorHeader; }
                set
                {
                    this._ColorHeader = value;
                    this._Header.StateCommon.Back.Color1 = this._ColorHeader;
                    this._Header.StateCommon.Back.Color2 = this._ColorHeader;
                    this._Header.Refresh();
                }
            }

            [DefaultValue(false)]
            public bool MostrarFlechaSiguiente
            {
                get { return _MostrarFlechaSiguiente; }
                set
                {
                    _MostrarFlechaSiguiente = value;
                    // Looks up an existing Next button so that setting true twice does not add a
                    // second one.
                    var Boton = _Header.ButtonSpecs.FirstOrDefault(x => x.Type == PaletteButtonSpecStyle.Next);

                    if (_MostrarFlechaSiguiente == false)
                    {
                        if (Boton != null)
                        {
                            this._Header.ButtonSpecs.Remove(Boton);
                        }
                        return;
                    }
                    if (Boton == null)
                    {
                        // The new button raises CambiarFechasCalendario with avanzar set to true.
                        Boton = new ButtonSpecAny();
                        Boton.Click += botonNext_Click;
                        Boton.Type = PaletteButtonSpecStyle.Next;
                        _Header.ButtonSpecs.Add(Boton);
                    }
                }
            }

            [DefaultValue(false)]
            public bool MostrarFlechaAnterior
            {
                get { return _MostrarFlechaAnterior; }
                set
                {
                    _MostrarFlechaAnterior = value;
                    // Same add-once and remove logic as the Next button, for the Previous button.
                    var Boton = _Header.ButtonSpecs.FirstOrDefault(x => x.Type == PaletteButtonSpecStyle.Previous);

                    if (_MostrarFlechaAnterior == false)
                    {
                        if (Boton != null)
                        {
                            this._Header.ButtonSpecs.Remove(Boton);
                        }
                        return;
                    }
                    if (Boton == null)
                    {
                        Boton = new ButtonSpecAny();
                        Boton.Type = PaletteButtonSpecStyle.Previous;
                        // Near edge puts the Previous button on the opposite side from the Next
                        // button, which keeps the default edge.
                        Boton.Edge = PaletteRelativeEdgeAlign.Near;
                        Boton.Click += botonPrev_Click;
                        this._Header.ButtonSpecs.Add(Boton);
                    }
                }
            }
            #endregion
            #region Otras propiedades
            /// <summary>
            /// Dates drawn with the disabled format. The painting handler calls Any on this list,
            /// so it must be assigned before cells are painted.
            /// </summary>
            public List<System.DateTime> ListaDeshabilitados
            {
                get { return _ListaDeshabilitados; }
                set
                {
                    // Rebuilds the grid on every assignment, as ListaDiasEspeciales does.
                    _ListaDeshabilitados = value;
                    Repintar();
                }
            }

            private List<System.DateTime> _ListaDeshabilitados;
            private bool _MostrarTT = true;

            /// <summary>
            /// Maps straight onto the grid's cell tooltips. The tooltip text is filled in by
            /// InicializarCalendarioMes whether or not this is on.
            /// </summary>
            public bool MostrarTT
            {
                get { return _MostrarTT; }
                set
                {
                    _MostrarTT = value;
                    this._DGV.ShowCellToolTips = value;
                }
            }
            private CultureInfo _Culture = Thread.CurrentThread.CurrentUICulture;
            #endregion
            #endregion
            #region Constructores

            /// <summary>
            /// Shows the current month with default formats; disabled days default to light grey on
            /// white, and to white on grey when selected.
            /// </summary>
            public PACalendarioMes()
                : this(DateTime.Today.Date, new PACalendarioFormatoCelda(), new PACalendarioFormatoCelda(Color.White, Color.LightGray, Color.Gray, Color.White))
            {
            }

            public PACalendarioMes(System.DateTime fecha)
                : this(fecha, new PACalendarioFormatoCelda(), new PACalendarioFormatoCelda(Color.White, Color.LightGray, Color.Gray, Color.White))
            {
            }

            public PACalendarioMes(System.DateTime fecha, PACalendarioFormatoCelda generico, PACalendarioFormatoCelda deshabilitada)
            {
                // Assigning MesMostrado builds the columns, rows and sizes at once. This happens
                // before the grid settings below, so that first build uses the grid's own
                // column-header height. Later rebuilds use the 18 set below.
                this.MesMostrado = fecha;
                this.FormatoCeldaGenerica = generico;
                this.FormatoCeldaDeshabilitada = deshabilitada;

                this._DGV.AllowUserToAddRows = false;
                this._DGV.AllowUserToDeleteRows = false;
                this._DGV.AllowUserToOrderColumns = false;
                this._DGV.AllowUserToResizeColumns = false;
                this._DGV.AllowUserToResizeRows = false;
                this._DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                this._DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                this._DGV.GridStyles.Style = DataGridViewStyle.Custom1;
                this._DGV.MultiSelect = false;
                this._DGV.ReadOnly = true;
                this._DGV.RowHeadersVisible = false;
                this._DGV.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                this._DGV.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this._DGV.ShowEditingIcon = false;
                this._DGV.Visible = true;
                this._DGV.ColumnHeadersHeight = 18;
                // No scroll bars; the grid is sized to fit exactly 6 rows and 7 columns.
                this._DGV.ScrollBars = ScrollBars.None;
                this._DGV.StateCommon.DataCell.Border.DrawBorders = PaletteDrawBorders.None;

                // Custom painting, plus click and double-click handlers that turn a cell into its
                // date.
                this._DGV.CellPainting += _DGV_CellPainting;
                this._DGV.CellMouseDoubleClick += _DGV_CellMouseDoubleClick;
                this._DGV.CellMouseClick += _DGV_CellMouseClick;

                // The header stays hidden until Pintar first positions it.
                this._Header.Visible = false;
                this._Header.StateCommon.Back.Color1 = this._ColorHeader;
                this._Header.StateCommon.Back.Color2 = this._ColorHeader;
                this._Header.StateCommon.Border.Width = 0;
                this._Header.HeaderStyle = HeaderStyle.Calendar;
                this._Header.AutoSize = false;
                this._Header.Font = this._FuenteCabecera;
                this._Header.Values.Description = null;
                this._Header.Values.Image = null;

            }

            private void _DGV_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
                // Row -1 is the column header row (day names), which carries no date.
                if (e.RowIndex == -1)
                {
                    return;
                }
                
                var fecha = (DateTime?)this._DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                // Cells before the first or after the last day of the month have no Tag and are
                // ignored.
                if (!fecha.HasValue)
                {
                    return;
                }

                // The third argument is true when the right mouse button was used; sender is the
                // grid.
                if (this.Click != null) this.Click(sender, fecha.Value,e.Button == MouseButtons.Right);
            }
            private void _DGV_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
            {
                // Same filtering as the single click: header row and empty cells are skipped.
                if (e.RowIndex == -1)
                {
                    return;
                }

                var fecha = (DateTime?)this._DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                if (!fecha.HasValue)
                {
                    return;
                }

                if (this.DobleClick != null) this.DobleClick(sender, fecha.Value);
            }
            #endregion
            #region Eventos
            /// <summary>
            /// Raised for a click on a day cell; the bool is true for the right mouse button.
            /// </summary>
            public delegate void Delegate_Click(object sender, DateTime fecha, bool botonIzq);
            public event Delegate_Click Click;

            /// <summary>
            /// Raised by the header arrows; avanzar is true for Next and false for Previous.
            /// </summary>
            public delegate void Delegate_CambiarFechasCalendario(object sender, bool avanzar);
            public event Delegate_CambiarFechasCalendario CambiarFechasCalendario;

            public delegate void DelegateDobleClick(object sender, DateTime fecha);
            public event DelegateDobleClick DobleClick;

            #endregion
            #region Métodos
            /// <summary>
            /// Rebuilds the month from scratch: seven Monday-first columns, six fixed rows, sizes
            /// for the header and grid, then one Tag, Value and tooltip per day of the month.
            /// </summary>
            private void InicializarCalendarioMes()
            {
                // Column width in pixels; all size figures below derive from it and from the row
                // height.
                int AnchuraColumna = 29;

                this._DGV.Columns.Clear();

                this._DGV.Columns.Add("Col_Lunes", _Culture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Monday));
                this._DGV.Columns["Col_Lunes"].Width = AnchuraColumna;

                this._DGV.Columns.Add("Col_Martes", _Culture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Tuesday));
                this._DGV.Columns["Col_Martes"].Width = AnchuraColumna;

                this._DGV.Columns.Add("Col_Miercoles", _Culture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Wednesday));
                this._DGV.Columns["Col_Miercoles"].Width = AnchuraColumna;

                this._DGV.Columns.Add("Col_Jueves", _Culture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Thursday));
                this._DGV.Columns["Col_Jueves"].Width = AnchuraColumna;

                this._DGV.Columns.Add("Col_Viernes", _Culture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Friday));
                this._DGV.Columns["Col_Viernes"].Width = AnchuraColumna;

                this._DGV.Columns.Add("Col_Sabado", _Culture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Saturday));
                this._DGV.Columns["Col_Sabado"].Width = AnchuraColumna;

                this._DGV.Columns.Add("Col_Domingo", _Culture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Sunday));
                this._DGV.Columns["Col_Domingo"].Width = AnchuraColumna;

                for (int i = 0; i < 7; i++)
                {
                    this._DGV.Columns[i].HeaderCell.Style.Font = this._FuenteCabeceraDGV;
                    this._DGV.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // Clearing and re-adding the rows gives fresh cells with null Tags, which is how
                // cells outside the month are recognised later.
                this._DGV.Rows.Clear();
                this._DGV.Rows.Add(6);

                int AlturaFila = 15;

                for (int i = 0; i < 6; i++)
                {
                    this._DGV.Rows[i].Height = AlturaFila;
                }

                // Grid height = 6 rows × 15 + 5 + column-header height; with an 18-pixel header
                // that is 90 + 5 + 18 = 113.
                int AltoDGV = AlturaFila * 6 + 5 + this._DGV.ColumnHeadersHeight;

                // Width 29 × 7 + 2 = 205; with the 113 above the month measures 205 × (25 + 113) =
                // 205 × 138.
                this._AnchuraControl = AnchuraColumna * 7 + 2;
                this._AlturaControl = this._AlturaCabecera + AltoDGV;
                this._Header.Size = new Size(_AnchuraControl, this._AlturaCabecera);
                this._DGV.Size = new Size(_AnchuraControl, AltoDGV);

                // The new cells carry no Tag yet, so the getter yields null and the setter at most
                // clears the current cell's highlight.
                this.FechaSeleccionada = this.FechaSeleccionada;
                
                //Rellenar calendario con los días del mes
                int fila = 0;
                int col = 0;

                // Column of day 1 in the Monday-first layout: Monday (1) maps to column 0,
                // Saturday (6) to 5, and Sunday (0) is moved to column 6.
                DayOfWeek diaPrimero = new DateTime(this.MesMostrado.Year, this.MesMostrado.Month, 1).DayOfWeek;

                if (diaPrimero == DayOfWeek.Sunday)
                {
                    col = 6;
                }
                else 
                {
                    col = ((int)diaPrimero) - 1;
                }

                DateTime fechaInicial = new DateTime(this.MesMostrado.Year, this.MesMostrado.Month, 1);
                DateTime fechaFinal = new DateTime(this.MesMostrado.Year, this.MesMostrado.Month, 1).AddMonths(1);

                // Walks every day from the 1st up to, not including, the 1st of the next month.
                // Six rows always suffice: a 31-day month starting on Sunday uses 1 + 28 + 2 cells
                // across rows 0–5.
                for (DateTime fechaActual = fechaInicial; fechaActual < fechaFinal; fechaActual = fechaActual.AddDays(1))
                {
                    this._DGV.Rows[fila].Cells[col].Tag = fechaActual;
                    this._DGV.Rows[fila].Cells[col].Value = fechaActual.Day;

                    // Special days match on the date part only for the tooltip text.
                    var diaEspecial = _ListaDiasEspeciales.FirstOrDefault(x => x.Fecha.Date == fechaActual.Date);
                    // Tooltip shows the date in the culture's short pattern, with the special
                    // day's name on a second line when there is one.
                    var diaStr = fechaActual.ToString(_Culture.DateTimeFormat.ShortDatePattern);
                    if (diaEspecial != null)
                    {
                        this._DGV.Rows[fila].Cells[col].ToolTipText = diaStr + "\n" + diaEspecial.Nombre;
                    }
                    else
                    {
                        this._DGV.Rows[fila].Cells[col].ToolTipText = diaStr;
                    }

                    col++;

                    // After Sunday (column 6) the next day wraps to Monday on the next row.
                    if (col > 6)
                    {
                        col = 0;
                        fila++;
                    }
                }
                
            }

            /// <summary>
            /// Applies a format's font, colours and centred alignment to one cell's style. The
            /// CellPainting handler sets Handled, so what is drawn comes from its own colour choice
            /// rather than from this style.
            /// </summary>
            private void PonerFormatoCelda(PACalendarioFormatoCelda formato, int col, int fila)
            {
                DataGridViewCell celda = this._DGV[col, fila];

                celda.Style.Font = formato.Fuente;
                celda.Style.BackColor = formato.ColorFondo;
                celda.Style.ForeColor = formato.ColorLetra;
                celda.Style.SelectionBackColor = formato.ColorFondoSeleccion;
                celda.Style.SelectionForeColor = formato.ColorLetraSeleccion;
                celda.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            /// <summary>
            /// Both arrow handlers only forward the direction; the outer control decides how far to
            /// move.
            /// </summary>
            private void botonPrev_Click(object sender, EventArgs e)
            {
                if (this.CambiarFechasCalendario != null) this.CambiarFechasCalendario(sender, false);
            }

            private void botonNext_Click(object sender, EventArgs e)
            {
                if (this.CambiarFechasCalendario != null) this.CambiarFechasCalendario(sender, true);
            }

            #endregion
            #region Eventos del calendario
            /// <summary>
            /// Draws every day cell by hand: picks background and text colours, fills the cell,
            /// outlines today, and centres the day number.
            /// </summary>
            private void _DGV_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
            {
                
                //Cabecera de la tabla
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                
                var fecha = (DateTime?)this._DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                Color fondo;
                Color letra;
                // Colour priority: a special day's own format first, then the disabled format,
                // then the generic format, each with its selected or unselected pair.
                if (fecha.HasValue)
                {
                    // Unlike the tooltip lookup, this match compares the whole DateTime, so a
                    // special day only takes its colours when its Fecha has no time part.
                    PACalendarioDiaEspecial diaEspecial = _ListaDiasEspeciales.FirstOrDefault(x => x.Fecha == fecha);
                    if (diaEspecial != null)
                    {
                        if (this._DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                        {
                            fondo = diaEspecial.Formato.ColorFondoSeleccion;
                            letra = diaEspecial.Formato.ColorLetraSeleccion;
                        }
                        else
                        {
                            fondo = diaEspecial.Formato.ColorFondo;
                            letra = diaEspecial.Formato.ColorLetra;
                        }
                    }
                    else if (this._ListaDeshabilitados.Any(x => x.Date == fecha.Value))
                    {
                        if (this._DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                        {
                            fondo = FormatoCeldaDeshabilitada.ColorFondoSeleccion;
                            letra = FormatoCeldaDeshabilitada.ColorLetraSeleccion;
                        }
                        else
                        {
                            fondo = FormatoCeldaDeshabilitada.ColorFondo;
                            letra = FormatoCeldaDeshabilitada.ColorLetra;
                        }
                    }
                    else
                    {
                        if (this._DGV.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected)
                        {
                            fondo = FormatoCeldaGenerica.ColorFondoSeleccion;
                            letra = FormatoCeldaGenerica.ColorLetraSeleccion;
                        }
                        else
                        {
                            fondo = FormatoCeldaGenerica.ColorFondo;
                            letra = FormatoCeldaGenerica.ColorLetra;
                        }
                    }

                }
                else
                {
                    fondo = Color.White;
                    letra = Color.White;
                }

                using (SolidBrush brocha = new SolidBrush(fondo))
                {
                    e.Graphics.FillRectangle(brocha, new Rectangle(new Point(e.CellBounds.X, e.CellBounds.Y), new Size(e.CellBounds.Width, e.CellBounds.Height)));
                }
                if (fecha != null)
                {
                    // Today's cell gets a 1-pixel outline inset by one pixel so it stays inside
                    // the cell bounds.
                    if (fecha.Value.Date == System.DateTime.Today.Date)
                    {
                        e.Graphics.DrawRectangle(this._PenToday, new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1));
                    }
                    // The number is centred by measuring it with the generic font: x = left +
                    // width/2 − textWidth/2, using integer division. In a 29-pixel cell that is
                    // left + 14 − textWidth/2.
                    Size sz = e.Graphics.MeasureString(fecha.Value.Day.ToString(), _FormatoCeldaGenerica.Fuente).ToSize();
                    using (SolidBrush brocha = new SolidBrush(letra))
                    {
                        e.Graphics.DrawString(fecha.Value.Day.ToString(), _FormatoCeldaGenerica.Fuente, brocha, new Point(e.CellBounds.X + e.CellBounds.Width / 2 - sz.Width / 2, e.CellBounds.Y + e.CellBounds.Height / 2 - sz.Height / 2));
                    }
                }
                // Marks the cell as painted so the grid does not draw its Value and default style
                // over it.
                e.Handled = true;
            }
            #endregion
            #region Pintar datos
            /// <summary>
            /// Moves the header to the given point and the grid 25 pixels below it, then shows the
            /// header and asks the grid to repaint.
            /// </summary>
            public void Pintar(Point coordenada, Graphics g)
            {
                this._Header.Location = new Point(coordenada.X, coordenada.Y);
                this._Header.Visible = true;
                this._DGV.Location = new Point(coordenada.X, coordenada.Y + this._AlturaCabecera);
                this._DGV.Invalidate();
            }

            /// <summary>
            /// Full rebuild of cells and Tags followed by a repaint; any cell selection is lost and
            /// must be reapplied by the caller.
            /// </summary>
            public void Repintar()
            {
                this.InicializarCalendarioMes();
                this._DGV.Invalidate();
            }
            #endregion
            #region Utilidades
            /// <summary>
            /// Size of one month including header, as computed by the last
            /// InicializarCalendarioMes.
            /// </summary>
            public Size Tamaño()
            {
                return new Size(_AnchuraControl, _AlturaControl);
            }
            #endregion
            #region Miembros de IDisposable
            /// <summary>
            /// Disposes only the two header fonts created by this instance.
            /// </summary>
            public void Dispose()
            {
                this._FuenteCabecera.Dispose();
                this._FuenteCabeceraDGV.Dispose();
            }
            #endregion

        }

        #endregion
        //███████████████████████████▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒
        #region Días Especiales

        public class PACalendarioDiaEspecial
        {
            /// <summary>
            /// Day to highlight. The tooltip lookup compares its date part; the painting lookup
            /// compares the full value.
            /// </summary>
            public DateTime Fecha
            {
                get;
                set;
            }
            /// <summary>
            /// Colours for this day's cell; its font is not used for the day number.
            /// </summary>
            public PACalendarioFormatoCelda Formato
            {
                get;
                set;
            }
            /// <summary>
            /// Text shown on the second line of the day's tooltip.
            /// </summary>
            public string Nombre
            {
                get;
                set;
            }
        }

        #endregion
        //███████████████████████████▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒
        #region Propiedades PGCalendario
        #region Control Base
        [Browsable(false)]
        public BD.PAC_Calendario PAC_Calendario
        {
            // Calendar whose days count as enabled when the database reports them; with none set,
            // no days are loaded as disabled.
            get
            {
                return _Calendario;
            }
            set
            {
                // Reassigning FechaInicio to itself reloads the disabled days for the new calendar
                // and refreshes every month.
                this._Calendario = value;
                this.FechaInicio = _FechaInicio;
            }
        }

        /// <summary>
        /// Last selected date, shared by all months; only one date is selected across the whole
        /// control.
        /// </summary>
        private System.Nullable<System.DateTime> _FechaSeleccionada;
        private BD.PAC_Calendario _Calendario;

        [Browsable(false)]
        public System.Nullable<System.DateTime> FechaSeleccionada
        {
            get { return _FechaSeleccionada; }
            set
            {
                // Pushes the date to every month. Only the month containing it highlights a cell;
                // the others clear their current cell.
                _FechaSeleccionada = value;
                foreach (PACalendarioMes mes in _Meses)
                {
                    mes.FechaSeleccionada = _FechaSeleccionada;
                }
            }
        }
        [Category("Configuración"), Description("Indica la fecha desde la que se mostrará el calendario"), PelveBex.GestorClase.FormatoFecha(PelveBex.PGFormatoFecha.DiaPlanta)]
        public System.DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set
            {
                // Reloads disabled days for the new range, then moves each month to FechaInicio
                // plus its index in months and rebuilds it. With FechaInicio = 1 Jan, the month at
                // index 2 shows March.
                _FechaInicio = value;
                this.BuscarDiasDeshabilitados();
                foreach (PACalendarioMes mes in _Meses)
                {
                    mes.MesMostrado = _FechaInicio.AddMonths((_Meses.IndexOf(mes)));
                    mes.ListaDeshabilitados = _ListaDeshabilitados;
                    mes.Repintar();
                }
            }
        }
        /// <summary>
        /// Defaults to 1 January of the current year.
        /// </summary>
        private System.DateTime _FechaInicio = new System.DateTime(DateTime.Today.Year, 1, 1);

        #region Aspecto
        /// <summary>
        /// Shared by every month by reference, so changing these objects' properties affects all
        /// months at their next repaint.
        /// </summary>
        private PACalendarioFormatoCelda _FormatoCeldaGenerico = new PACalendarioFormatoCelda();
        private PACalendarioFormatoCelda _FormatoCeldaDeshabilitado = new PACalendarioFormatoCelda();

        [Category("Configuración"), Description("Indica el formato de una celda en estado normal")]
        public PACalendarioFormatoCelda FormatoCeldaGenerico
        {
            get { return _FormatoCeldaGenerico; }
            // Replacing the object does not reach existing months; they receive it at the next
            // InicializarCalendario.
            set { _FormatoCeldaGenerico = value; }
        }

        [Category("Configuración"), Description("Indica el formato de una celda en estado deshabilitado")]
        public PACalendarioFormatoCelda FormatoCeldaDeshabilitado
        {
            get { return _FormatoCeldaDeshabilitado; }
            set { _FormatoCeldaDeshabilitado = value; }
        }

        [Category("Configuración"), Description("Indica se se muestran los tooltips en el control o no")]
        public bool MostrarTooltips
        {
            // Unlike the format setters, this one is applied to the existing months at once.
            get { return _MostrarTooltips; }
            set
            {
                _MostrarTooltips = value;
                foreach (var mes in this._Meses)
                {
                    mes.MostrarTT = _MostrarTooltips;
                }
            }
        }

        #endregion
        #endregion
        #region Local
        /// <summary>
        /// Grid of months, rows by columns; both start at 1 so at least one month is built.
        /// </summary>
        private int _Altura = 1;
        private int _Anchura = 1;
        /// <summary>
        /// Gap in pixels between the last row of months and the today bar.
        /// </summary>
        private int _SeparacionBarraInf = 5;
        private int _AlturaBarraInf = 21; //debe coincidir con la altura de la barra del botón de hoy en el idioma inglés
        /// <summary>
        /// Months in row-major order: index = row × Anchura + column, which DaPosicionCalendarioMes
        /// relies on.
        /// </summary>
        private List<PACalendarioMes> _Meses = new List<PACalendarioMes>();
        private List<PACalendarioDiaEspecial> _DiasEspeciales = new List<PACalendarioDiaEspecial>();
        private System.Drawing.Color _ColorCabecera = System.Drawing.Color.FromArgb(175, 210, 255);
        /// <summary>
        /// Dates in the shown range that the database did not report for the calendar; rebuilt by
        /// BuscarDiasDeshabilitados.
        /// </summary>
        private List<DateTime> _ListaDeshabilitados = new List<DateTime>();
        private bool _MostrarTooltips = true;
		/// <summary>
		/// Culture for month names, day names, tooltips and the today text.
		/// </summary>
		private CultureInfo _Culture = Thread.CurrentThread.CurrentUICulture;
        #endregion
        #region Configuración
        [Category("Configuración"), Description("Indica el número de meses que pondrá en anchura")]
        public int Anchura
        {
            get { return _Anchura; }
            set
            {
                // Rebuilds only when the value actually changes. The rebuild reads _Meses[0], so
                // the value must be at least 1.
                if (this._Anchura != value)
                {
                    _Anchura = value;
                    this.InicializarCalendario();
                }
            }
        }
        [Category("Configuración"), Description("Indica el número de meses que pondrá en altura")]
        public int Altura
        {
            get { return _Altura; }
            set
            {

                // Same rule as Anchura: rebuild on change, and at least 1 is needed.
                if (this._Altura != value)
                {
                    _Altura = value;
                    this.InicializarCalendario();
                }
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<PACalendarioDiaEspecial> DiasEspeciales
        {
            get { return _DiasEspeciales; }
            set
            {
                // Always rebuilds, even for the same list. Editing the list through the getter
                // only shows at the next rebuild.
                this._DiasEspeciales = value;
                this.InicializarCalendario();
            }
        }
        #endregion

        #endregion
        //███████████████████████████▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒
        #region Instanciador
        public PACalendario()
        {
            this.InitializeComponent();
            // The disabled format gets white background and black text; its selected colours keep
            // the class defaults.
            this._FormatoCeldaDeshabilitado.ColorFondo = Color.White;
            this._FormatoCeldaDeshabilitado.ColorLetra = Color.Black;
        }
        #endregion
        //███████████████████████████▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒
        #region Eventos

        public delegate void Delegate_ClickEnFecha(object sender, DateTime fecha, bool botonIzq);
        /// <summary>
        /// Raised with this control as sender after the selection is updated; the bool is true for
        /// a right-button click.
        /// </summary>
        [Browsable(true), Category("Datos")]
        public event Delegate_ClickEnFecha ClickEnFecha;

        public delegate void Delegate_DobleClickEnFecha(object sender, DateTime fecha);
        /// <summary>
        /// Raised with the grid as sender, after the selection is updated.
        /// </summary>
        [Browsable(true), Category("Datos")]
        public event Delegate_DobleClickEnFecha DobleClickEnFecha;

        public delegate void Delegate_RangoFechasPrevio(object sender);
        /// <summary>
        /// Raised after FechaInicio has moved back by a full page of months.
        /// </summary>
        [Browsable(true), Category("Datos")]
        public event Delegate_RangoFechasPrevio RangoFechasPrevio;

        public delegate void Delegate_RangoFechasSiguiente(object sender);
        [Browsable(true), Category("Datos")]
        public event Delegate_RangoFechasSiguiente RangoFechasSiguiente;

        #endregion
        //███████████████████████████▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒
        #region Inicializar
        private void InicializarCalendario()
        {
            // Months are created for consecutive months starting at FechaInicio, in row-major
            // order.
            DateTime FechaInicial = this._FechaInicio;

            foreach (PACalendarioMes mes in _Meses)
            {
                // Detaching removes each old month's header and grid from this control before the
                // list is dropped.
                mes.Padre = null;
            }

            _Meses.Clear();

            // Disabled days are fetched first so every new month gets the current list.
            this.BuscarDiasDeshabilitados();

            for (int i = 1; i <= _Altura; i++)
            {
                for (int ii = 1; ii <= _Anchura; ii++)
                {
                    PACalendarioMes mes = new PACalendarioMes(FechaInicial);
                    mes.Padre = this;
                    mes.Culture = this._Culture;
                    // Only the top row gets arrows: Previous on its first month and Next on its
                    // last. With Anchura 1 the single top month gets both.
                    if (i == 1)
                    {
                        if (ii == 1)
                        {
                            mes.MostrarFlechaAnterior = true;
                        }
                        if (ii == _Anchura)
                        {
                            mes.MostrarFlechaSiguiente = true;
                        }
                    }

                    mes.Click += mes_Click;
                    mes.CambiarFechasCalendario += mes_CambiarFechasCalendario;
                    mes.DobleClick += mes_DobleClick;
                    mes.FormatoCeldaGenerica = this._FormatoCeldaGenerico;
                    mes.FormatoCeldaDeshabilitada = this._FormatoCeldaDeshabilitado;
                    // Each new month gets the current selection, the shared formats and lists, and
                    // the tooltip setting. Assigning ListaDiasEspeciales rebuilds the grid, so
                    // sizes use the final header height.
                    mes.FechaSeleccionada = this._FechaSeleccionada;

                    mes.ColorCabeceraMes = _ColorCabecera;
                    mes.ListaDiasEspeciales = this.DiasEspeciales;
                    mes.ListaDeshabilitados = _ListaDeshabilitados;
                    mes.MostrarTT = _MostrarTooltips;
                    _Meses.Add(mes);

                    FechaInicial = FechaInicial.AddMonths(1);


                }
            }
            // Each month takes 3 extra pixels across and 1 down, plus a 5-pixel margin and the bar
            // below. With 3 × 1 months of 205 × 138 this gives 3 × 208 + 5 = 629 by 139 + 21 + 5 +
            // 4 = 169.
            this.Size = new System.Drawing.Size(_Anchura * (_Meses[0].Tamaño().Width + 3) + 5, _Altura * (_Meses[0].Tamaño().Height + 1) + _AlturaBarraInf + this._SeparacionBarraInf + 4);

        }

        /// <summary>
        /// Disabled days are every date in the shown range that the stored query does not return
        /// for the calendar; without a calendar the list is left as it was.
        /// </summary>
        private void BuscarDiasDeshabilitados()
        {
            if (_Calendario != null)
            {
                // Range end is FechaInicio plus the number of shown months. For 1 Jan with a 2 × 2
                // grid that is 1 May.
                DateTime fechaFinal = _FechaInicio.AddMonths(_Anchura * Altura);

                using (BD.BDDataContext bd = new BD.BDDataContext())
                {
                    List<DateTime> todosLosDias = new List<DateTime>();

                    // The loop is inclusive, so the first day after the range is also listed. For
                    // 1 Jan with a 1 × 1 grid that gives 32 dates, up to and including 1 Feb.
                    for (DateTime fecha = this.FechaInicio; fecha <= fechaFinal; fecha = fecha.AddDays(1))
                    {
                        todosLosDias.Add(fecha);
                    }

                    this._ListaDeshabilitados = new List<DateTime>();

                    List<BD.PAC_DiasEnCalendarioResult> listaCal = bd.PAC_DiasEnCalendario(this._Calendario.ID, this._FechaInicio, fechaFinal).ToList();

                    // Dates are compared as full DateTime values, so the returned Fecha values
                    // must carry the same time part as the generated days to count as enabled.
                    this._ListaDeshabilitados = todosLosDias.Where(x => listaCal.Select(y => y.Fecha).Contains(x) == false).ToList();
                }
            }
        }
        #endregion Inicializar
        //███████████████████████████▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒
        #region Eventos de los meses
        private void mes_DobleClick(object sender, System.DateTime fecha)
        {
            // A double click also moves the selection to the clicked date in every month before
            // the event is raised.
            _FechaSeleccionada = fecha;
            foreach (PACalendarioMes mes in _Meses)
            {
                mes.FechaSeleccionada = _FechaSeleccionada;
            }
            if (this.DobleClickEnFecha != null) this.DobleClickEnFecha(sender, fecha);
        }

        private void mes_CambiarFechasCalendario(object sender, bool avanzar)
        {
            // A page is Anchura × Altura months. For 2 × 2 from 1 Jan, Next moves to 1 May and
            // Previous to 1 Sep of the year before.
            int desp = this._Anchura * this._Altura;
            if (avanzar)
            {
                this.FechaInicio = this._FechaInicio.AddMonths(desp);
                if (RangoFechasSiguiente != null) RangoFechasSiguiente(sender);
            }
            else
            {
                desp = desp * -1;
                this.FechaInicio = this._FechaInicio.AddMonths(desp);
                if (RangoFechasPrevio != null) RangoFechasPrevio(sender);
            }
            // The selected date moves by the same number of months, so it keeps its place in the
            // grid. For example, 10 Feb becomes 10 Jun after Next on a 2 × 2 page.
            if(this._FechaSeleccionada!=null)
            this.FechaSeleccionada = FechaSeleccionada.Value.AddMonths(desp);
        }

        private void mes_Click(object sender, DateTime fecha,bool botonIzq)
        {
            // Stores the clicked date and pushes it to every month so the highlight moves across
            // months.
            _FechaSeleccionada = fecha;
            foreach (PACalendarioMes mes in _Meses)
            {
                mes.FechaSeleccionada = _FechaSeleccionada;
            }
            if (this.ClickEnFecha != null) this.ClickEnFecha(this, fecha,botonIzq);
        }
        #endregion
        //███████████████████████████▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒
        #region Pintar el calendario en pantalla
        private void PGCalendario_Paint(object sender, PaintEventArgs e)
        {
            
            Brush brocha = new SolidBrush(_ColorCabecera);
            Pen pluma = new Pen(System.Drawing.Color.FromArgb(101, 147, 207));
            // The background is filled first; the month grids are child controls and paint
            // themselves.
            using (var b = new SolidBrush(this.BackColor)) { e.Graphics.FillRectangle(b, e.ClipRectangle); }

            //Comprobaciones
            if (_Meses.Count == 0)
            {
                return;
            }

            // All months share one size, so the first month's size is used for the bar layout.
            Size tamanhoMes = _Meses[0].Tamaño();

            foreach (PACalendarioMes mes in _Meses)
            {
                Point posicion = this.DaPosicionCalendarioMes(mes);
                mes.Pintar(new Point(posicion.X, posicion.Y), e.Graphics);
            }
            //Pintar botón "Hoy"
            int posX = 4;
            // The bar sits below the last row of months plus the gap. For one row, 1 × (138 + 1) +
            // 5 = 144.
            int posY = _Altura * (tamanhoMes.Height + 1) + _SeparacionBarraInf;
            // Bar width spans the month columns minus the left margin. For one column, 1 × 208 − 4
            // + 1 = 205.
            int ancho = _Anchura * (tamanhoMes.Width + 3) - posX + 1;
            // Today text is the localised label plus today's date in the culture's short pattern.
            string hoyStr = BellaTix.Properties.Resources.PACalendario_Hoy + ":  " + System.DateTime.Today.ToString(this._Culture.DateTimeFormat.ShortDatePattern);
            Size tamStr = e.Graphics.MeasureString(hoyStr, FormatoCeldaGenerico.Fuente).ToSize();
            e.Graphics.FillRectangle(brocha, new Rectangle(new Point(posX, posY),
                new Size(ancho, this._AlturaBarraInf)));
            using (var b = new SolidBrush(FormatoCeldaGenerico.ColorLetra)) {
                // Text is drawn 10 pixels in from the bar's left edge and centred vertically in
                // the 21-pixel bar.
                e.Graphics.DrawString(hoyStr, FormatoCeldaGenerico.Fuente, b, new Point(posX + 10,
                    posY + this._AlturaBarraInf / 2 - tamStr.Height / 2));
            }
            // One-pixel border around the whole control, inset by one so it stays within the
            // bounds.
            e.Graphics.DrawRectangle(pluma, new Rectangle(0, 0, this.Size.Width - 1, this.Size.Height - 1));

            pluma.Dispose();
            brocha.Dispose();
        }

        /// <summary>
        /// Converts a month's list index into its top-left point: column = index % Anchura, row =
        /// index / Anchura, with a 4-pixel margin. Index 4 in a 3-wide grid gives column 1, row 1,
        /// so (4 + 208, 4 + 139) = (212, 143).
        /// </summary>
        private Point DaPosicionCalendarioMes(PACalendarioMes mes)
        {
            int pos = _Meses.IndexOf(mes);
            // A month no longer in the list is placed at the origin.
            if (pos == -1)
            {
                return new Point(0, 0);
            }
            return new Point(4 + pos % this._Anchura * (mes.Tamaño().Width + 3), 4 + pos / this._Anchura * (mes.Tamaño().Height + 1));
        }
        #endregion Pintado
        //███████████████████████████▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒▒
        #region Cambiar el tamaño
        private void Calendario_Load(object sender, EventArgs e)
        {
            // The months are first built on Load, once the designer has set Anchura, Altura and
            // FechaInicio.
            this.InicializarCalendario();
        }
        #endregion
        #region Miembros auto-generados

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PACalendario));
			this.SuspendLayout();
			// 
			// PACalendario
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Name = "PACalendario";
			this.Load += new System.EventHandler(this.Calendario_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.PGCalendario_Paint);
			this.ResumeLayout(false);

        }

        #endregion
        #endregion


    }
}
