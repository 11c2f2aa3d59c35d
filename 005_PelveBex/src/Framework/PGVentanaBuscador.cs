using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PelveBex.Controles;

namespace PelveBex
{
    /// <summary>
    /// The search window: one input per search field, a global text, the Buscar button, and the
    /// results in the chosen view (table or report). As a dialog, Aceptar returns the selected rows
    /// (Seleccion, DataRowSeleccionados).
    /// </summary>
    public class PGVentanaBuscador : PGVentanaCliente
    {
        private readonly PGConfigBuscador _Configuracion;
        private readonly Dictionary<PGCampoBusqueda, Control> _Entradas = new Dictionary<PGCampoBusqueda, Control>();
        private readonly KryptonTextBox _ETextoGlobal = new KryptonTextBox { Width = 250 };
        private readonly KryptonButton _BBuscar = new KryptonButton { Text = "Buscar" };
        private readonly KryptonButton _BAceptar = new KryptonButton { Text = "Aceptar" };
        private readonly KryptonButton _BCancelar = new KryptonButton { Text = "Cancelar", DialogResult = DialogResult.Cancel };
        private readonly KryptonLabel _LTextoEspecial = new KryptonLabel { Dock = DockStyle.Top, Visible = false };
        private readonly Panel _PanelResultados = new Panel { Dock = DockStyle.Fill };
        /// <summary>
        /// Results are always shown in the grid mode.
        /// </summary>
        private readonly PGModoVisualizacionBuscador _Modo = new PGModoVisualizacionBuscador_Grid();
        private DataTable _Resultados;

        public PGVentanaBuscador(PGConfigBuscador configuracion)
        {
            _Configuracion = configuracion;
            Text = configuracion.Titulo;
            Imagen = configuracion.Imagen;
            Size = new Size(760, 540);
            StartPosition = FormStartPosition.CenterParent;

            TableLayoutPanel filtros = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            filtros.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            // Labels take their own width; the inputs take the rest of the row.
            filtros.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            if (configuracion.BusquedaGlobalVisible)
                AnadirFila(filtros, "", _ETextoGlobal);
            if (configuracion.BusquedaPorCamposVisible)
            {
                // Only fields with Mostrar get an input. LeerEntradas never touches the others, so
                // they keep their Valor.
                foreach (PGCampoBusqueda campo in configuracion.CamposBusqueda.Where(c => c.Mostrar))
                {
                    Control entrada = CrearEntrada(campo);
                    // The same field object listed twice would throw here.
                    _Entradas.Add(campo, entrada);
                    AnadirFila(filtros, campo.Titulo, entrada);
                    if (!string.IsNullOrEmpty(campo.TextoAyuda))
                        ToolTipVentana.SetTexto(entrada, campo.TextoAyuda);
                }
            }
            // RightToLeft puts the first button added at the right: Cancelar, then Aceptar, then
            // Buscar.
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botones.Controls.Add(_BCancelar);
            botones.Controls.Add(_BAceptar);
            botones.Controls.Add(_BBuscar);
            _BBuscar.Click += delegate { Buscar(); };
            _BAceptar.Click += delegate { DialogResult = DialogResult.OK; Close(); };
            // Enter runs the search rather than accepting. Escape cancels through the Cancelar
            // button's DialogResult.
            AcceptButton = _BBuscar;
            CancelButton = _BCancelar;

            // Opening a row in the results accepts the dialog just as Aceptar does.
            _Modo.Evento_OnSeleccionAbierta += delegate { DialogResult = DialogResult.OK; Close(); };

            // The last control added is docked first, so this order puts the text label at the
            // very top, the filters below it, and the results filling the rest.
            _PanelFondo.Controls.Add(_PanelResultados);
            _PanelFondo.Controls.Add(filtros);
            _PanelFondo.Controls.Add(_LTextoEspecial);
            Controls.Add(botones);
        }

        private static void AnadirFila(TableLayoutPanel tabla, string titulo, Control entrada)
        {
            tabla.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // RowCount is still the index of the new row: label in column 0, input in column 1.
            tabla.Controls.Add(new KryptonLabel { Text = titulo, AutoSize = true, Anchor = AnchorStyles.Right }, 0, tabla.RowCount);
            entrada.Dock = DockStyle.Fill;
            tabla.Controls.Add(entrada, 1, tabla.RowCount);
            tabla.RowCount++;
        }

        /// <summary>The input of a search field, showing its initial value.</summary>
        private static Control CrearEntrada(PGCampoBusqueda campo)
        {
            object valor = campo.Valor;
            if (campo is PGCampoBusqueda_RangoFecha)
            {
                PGControlRangoFecha rango = new PGControlRangoFecha { FormatoFecha = ((PGCampoBusqueda_RangoFecha)campo).Formato, MostrarCheckDesde = true, MostrarCheckHasta = true };
                // A value that is not a PGRangoFecha gives the default range.
                rango.Rango = (valor as PGRangoFecha?).GetValueOrDefault();
                return rango;
            }
            if (campo is PGCampoBusqueda_Fecha)
            {
                DateTimePicker fecha = new DateTimePicker { ShowCheckBox = true, Format = DateTimePickerFormat.Custom, CustomFormat = PGUtilidades.FormatoDePGFormatoFecha(((PGCampoBusqueda_Fecha)campo).Formato) };
                // The check box tells whether a date was given. Unchecked is read back as null.
                fecha.Checked = valor is DateTime;
                if (valor is DateTime) fecha.Value = (DateTime)valor;
                return fecha;
            }
            if (campo is PGCampoBusqueda_SiNo)
            {
                KryptonComboBox sino = new KryptonComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                sino.Items.AddRange(new object[] { "", Properties.Resources.GestorClase_CampoSiNo_Si, Properties.Resources.GestorClase_CampoSiNo_No });
                // Index 0, the blank item, means no filter; 1 is yes and 2 is no. A value that is
                // not a bool leaves the blank selected.
                sino.SelectedIndex = valor is bool ? ((bool)valor ? 1 : 2) : 0;
                return sino;
            }
            if (campo is PGCampoBusqueda_ComboBox)
            {
                PGCampoBusqueda_ComboBox c = (PGCampoBusqueda_ComboBox)campo;
                KryptonComboBox combo = new KryptonComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                // The blank first item, with a null value, means no filter.
                List<ParCombo> lista = new List<ParCombo> { new ParCombo("", null) };
                object origen = c.DataSource;
                // A DataTable gives its rows, any other sequence gives its items, and no source
                // leaves only the blank item.
                IEnumerable<object> filas = origen is DataTable ? ((DataTable)origen).Rows.Cast<object>() : (origen as System.Collections.IEnumerable ?? new object[0]).Cast<object>();
                foreach (object fila in filas)
                {
                    // Rows are read by column name and other objects by property through
                    // reflection. A missing property makes this throw.
                    Func<string, object> leer = n => fila is DataRow ? ((DataRow)fila)[n] : fila.GetType().GetProperty(n).GetValue(fila, null);
                    lista.Add(new ParCombo(Convert.ToString(leer(c.DisplayMember)), leer(c.ValueMember)));
                }
                combo.DataSource = lista;
                combo.DisplayMember = "Texto";
                combo.ValueMember = "Valor";
                combo.Tag = valor;
                // The initial value is selected once the handle exists. The match uses Equals, so
                // an int 5 does not match a long 5. Without a match the blank item stays selected.
                combo.HandleCreated += delegate { ParCombo p = lista.FirstOrDefault(x => x.Valor != null && Equals(x.Valor, valor)); if (p != null) combo.SelectedItem = p; };
                return combo;
            }
            // Any other field type gets a text box, with its value converted in the current
            // culture.
            return new KryptonTextBox { Text = valor == null ? "" : Convert.ToString(valor) };
        }

        /// <summary>Copies the inputs into the search fields' values.</summary>
        private void LeerEntradas()
        {
            foreach (KeyValuePair<PGCampoBusqueda, Control> par in _Entradas)
            {
                PGCampoBusqueda campo = par.Key;
                Control c = par.Value;
                // Date inputs are recognised by their control type, the rest by their field type.
                if (c is PGControlRangoFecha)
                    campo.Valor = ((PGControlRangoFecha)c).Rango;
                else if (c is DateTimePicker)
                    campo.Valor = ((DateTimePicker)c).Checked ? ((DateTimePicker)c).Value : null;
                else if (campo is PGCampoBusqueda_SiNo)
                    campo.Valor = ((ComboBox)c).SelectedIndex == 0 ? null : ((ComboBox)c).SelectedIndex == 1;
                else if (campo is PGCampoBusqueda_ComboBox)
                    campo.Valor = (((ComboBox)c).SelectedItem as ParCombo)?.Valor;
                else if (campo is PGCampoBusqueda_Numero)
                    campo.Valor = string.IsNullOrEmpty(c.Text) ? null : decimal.Parse(c.Text);
                else
                    campo.Valor = c.Text;
            }
        }

        /// <summary>Runs the search and shows its rows.</summary>
        public void Buscar()
        {
            // The inputs must be copied first so the search uses what is on screen now.
            LeerEntradas();
            _Resultados = _Configuracion.Buscar(_ETextoGlobal.Text);
            _Modo.ActualizarControl(_Resultados, _Configuracion);
        }

        /// <summary>
        /// The results control is created here, not in the constructor: the grid reads
        /// PermitirSeleccionMultiple once, and PGBuscador's Buscar*Modal set it after creating
        /// the window.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Docked to fill the results panel.
            Control resultados = _Modo.CrearControl(_Configuracion);
            resultados.Dock = DockStyle.Fill;
            _PanelResultados.Controls.Add(resultados);
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Runs after the window is shown, so the window is already visible during the first
            // search.
            if (_Configuracion.BuscarAlIniciar)
                Buscar();
        }

        /// <summary>IDs (CampoID) of the selected rows.</summary>
        public List<int> Seleccion
        {
            get { return _Modo.LeerSeleccion(_Configuracion); }
        }

        public List<DataRow> DataRowSeleccionados
        {
            // Empty before the first search.
            get { return _Resultados == null ? new List<DataRow>() : _Modo.LeerDataRowsSeleccionados(_Resultados); }
        }

        /// <summary>Takes the row of that ID out of the results shown.</summary>
        public void EliminarResultado(int id)
        {
            // Does nothing before a search or when the configuration names no ID field.
            if (_Resultados == null || string.IsNullOrEmpty(_Configuracion.CampoID)) return;
            // Compared as text: the column's value, e.g. an int 42 or the string "42", against
            // id.ToString(). The rows are copied into a list first, because the table's rows
            // cannot change while they are being enumerated.
            foreach (DataRow fila in _Resultados.Rows.Cast<DataRow>().Where(f => Convert.ToString(f[_Configuracion.CampoID]) == id.ToString()).ToList())
                _Resultados.Rows.Remove(fila);
            _Modo.ActualizarControl(_Resultados, _Configuracion);
        }

        public override string TextoEspecial
        {
            get { return _LTextoEspecial.Text; }
            set
            {
                _LTextoEspecial.Text = value;
                // The label takes room only while it has text.
                _LTextoEspecial.Visible = !string.IsNullOrEmpty(value);
            }
        }
    }

    /// <summary>The search window of an entity class, opened in a tab of the main window.</summary>
    public class PGVentanaBuscadorEntidad : PGVentanaBuscador
    {
        public PGVentanaBuscadorEntidad(PGConfigBuscador configuracion, Type claseEntidad) : base(configuracion)
        {
            ClaseEntidad = claseEntidad;
        }

        public Type ClaseEntidad { get; private set; }
    }
}
