/*
 * Annual presence calendar control built entirely in code: twelve month rows of up to 31 day
 * cells, each painted with the colour and code of the first shift type of that day's Jornada.
 * Mouse clicks build the selection in _ListaDiasSeleccionados, which painting, the context menu
 * and ListaJornadasSeleccionadas all read, and a dropped TipoJornada goes to
 * AsignarTipoJornadaDragDrop. The header buttons change Anyo before raising their events, and the
 * check boxes raise the show-calendar events. Wheels are expanded into day-by-day Jornadas, and
 * the nested Asignacion class narrows a list of Jornadas through prompts about past days,
 * protected shift types and overlapping shifts.
 */
using ComponentFactory.Krypton.Toolkit;
using PelveBex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static BellaTix.Clases.BD_Calendario;

namespace BellaTix.Controles
{
    /// <summary>
    /// Calendario anual de presencia: un día por celda (meses en filas), con el color del tipo de
    /// jornada asignado. Los días se seleccionan con el ratón (Control añade, Mayúsculas marca un
    /// rango), el menú del botón derecho asigna, añade, quita o intercambia jornadas y un tipo de
    /// jornada arrastrado sobre un día se aplica desde ese día.
    /// </summary>
    public partial class PACalendarioPresencia : UserControl, IDisposable
    {
        /// <summary>
        /// Width in pixels of the left column that holds the month names. Day columns start right
        /// after it.
        /// </summary>
        private const int AnchoMes = 80;
        /// <summary>
        /// Height of the top strip that holds the day numbers 1 to 31. Month rows start below it.
        /// </summary>
        private const int AltoCabecera = 22;

        private List<TipoJornada> _ListaTipoJornada = new List<TipoJornada>();
        /// <summary>
        /// Selected days as dates without time. A plain click or a right click replaces this list
        /// with a new one instead of clearing it, so read ListaDiasSeleccionados again after a
        /// click rather than keeping the old reference.
        /// </summary>
        private List<DateTime> _ListaDiasSeleccionados = new List<DateTime>();
        /// <summary>
        /// Several Jornadas may share a date. Painting uses the first one listed for each date, and
        /// DevuelveJornadaSeleccionada does the same.
        /// </summary>
        private List<Jornada> _ListaJornadas = new List<Jornada>();
        private KryptonContextMenu _Menu = new KryptonContextMenu();
        /// <summary>
        /// Check-box panel in the header. Each of its four fields raises one
        /// MostrarCalendario...Modificado event when its value changes.
        /// </summary>
        private GestorClase _GCMostrar = new GestorClase();
        private Panel _PanelDias = new Panel();
        private KryptonLabel _LabelAnyo = new KryptonLabel();
        private Font _FuenteNegrita = new Font("Tahoma", 8.25F, FontStyle.Bold);
        private Font _FuenteNormal = new Font("Tahoma", 8.25F);
        private Font _FuenteNormalPequeña = new Font("Tahoma", 6.75F);
        private Pen _PenBorde = new Pen(Color.FromArgb(101, 147, 207));
        private int _Anyo = DateTime.Today.Year;
        /// <summary>
        /// Anchor for Shift-click ranges. Every left click on a day sets it, Control-clicks
        /// included. Right clicks never change it.
        /// </summary>
        private DateTime? _UltimoDiaPulsado;

        public event Delegate_AnyoAnterior AnyoAnterior;
        public event Delegate_AnyoSiguiente AnyoSiguiente;
        public event Delegate_AsignacionJornadas AsignacionJornadas;
        public event Delegate_IntercambiarJornada IntercambiarJornada;
        public event Delegate_RestaurarJornadas RestaurarJornadas;
        public event Delegate_DarPrioridadJornada DarPrioridadJornada;
        public event Delegate_QuitarPrioridadJornada QuitarPrioridadJornada;
        public event Delegate_MostrarCalendarioTrabajadorModificado MostrarCalendarioTrabajadorModificado;
        public event Delegate_MostrarCalendarioPerfilModificado MostrarCalendarioPerfilModificado;
        public event Delegate_MostrarCalendarioSedeModificada MostrarCalendarioSedeModificada;
        public event Delegate_MostrarCalendarioCentroModificado MostrarCalendarioCentroModificado;

        public PACalendarioPresencia()
        {
            KryptonButton anterior = new KryptonButton() { Text = "<", Width = 30, Dock = DockStyle.Left };
            KryptonButton siguiente = new KryptonButton() { Text = ">", Width = 30, Dock = DockStyle.Left };
            // Anyo is set before the event fires, so handlers already see the new year and an
            // empty selection.
            anterior.Click += (s, e) => { Anyo--; if (AnyoAnterior != null) AnyoAnterior(this); };
            siguiente.Click += (s, e) => { Anyo++; if (AnyoSiguiente != null) AnyoSiguiente(this); };
            _LabelAnyo.Dock = DockStyle.Left;
            _LabelAnyo.Values.Text = _Anyo.ToString();

            _GCMostrar.Configuracion.Add(new GestorClase.CampoCheck(Properties.Resources.Clases_Trabajador, "MostrarTrabajador", null, false));
            _GCMostrar.Configuracion.Add(new GestorClase.CampoCheck(Properties.Resources.Buscadores_Perfil, "MostrarPerfil", null, false));
            _GCMostrar.Configuracion.Add(new GestorClase.CampoCheck(Properties.Resources.Entidad_PerfilPresencia_Sede, "MostrarSede", null, false));
            _GCMostrar.Configuracion.Add(new GestorClase.CampoCheck("Centro", "MostrarCentro", null, false));
            // The values are set before ValorCambiado is subscribed below, so these initial ticks
            // raise no events.
            foreach (GestorClase.Campo c in _GCMostrar.Configuracion)
                c.Valor = true;
            _GCMostrar.Dock = DockStyle.Fill;
            _GCMostrar.ValorCambiado += _GCMostrar_ValorCambiado;

            Panel cabecera = new Panel() { Dock = DockStyle.Top, Height = 30 };
            // Docking lays out the last-added control first. Adding in this order therefore gives
            // '<', the year and '>' from the left, with the check boxes filling the rest.
            cabecera.Controls.Add(_GCMostrar);
            cabecera.Controls.Add(siguiente);
            cabecera.Controls.Add(_LabelAnyo);
            cabecera.Controls.Add(anterior);

            _PanelDias.Dock = DockStyle.Fill;
            _PanelDias.BackColor = Color.White;
            _PanelDias.AllowDrop = true;
            // DoubleBuffered is not public on Panel, so it is set through reflection. This lets
            // the grid repaint on every click and hover without flicker.
            typeof(Panel).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(_PanelDias, true, null);
            _PanelDias.Paint += _PanelDias_Paint;
            _PanelDias.MouseDown += _PanelDias_MouseDown;
            // A drag is accepted only when it carries a TipoJornadaPresencia or a TipoJornada.
            // Anything else shows the no-drop cursor.
            _PanelDias.DragEnter += (s, e) => e.Effect = e.Data.GetDataPresent(typeof(TipoJornadaPresencia)) || e.Data.GetDataPresent(typeof(TipoJornada)) ? DragDropEffects.Copy : DragDropEffects.None;
            _PanelDias.DragDrop += _PanelDias_DragDrop;

            // The header is added last so its Top docking is applied first and the day panel fills
            // what remains.
            Controls.Add(_PanelDias);
            Controls.Add(cabecera);
            // The initial size fits 31 columns and 12 rows of 24 pixels, plus the month column,
            // the day-number strip and the 30-pixel header. For example, the width is 80 + 744 + 2
            // = 826.
            Size = new Size(AnchoMes + 31 * 24 + 2, AltoCabecera + 12 * 24 + 32);
        }

        #region propiedades

        public int Anyo
        {
            get { return _Anyo; }
            // Setting the year, even to the same value, clears the selection and repaints the
            // grid.
            set
            {
                _Anyo = value;
                _LabelAnyo.Values.Text = value.ToString();
                _ListaDiasSeleccionados.Clear();
                _PanelDias.Invalidate();
            }
        }

        /// <summary>Quién es dueño de las asignaciones que se hacen en este calendario.</summary>
        public TipoCalendario CalendarioPerteneceA { get; set; }

        public bool PermitirVariosTiposJornadaDia { get; set; }

        public List<RuedaTurnos> ListaRuedaTurnos { get; set; } = new List<RuedaTurnos>();

        public List<TipoJornada> ListaTipoJornada
        {
            get { return _ListaTipoJornada; }
            // Null is stored as an empty list, so the getter never returns null.
            set { _ListaTipoJornada = value ?? new List<TipoJornada>(); }
        }

        /// <summary>IDs de los tipos de jornada que no se pueden sobreescribir desde este calendario.</summary>
        public List<int> ListaJornadasNoSobreescribir { get; set; } = new List<int>();

        public List<Jornada> ListaJornadas
        {
            get { return _ListaJornadas; }
            set
            {
                // Null becomes an empty list, as in ListaTipoJornada, and the grid is repainted
                // with the new data.
                _ListaJornadas = value ?? new List<Jornada>();
                _PanelDias.Invalidate();
            }
        }

        public List<DateTime> ListaDiasSeleccionados
        {
            get { return _ListaDiasSeleccionados; }
        }

        public List<Jornada> ListaJornadasSeleccionadas
        {
            // Returns the Jornadas whose date, ignoring time, is among the selected days. A
            // selected day with no Jornada adds nothing, and a day with several Jornadas adds all
            // of them.
            get { return ListaJornadas.Where(x => _ListaDiasSeleccionados.Contains(x.Fecha.Date)).ToList(); }
        }

        #endregion

        #region pintado y ratón

        /// <summary>
        /// The column comes from the day of the month and the row from the month, and the year of d
        /// is ignored. Cell sizes are shared out from the panel's current size, with a 14-pixel
        /// minimum. For example, a panel 826 pixels wide gives (826 - 80 - 2) / 31 = 24 pixels per
        /// column, so 15 March sits at x = 80 + 14 * 24 = 416.
        /// </summary>
        private Rectangle RectanguloDia(DateTime d)
        {
            int ancho = Math.Max(14, (_PanelDias.Width - AnchoMes - 2) / 31);
            int alto = Math.Max(14, (_PanelDias.Height - AltoCabecera - 2) / 12);
            return new Rectangle(AnchoMes + (d.Day - 1) * ancho, AltoCabecera + (d.Month - 1) * alto, ancho, alto);
        }

        /// <summary>
        /// Hit test that checks every date of the year in turn, at most 366 rectangles. It returns
        /// null over the header, over the month names and over the empty cells after a short
        /// month's last day.
        /// </summary>
        private DateTime? DiaEnPunto(Point p)
        {
            for (int mes = 1; mes <= 12; mes++)
                for (int dia = 1; dia <= DateTime.DaysInMonth(_Anyo, mes); dia++)
                {
                    DateTime d = new DateTime(_Anyo, mes, dia);
                    if (RectanguloDia(d).Contains(p))
                        return d;
                }
            return null;
        }

        private void _PanelDias_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // La primera jornada de cada día, como la encontraría una búsqueda en la lista.
            Dictionary<DateTime, Jornada> jornadasPorDia = new Dictionary<DateTime, Jornada>();
            foreach (Jornada j in ListaJornadas)
                if (!jornadasPorDia.ContainsKey(j.Fecha.Date))
                    jornadasPorDia.Add(j.Fecha.Date, j);
            // January has 31 days, so its dates give the x position of every column header; all
            // months share the same columns.
            for (int dia = 1; dia <= 31; dia++)
            {
                Rectangle r = RectanguloDia(new DateTime(_Anyo, 1, 1).AddDays(dia - 1));
                TextRenderer.DrawText(g, dia.ToString(), _FuenteNegrita, new Rectangle(r.X, 0, r.Width, AltoCabecera), Color.Black);
            }
            for (int mes = 1; mes <= 12; mes++)
            {
                Rectangle rm = RectanguloDia(new DateTime(_Anyo, mes, 1));
                // Each month name is the current culture's full name for that month ("MMMM"),
                // left-aligned in the first column.
                TextRenderer.DrawText(g, new DateTime(_Anyo, mes, 1).ToString("MMMM"), _FuenteNegrita, new Rectangle(0, rm.Y, AnchoMes, rm.Height), Color.Black, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                for (int dia = 1; dia <= DateTime.DaysInMonth(_Anyo, mes); dia++)
                {
                    DateTime d = new DateTime(_Anyo, mes, dia);
                    Rectangle r = RectanguloDia(d);
                    Jornada jornada;
                    jornadasPorDia.TryGetValue(d, out jornada);
                    // Only the first shift type of the day's Jornada sets the cell's colour and
                    // code.
                    TipoJornada tipo = jornada == null ? null : jornada.PrimerTipoJornada;
                    // Fill priority is the shift-type colour first, then a light fill on weekends,
                    // then the panel's white.
                    if (tipo != null)
                        using (SolidBrush b = new SolidBrush(tipo.ColorTipo))
                            g.FillRectangle(b, r);
                    else if (d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday)
                        g.FillRectangle(Brushes.WhiteSmoke, r);
                    if (tipo != null)
                        TextRenderer.DrawText(g, tipo.Codigo, jornada.DarListaTiposJornada(false).Count > 1 ? _FuenteNegrita : _FuenteNormalPequeña, r, Color.Black);
                    // Frames are drawn from the outside in: the cell border, the black selection
                    // frame 1 pixel inside, then the red today frame 2 pixels inside. A selected
                    // today shows all three.
                    g.DrawRectangle(_PenBorde, r);
                    if (_ListaDiasSeleccionados.Contains(d))
                        g.DrawRectangle(Pens.Black, Rectangle.Inflate(r, -1, -1));
                    if (d == DateTime.Today)
                        g.DrawRectangle(Pens.Red, Rectangle.Inflate(r, -2, -2));
                }
            }
        }

        /// <summary>
        /// A right click keeps an existing selection that includes the clicked day, so the menu
        /// acts on all of it. Otherwise the right click selects only that day. For a left click,
        /// Shift adds the range from the last clicked day, Control toggles the day, and a plain
        /// click selects only that day.
        /// </summary>
        private void _PanelDias_MouseDown(object sender, MouseEventArgs e)
        {
            DateTime? d = DiaEnPunto(e.Location);
            if (d == null)
                return;
            if (e.Button == MouseButtons.Right)
            {
                if (!_ListaDiasSeleccionados.Contains(d.Value))
                    _ListaDiasSeleccionados = new List<DateTime>() { d.Value };
                _PanelDias.Invalidate();
                MostrarMenu();
                return;
            }
            // A Shift range only adds days, so days already selected outside it stay selected.
            // Without an earlier click, Shift falls through to the Control test or to the plain
            // click.
            if ((ModifierKeys & Keys.Shift) == Keys.Shift && _UltimoDiaPulsado.HasValue)
            {
                DateTime ini = _UltimoDiaPulsado.Value < d.Value ? _UltimoDiaPulsado.Value : d.Value;
                DateTime fin = _UltimoDiaPulsado.Value < d.Value ? d.Value : _UltimoDiaPulsado.Value;
                // Example: with the last click on 10 March and a Shift-click on 7 March, ini is 7
                // March and fin is 10 March, so 7 to 10 March are added.
                for (DateTime x = ini; x <= fin; x = x.AddDays(1))
                    if (!_ListaDiasSeleccionados.Contains(x))
                        _ListaDiasSeleccionados.Add(x);
            }
            else if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                // Remove returns false when the day was not selected, and the day is then added,
                // so a Control-click toggles it.
                if (!_ListaDiasSeleccionados.Remove(d.Value))
                    _ListaDiasSeleccionados.Add(d.Value);
            }
            else
                _ListaDiasSeleccionados = new List<DateTime>() { d.Value };
            _UltimoDiaPulsado = d;
            _PanelDias.Invalidate();
        }

        private void _PanelDias_DragDrop(object sender, DragEventArgs e)
        {
            // A TipoJornadaPresencia payload is looked up first and a plain TipoJornada second.
            // Whatever is found is used only if it casts to TipoJornada.
            TipoJornada tipo = (e.Data.GetData(typeof(TipoJornadaPresencia)) ?? e.Data.GetData(typeof(TipoJornada))) as TipoJornada;
            // Drop coordinates arrive in screen space and are converted to panel coordinates
            // before the hit test.
            DateTime? d = DiaEnPunto(_PanelDias.PointToClient(new Point(e.X, e.Y)));
            if (tipo != null && d.HasValue)
                AsignarTipoJornadaDragDrop(d.Value, tipo);
        }

        private void _GCMostrar_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            // Any value other than a boxed true counts as false.
            bool mostrar = campo.Valor is bool && (bool)campo.Valor;
            switch (campo.Nombre)
            {
                case "MostrarTrabajador": if (MostrarCalendarioTrabajadorModificado != null) MostrarCalendarioTrabajadorModificado(this, mostrar); break;
                case "MostrarPerfil": if (MostrarCalendarioPerfilModificado != null) MostrarCalendarioPerfilModificado(this, mostrar); break;
                case "MostrarSede": if (MostrarCalendarioSedeModificada != null) MostrarCalendarioSedeModificada(this, mostrar); break;
                case "MostrarCentro": if (MostrarCalendarioCentroModificado != null) MostrarCalendarioCentroModificado(this, mostrar); break;
            }
        }

        #endregion

        #region menú

        /// <summary>Un elemento por objeto de la lista, con el texto indicado y el objeto en Tag.</summary>
        private KryptonContextMenuItems CreaSubMenu<T>(List<T> lista, Func<T, string> texto, EventHandler click)
        {
            KryptonContextMenuItems items = new KryptonContextMenuItems();
            foreach (T objeto in lista)
            {
                KryptonContextMenuItem item = new KryptonContextMenuItem(texto(objeto));
                item.Tag = objeto;
                item.Click += click;
                items.Items.Add(item);
            }
            return items;
        }

        private KryptonContextMenuItems CreaSubMenuListaJornadas(List<TipoJornada> lista, EventHandler click)
        {
            return CreaSubMenu(lista, tipo => tipo.NombreConCodigo, click);
        }

        private KryptonContextMenuItems CreaSubMenuRueda(List<RuedaTurnos> lista, EventHandler click)
        {
            return CreaSubMenu(lista, rueda => rueda.Nombre, click);
        }

        /// <summary>La jornada del día seleccionado, cuando hay uno solo.</summary>
        private Jornada DevuelveJornadaSeleccionada()
        {
            // With no day or several days selected there is no single Jornada, so null is
            // returned. Null is also returned when the selected day has no Jornada.
            if (_ListaDiasSeleccionados.Count != 1)
                return null;
            return ListaJornadas.FirstOrDefault(x => x.Fecha.Date == _ListaDiasSeleccionados[0].Date);
        }

        /// <summary>
        /// Aplica la rueda desde el día indicado: sus tipos de jornada, uno por día y en orden, el
        /// número de veces o hasta la fecha que indique el usuario.
        /// </summary>
        private void AsignarRuedaTurnos(DateTime inicio, RuedaTurnos rueda)
        {
            // A missing wheel, or one with no shift types, is rejected with a warning before the
            // dialog opens.
            if (rueda == null || rueda.ListaTipoJornada.Count == 0)
            {
                PGMessageBox.Avisar(Properties.Resources.PACalendarioPresencia_EsNecesarioSeleccionarRueda);
                return;
            }
            List<DayOfWeek> dias;
            bool hastaFecha;
            int veces;
            DateTime fin;
            // This dialog does not ask for weekdays, and dias is not used afterwards: the wheel
            // always runs over consecutive days.
            if (!MostrarVentanaAplicacion(Properties.Resources.PACalendarioPresencia_AplicacionDeLaRuedaDeTurnos, false, ref inicio, out dias, out hastaFecha, out veces, out fin))
                return;
            List<Jornada> lista = new List<Jornada>();
            DateTime d = inicio.Date;
            int aplicaciones = 0;
            // By date, cycles repeat until fin and the inner break cuts a partial last cycle. By
            // count, exactly veces whole cycles run. Example: a wheel of 3 types from 1 May gives
            // 1 to 6 May with veces = 2, and gives 1 to 4 May when run by date up to 4 May.
            while (hastaFecha ? d <= fin.Date : aplicaciones < veces)
            {
                foreach (TipoJornada tipo in rueda.ListaTipoJornada)
                {
                    if (hastaFecha && d > fin.Date)
                        break;
                    // A null entry in the wheel still yields a Jornada for that day, with a list
                    // holding null. The day is used up and d still advances.
                    lista.Add(tipo == null ? new Jornada(d, new List<TipoJornada>() { null }) : new Jornada(d, tipo));
                    d = d.AddDays(1);
                }
                aplicaciones++;
            }
            AsignacionListaJornadas asignacion = new AsignacionListaJornadas();
            asignacion.Lista = lista;
            ModificarAsignacionesCalendario(asignacion, true, false);
        }

        private bool MostrarVentanaAplicacionTipoJornada(ref DateTime d, out List<DayOfWeek> lista, out bool mostrarUltimaFecha, out int numVeces, out DateTime fin)
        {
            // This is the same dialog as the wheel's, but with the weekday check boxes shown, for
            // applying a single shift type.
            return MostrarVentanaAplicacion(Properties.Resources.PACalendarioPresencia_AplicacionDeTiposDeJornada, true, ref d, out lista, out mostrarUltimaFecha, out numVeces, out fin);
        }

        /// <summary>
        /// Ventana que pide desde qué día se aplica, a qué días de la semana (tipos de jornada) y
        /// hasta qué fecha o cuántas veces.
        /// </summary>
        private bool MostrarVentanaAplicacion(string titulo, bool pedirDiasSemana, ref DateTime d, out List<DayOfWeek> lista, out bool mostrarUltimaFecha, out int numVeces, out DateTime fin)
        {
            // The out values are set first, so they hold defaults (no weekdays, one application,
            // fin = d) whenever the method returns false.
            lista = new List<DayOfWeek>();
            mostrarUltimaFecha = false;
            numVeces = 1;
            fin = d;
            using (Form ventana = new Form())
            {
                ventana.Text = titulo;
                ventana.FormBorderStyle = FormBorderStyle.FixedDialog;
                ventana.StartPosition = FormStartPosition.CenterParent;
                ventana.MinimizeBox = ventana.MaximizeBox = false;
                // The dialog is 50 pixels taller when the weekday boxes are shown. The buttons
                // below are placed from this height.
                ventana.ClientSize = new Size(420, pedirDiasSemana ? 200 : 150);

                DateTimePicker desde = new DateTimePicker() { Value = d, Location = new Point(200, 10), Width = 200, Format = DateTimePickerFormat.Short };
                RadioButton porFecha = new RadioButton() { Text = Properties.Resources.PACalendarioPresencia_FinDeLaAplicacionDelTipoDeJornada, Location = new Point(10, 45), Width = 180 };
                DateTimePicker hasta = new DateTimePicker() { Value = d, Location = new Point(200, 45), Width = 200, Format = DateTimePickerFormat.Short };
                RadioButton porVeces = new RadioButton() { Text = Properties.Resources.PACalendarioPresencia_NAplicaciones, Location = new Point(10, 75), Width = 180, Checked = true };
                // The number of applications ranges from 1 to 3660, and the by-count mode is
                // checked by default.
                NumericUpDown veces = new NumericUpDown() { Minimum = 1, Maximum = 3660, Value = 1, Location = new Point(200, 75), Width = 80 };
                ventana.Controls.Add(new Label() { Text = Properties.Resources.PACalendarioPresencia_FechaDesdeLaQueSeAplicaraElTipoDeJornada, Location = new Point(10, 12), Width = 180 });
                ventana.Controls.AddRange(new Control[] { desde, porFecha, hasta, porVeces, veces });

                List<CheckBox> checks = new List<CheckBox>();
                if (pedirDiasSemana)
                {
                    ventana.Controls.Add(new Label() { Text = Properties.Resources.PACalendarioPresencia_DiasDeLaSemana, Location = new Point(10, 110), Width = 180 });
                    DayOfWeek[] semana = { DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Friday, DayOfWeek.Saturday, DayOfWeek.Sunday };
                    for (int i = 0; i < semana.Length; i++)
                    {
                        CheckBox c = new CheckBox() { Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(semana[i]), Tag = semana[i], Checked = true, Location = new Point(10 + i * 57, 130), Width = 55 };
                        checks.Add(c);
                        ventana.Controls.Add(c);
                    }
                }
                Button aceptar = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(240, ventana.ClientSize.Height - 35) };
                Button cancelar = new Button() { Text = Properties.Resources.PACalendarioPresencia_CancelarLaAccion, DialogResult = DialogResult.Cancel, Location = new Point(325, ventana.ClientSize.Height - 35) };
                ventana.Controls.Add(aceptar);
                ventana.Controls.Add(cancelar);
                ventana.AcceptButton = aceptar;
                ventana.CancelButton = cancelar;

                // Cancelling or closing the dialog returns false and leaves d unchanged.
                if (ventana.ShowDialog(this) != DialogResult.OK)
                    return false;
                // An end date before the start date is checked only in by-date mode. The method
                // then warns and returns false.
                if (porFecha.Checked && hasta.Value.Date < desde.Value.Date)
                {
                    PGMessageBox.Avisar(Properties.Resources.PACalendarioPresencia_LaFechaDeFinNoPuedeSerMenorQueLaFechaDeInicio);
                    return false;
                }
                // d now holds the date picked in the dialog, which can differ from the day that
                // was clicked.
                d = desde.Value.Date;
                mostrarUltimaFecha = porFecha.Checked;
                fin = hasta.Value.Date;
                numVeces = (int)veces.Value;
                // Without the weekday boxes, every day of the week is returned.
                lista = pedirDiasSemana ? checks.Where(c => c.Checked).Select(c => (DayOfWeek)c.Tag).ToList() : Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().ToList();
                return true;
            }
        }

        #endregion

        #region comprobaciones de la asignación

        internal abstract partial class Asignacion
        {
            /// <summary>Las jornadas que quedan por asignar tras las comprobaciones.</summary>
            public List<Jornada> ListaJornadas
            {
                get { return _ListaJornadas; }
            }

            protected abstract void CrearListaJornadas();

            /// <summary>
            /// Días ya pasados: el usuario decide si se modifican todos, solo desde hoy o ninguno.
            /// </summary>
            private List<Jornada> ValidarFechasAnterioresAsignacion(List<Jornada> l)
            {
                // When no day is before today, the list passes through untouched and nothing is
                // asked.
                if (!l.Any(x => x.Fecha.Date < DateTime.Today))
                    return l;
                // Yes keeps every day, No keeps today and later, and Cancel gives an empty list.
                return PreguntarAccion(Properties.Resources.PACalendarioPresencia_EstaTratandoDeModificarUnJornadaQueYaHaPasado,
                    Properties.Resources.PACalendarioPresencia_ModificarTodasLasJornadasIndicadas,
                    Properties.Resources.PACalendarioPresencia_ModificarUnicamenteLasJornadasDesdeElDiaDeHoyE_Etc,
                    l, () => l.Where(x => x.Fecha.Date >= DateTime.Today).ToList());
            }

            /// <summary>
            /// Días que ya tienen un tipo de jornada que no se puede sobreescribir: el usuario decide
            /// si se modifican, se dejan como están o se cancela la asignación.
            /// </summary>
            private List<Jornada> ValidarSobreescrituraTiposJornada(List<Jornada> l)
            {
                // Matching is by ID, checked against every shift type already on the calendar for
                // the same date.
                List<int> protegidos = _TipoJornadaNoSobreescribir.Select(x => x.ID).ToList();
                // Los días afectados y, a la vez, los tipos protegidos que tienen en el calendario.
                List<Jornada> afectadas = new List<Jornada>();
                HashSet<int> protegidosEncontrados = new HashSet<int>();
                foreach (Jornada j in l)
                {
                    // A day counts as affected if any calendar Jornada on that date carries a
                    // protected type. All Jornadas sharing that date are checked.
                    List<int> enDia = _ListaJornadasCalendario.Where(c => c.Fecha.Date == j.Fecha.Date).SelectMany(c => c.DarListaTiposJornada(false)).Select(t => t.ID).Where(id => protegidos.Contains(id)).ToList();
                    if (enDia.Count == 0)
                        continue;
                    afectadas.Add(j);
                    protegidosEncontrados.UnionWith(enDia);
                }
                if (afectadas.Count == 0)
                    return l;
                // The warning lists, by NombreConCodigo and separated by commas, only the
                // protected types actually found on the affected days.
                string tipos = string.Join(", ", _TipoJornadaNoSobreescribir.Where(t => protegidosEncontrados.Contains(t.ID)).Select(t => t.NombreConCodigo));
                // Yes overwrites the protected days, No drops the affected days, and Cancel drops
                // every day.
                return PreguntarAccion(Properties.Resources.PACalendarioPresencia_EstaTratandoDeModificarUnaJornadaDeTipo + " " + tipos,
                    Properties.Resources.PACalendarioPresencia_ContinuarModificandoLasJornadasDelTipo,
                    Properties.Resources.PACalendarioPresencia_ContinuarSinModificarLasJornadasDelTipo,
                    l, () => l.Except(afectadas).ToList());
            }

            /// <summary>
            /// Pregunta qué hacer (Sí: la opción 'todas', No: la opción 'parte', Cancelar: cancelar la
            /// asignación) y devuelve la lista entera, la parte o ninguna jornada.
            /// </summary>
            private static List<Jornada> PreguntarAccion(string aviso, string opcionTodas, string opcionParte, List<Jornada> todas, Func<List<Jornada>> parte)
            {
                // The message spells out which button does what, because the Yes, No and Cancel
                // labels alone do not describe the three choices.
                DialogResult r = MessageBox.Show(aviso + "\n\n" +
                    opcionTodas + " (" + MessageBoxButtonsTexto(DialogResult.Yes) + ")\n" +
                    opcionParte + " (" + MessageBoxButtonsTexto(DialogResult.No) + ")\n" +
                    Properties.Resources.PACalendarioPresencia_CancelarLaAsignacionDeJornadas + " (" + MessageBoxButtonsTexto(DialogResult.Cancel) + ")",
                    Properties.Resources.PACalendarioPresencia_SeleccioneLaAccionARealizar, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                    return todas;
                if (r == DialogResult.No)
                    return parte();
                // Cancel, and closing the box (which reports Cancel), both give an empty list, so
                // nothing is assigned.
                return new List<Jornada>();
            }

            /// <summary>
            /// Quita los días cuyo turno se solaparía con el de los días vecinos y muestra los
            /// errores encontrados.
            /// </summary>
            private List<Jornada> ValidarSolapamientoTiposJornada(List<Jornada> l)
            {
                List<Jornada> validas = new List<Jornada>();
                List<string> errores = new List<string>();
                foreach (Jornada j in l)
                {
                    // Neighbours are calendar days one day before or after. Where the new list
                    // also has that date, its new Jornada is used instead of the calendar's, so
                    // the check sees the state after the assignment. A date with several calendar
                    // Jornadas appears once for each of them.
                    List<Jornada> vecinas = _ListaJornadasCalendario.Where(c => c.Fecha.Date != j.Fecha.Date && Math.Abs((c.Fecha.Date - j.Fecha.Date).TotalDays) <= 1)
                        .Select(c => l.FirstOrDefault(x => x.Fecha.Date == c.Fecha.Date) ?? c).ToList();
                    // Each shift type of the day is checked in turn. The first overlap that throws
                    // rejects the whole day and its message is kept, while the remaining days are
                    // still checked.
                    try
                    {
                        foreach (TipoJornada tipo in j.DarListaTiposJornada(false))
                            Clases.IntercambioTurnos.ComprobarTurnosSolapados(vecinas, j.Fecha.Date, tipo, null, true);
                        validas.Add(j);
                    }
                    catch (Exception ex)
                    {
                        errores.Add(ex.Message);
                    }
                }
                // All collected errors are shown together in one warning, and only the days
                // without errors are returned.
                if (errores.Count > 0)
                    PGMessageBox.Avisar(Properties.Resources.PACalendarioPresencia_ErroresDetectadosAlRealizarLasAsignaciones + "\n\n" + string.Join("\n", errores));
                return validas;
            }

            private static string MessageBoxButtonsTexto(DialogResult r)
            {
                // The labels are fixed Spanish strings, and any result other than Yes or No maps
                // to "Cancelar".
                return r == DialogResult.Yes ? "Sí" : r == DialogResult.No ? "No" : "Cancelar";
            }
        }

        #endregion
    }
}
