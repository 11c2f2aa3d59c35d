/*
 * Opens a modal search window built from a PGConfigBuscador and returns the user's choice as
 * integer IDs or DataRows, for either one item or several. The four modal helpers each build a
 * PGVentanaBuscador and set PermitirSeleccionMultiple on the caller's config object, so that flag
 * stays changed after the call. Each then shows the dialog, reads the selection, disposes the
 * window and forces a garbage collection. The two internal helpers get an entity type's search
 * config from the main client window, fill in an image if none is set, and delegate to the single
 * or multiple ID helper. A serializable abstract display mode defines how results are drawn in a
 * control, read back and selected, and raises open, change and context-menu events; the grid mode
 * implements it with a read-only KryptonDataGridView bound to a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using PelveBex.Properties;
using ComponentFactory.Krypton.Toolkit;
using System.Xml.Serialization;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Navigator;
using System.Drawing.Printing;
using Ionic.Zip;
using System.Drawing;

namespace PelveBex
{
    public static class PGBuscador
    {

        /// <summary>
        /// Returns null when the dialog ends with anything other than OK, or when OK is pressed
        /// with nothing selected; otherwise it returns the first selected ID.
        /// </summary>
        public static int? BuscarElementoModal(PGConfigBuscador configuracion)
        {
            PGVentanaBuscador ventana = new PGVentanaBuscador(configuracion);
            configuracion.PermitirSeleccionMultiple = false;
            DialogResult result = ventana.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (ventana.Seleccion.Count > 0)
                {                    
                    // Only the first entry is used even if the window holds more. The value is
                    // read before Dispose so it is taken while the window is still alive.
                    int idSeleccionado = ventana.Seleccion[0];
                    ventana.Dispose();
                    GC.Collect();
                    return idSeleccionado;
                }
            }
            ventana.Dispose();
            GC.Collect();
            return null;            
        }

        /// <summary>
        /// Same flow as BuscarElementoModal but returns the first selected DataRow, or null on
        /// cancel or on an empty selection.
        /// </summary>
        public static DataRow BuscarDataRowModal(PGConfigBuscador configuracion)
        {
            PGVentanaBuscador ventana = new PGVentanaBuscador(configuracion);
            configuracion.PermitirSeleccionMultiple = false;
            DialogResult result = ventana.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (ventana.DataRowSeleccionados.Count > 0)
                {
                    DataRow idSeleccionado = ventana.DataRowSeleccionados[0];
                    ventana.Dispose();
                    GC.Collect();
                    return idSeleccionado;
                }
            }
            ventana.Dispose();
            GC.Collect();
            return null;            
        }

        /// <summary>
        /// On cancel this returns null, unlike BuscarDataRowsModal which returns an empty list. On
        /// OK the list may still be empty, so callers must handle both cases.
        /// </summary>
        public static List<int> BuscarElementosModal(PGConfigBuscador configuracion)
        {
            PGVentanaBuscador ventana = new PGVentanaBuscador(configuracion);
            configuracion.PermitirSeleccionMultiple = true;
            DialogResult result = ventana.ShowDialog();
            if (result == DialogResult.OK)
            {
                List<int> seleccion = ventana.Seleccion;
                ventana.Dispose();
                GC.Collect();
                return seleccion;
            }
            ventana.Dispose();
            GC.Collect();
            return null;            
        }

        /// <summary>
        /// On cancel this returns a new empty list rather than null, so callers can iterate the
        /// result without a null check.
        /// </summary>
        public static List<DataRow> BuscarDataRowsModal(PGConfigBuscador configuracion)
        {
            PGVentanaBuscador ventana = new PGVentanaBuscador(configuracion);
            configuracion.PermitirSeleccionMultiple = true;
            DialogResult result = ventana.ShowDialog();
            if (result == DialogResult.OK)
            {
                List<DataRow> seleccion = ventana.DataRowSeleccionados;
                ventana.Dispose();
                GC.Collect();
                return seleccion;
            }
            ventana.Dispose();
            GC.Collect();
            return new List<DataRow>();
        }

        /// <summary>
        /// Uses ImagenBuscador as the fallback image, while BuscarEntidadesModal uses Imagen. The
        /// image is written into the config held by the window info, so later calls find it already
        /// set and skip the assignment.
        /// </summary>
        internal static int? BuscarEntidadModal(Type claseElemento)
        {
            PGFContenedorCliente.InfoVentanaCliente infoVentana = PGFContenedorCliente._VentanaPrincipal.InfoVentanaDeClaseEntidad(claseElemento);
            PGConfigBuscador configBuscador = infoVentana.ConfigBuscador;
            if (configBuscador.Imagen == null)
            {
                configBuscador.Imagen = infoVentana.ImagenBuscador;
            }

            return PGBuscador.BuscarElementoModal(configBuscador);
        }

        internal static List<int> BuscarEntidadesModal(Type claseElemento)
        {
            PGFContenedorCliente.InfoVentanaCliente infoVentana = PGFContenedorCliente._VentanaPrincipal.InfoVentanaDeClaseEntidad(claseElemento);
            PGConfigBuscador configBuscador = infoVentana.ConfigBuscador;
            if (configBuscador.Imagen == null)
            {
                configBuscador.Imagen = infoVentana.Imagen;
            }

            return PGBuscador.BuscarElementosModal(configBuscador);
        }
    }

    /// <summary>
    /// The XmlInclude attributes let XmlSerializer write and read the named subclasses when a field
    /// is typed as this abstract base.
    /// </summary>
    [global::System.Serializable]
    [XmlInclude(typeof(PGModoVisualizacionBuscador_Grid))]
    [XmlInclude(typeof(PGModoVisualizacionBuscador_Report))]
    public abstract class PGModoVisualizacionBuscador
    {

        #region Eventos
        public delegate void Delegate_GPModoVisualizacionBuscador(object sender);

        public event Delegate_GPModoVisualizacionBuscador Evento_OnSeleccionAbierta;
        public event Delegate_GPModoVisualizacionBuscador Evento_OnSeleccionModificada;
        public event Delegate_GPModoVisualizacionBuscador Evento_OnSeleccionMenu;

        /// <summary>
        /// Each raiser checks for subscribers first, so calling it with no handlers attached does
        /// nothing instead of throwing.
        /// </summary>
        public void OnSeleccionAbierta()
        {
            if (this.Evento_OnSeleccionAbierta != null)
            {
                this.Evento_OnSeleccionAbierta(this);
            }

        }

        public void OnSeleccionModificada()
        {
            if (this.Evento_OnSeleccionModificada != null)
            {
                this.Evento_OnSeleccionModificada(this);
            }
        }

        public void OnSeleccionMenu()
        {
            if (this.Evento_OnSeleccionMenu != null)
            {
                this.Evento_OnSeleccionMenu(this);
            }
        }

        #endregion

        /// <summary>
        /// Excluded from XML serialization and set only through CrearControl, so a deserialized
        /// mode has no control until CrearControl is called.
        /// </summary>
        [XmlIgnore]
        public Control Control { get; private set; }

        /// <summary>
        /// Must run before ActualizarControl or the read and select methods, which depend on
        /// Control being set; each call replaces the stored control with a new one.
        /// </summary>
        public Control CrearControl(PGConfigBuscador config)
        {
            this.Control = this.CrearControlInterno(config);
            return this.Control;
        }

        protected abstract Control CrearControlInterno(PGConfigBuscador config);
        public abstract void ActualizarControl(DataTable tabla, PGConfigBuscador config);
        public abstract List<int> LeerSeleccion(PGConfigBuscador config);
        public abstract List<DataRow> LeerResultadosBusqueda();
        public abstract List<int> LeerIDResultadoBusqueda(PGConfigBuscador config);
        public abstract string Nombre { get; }
        public abstract string Descripcion { get; }
        public abstract Image Imagen { get; }
        public abstract bool PermiteAbrir { get; }
        public abstract bool PermiteImprimir { get; }
        public abstract bool ModoInforme { get; set; }
        public abstract void Imprimir();
        public abstract List<DataRow> LeerDataRowsSeleccionados(DataTable tabla);

        /// <summary>
        /// Wraps one row in a list; a null row gives an empty list, which in grid mode deselects
        /// every data-bound row.
        /// </summary>
        public void SeleccionarDataRow(DataRow row)
        {
            List<DataRow> rows = new List<DataRow>();
            if (row != null)
            {
                rows.Add(row);
            }
            this.SeleccionarDataRows(rows);
        }

        public abstract void SeleccionarDataRows(List<DataRow> rows);

    }

    [global::System.Serializable]
    public class PGModoVisualizacionBuscador_Grid : PGModoVisualizacionBuscador
    {
        public PGModoVisualizacionBuscador_Grid()
            : base()
        {
        }

        /// <summary>
        /// Stored by ActualizarControl and not read anywhere else in this class.
        /// </summary>
        PGConfigBuscador _ConfiguracionBuscador = null;

        /// <summary>
        /// Set in CrearControlInterno and used by the right-click handler to change row selection.
        /// </summary>
        KryptonDataGridView _Grid = null;

        /// <summary>
        /// Builds a read-only, full-row-select grid and wires its events to the base class raisers.
        /// MultiSelect is copied from the config once, at creation time, so later changes to
        /// PermitirSeleccionMultiple do not reach an existing grid.
        /// </summary>
        protected override Control CrearControlInterno(PGConfigBuscador config)
        {
            KryptonDataGridView grid = new KryptonDataGridView();
            grid.CellDoubleClick += Grid_CellDoubleClick;
            grid.SelectionChanged += Grid_SelectionChanged;
            grid.CellMouseDown += grid_CellMouseDown;
            grid.MouseDown += grid_MouseDown;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToOrderColumns = true;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.Dock = DockStyle.Fill;
            grid.GridStyles.Style = DataGridViewStyle.Mixed;
            grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            grid.HideOuterBorders = true;
            grid.Location = new System.Drawing.Point(0, 0);
            grid.Name = "_GridResultados";
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.RowTemplate.Height = 18;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Size = new System.Drawing.Size(498, 509);
            grid.StateCommon.Background.Color1 = System.Drawing.Color.White;
            grid.StateCommon.Background.Color2 = System.Drawing.Color.White;
            grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            grid.StateCommon.DataCell.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom;
            grid.StateCommon.DataCell.Content.Padding = new System.Windows.Forms.Padding(-5);
            grid.TabIndex = 0;
            grid.KeyPress += grid_KeyPress;
            grid.KeyDown += grid_KeyDown;
            grid.RowsDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grid.SizeChanged += grid_SizeChanged;
            grid.ColumnAdded += grid_ColumnAdded;
            grid.MultiSelect = config.PermitirSeleccionMultiple;


            this._Grid = grid;
            return grid;
        }

        /// <summary>
        /// When bound to a DataTable, a byte[] column is generated as an image column. Setting
        /// NullValue to null makes empty cells show nothing instead of the default placeholder
        /// image.
        /// </summary>
        private void grid_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.ValueType == typeof(byte[]))
            {
                DataGridViewImageCell celda = (e.Column as DataGridViewImageColumn).CellTemplate as DataGridViewImageCell;
                celda.Style.NullValue = null;
                celda.Style.Padding = new Padding(2, 2, 2, 2);
            }
        }

        private void grid_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter is marked handled so the grid does not move to the next row, and it raises the
        /// open event only when at least one row is selected.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            KryptonDataGridView grid = sender as KryptonDataGridView;
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        e.Handled = true;
                        if (grid.SelectedRows.Count > 0)
                        {
                            this.OnSeleccionAbierta();
                        }
                        break;
                    }
            }
        }

        private void grid_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Clicks on headers report an index of -1 and are ignored.
        /// </summary>
        private void grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // A right click on a row that is not selected clears the selection and selects only
            // that row, so the menu acts on the clicked row. A right click inside an existing
            // multi-row selection keeps it. In both cases the menu event is raised afterwards.
            if (e.Button == MouseButtons.Right)
            {
                if (!this._Grid.Rows[e.RowIndex].Selected)
                {
                    foreach (DataGridViewRow row in this._Grid.SelectedRows)
                    {
                        row.Selected = false;
                    }
                    this._Grid.Rows[e.RowIndex].Selected = true;
                }
                this.OnSeleccionMenu();
            }
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            this.OnSeleccionModificada();
        }



        /// <summary>
        /// Header double clicks (row or column index below zero) are ignored, so only a double
        /// click on a data cell opens the selection.
        /// </summary>
        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            this.OnSeleccionAbierta();
        }

        /// <summary>
        /// Binds the table first so the grid generates its columns, then applies the visibility and
        /// header title of each configured result field. Fields whose name is not in the table are
        /// skipped. The grid column is looked up by the table's own ColumnName.
        /// </summary>
        public override void ActualizarControl(DataTable tabla, PGConfigBuscador config)
        {
            this._ConfiguracionBuscador = config;

            if (this.Control is KryptonDataGridView)
            {
                KryptonDataGridView grid = this.Control as KryptonDataGridView;
                grid.DataSource = tabla;

                foreach (PGCampoResultado campoResultado in config.CamposResultado)
                {
                    int indice = tabla.Columns.IndexOf(campoResultado.Campo);
                    DataGridViewColumn columna = indice >= 0 ? grid.Columns[tabla.Columns[indice].ColumnName] : null;
                    if (columna != null)
                    {
                        columna.Visible = campoResultado.Mostrar;
                        columna.HeaderText = campoResultado.Titulo;
                    }
                }
                // The last visible column gets a 300-pixel minimum and Fill mode, so it takes the
                // width left over by the other columns.
                DataGridViewColumn ultimaColumna = grid.Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                if (ultimaColumna != null)
                {
                    ultimaColumna.MinimumWidth = 300;
                    ultimaColumna.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    ultimaColumna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
            }
        }

        /// <summary>
        /// Reads the CampoID cell of each selected row as text and parses it; a cell holding 42
        /// gives "42" and then 42. The order follows SelectedRows, not the display order, and the
        /// list is empty when the control is not a grid.
        /// </summary>
        public override List<int> LeerSeleccion(PGConfigBuscador config)
        {
            List<int> ids = new List<int>();
            if (this.Control is KryptonDataGridView)
            {
                KryptonDataGridView grid = this.Control as KryptonDataGridView;
                foreach (DataGridViewRow row in grid.SelectedRows)
                {
                    ids.Add(int.Parse(row.Cells[config.CampoID].Value.ToString()));
                }
            }
            return ids;
        }

        /// <summary>
        /// Iterates the DataTable's rows, not the grid's rows, so the result follows table order
        /// and ignores any sorting the user applied in the grid.
        /// </summary>
        public override List<DataRow> LeerResultadosBusqueda()
        {
            List<DataRow> rows = new List<DataRow>();
            if (this.Control is KryptonDataGridView)
            {
                KryptonDataGridView grid = this.Control as KryptonDataGridView;
                DataTable tabla = grid.DataSource as DataTable;
                foreach (DataRow row in tabla.Rows)
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// Unlike LeerResultadosBusqueda, this walks the grid rows, so the IDs follow the current
        /// on-screen sort order.
        /// </summary>
        public override List<int> LeerIDResultadoBusqueda(PGConfigBuscador config)
        {
            List<int> ids = new List<int>();
            if (this.Control is KryptonDataGridView)
            {
                KryptonDataGridView grid = this.Control as KryptonDataGridView;
                foreach (DataGridViewRow row in grid.Rows)
                {
                    ids.Add(int.Parse(row.Cells[config.CampoID].Value.ToString()));
                }
            }
            return ids;
        }

        public override string Nombre
        {
            get { return global::PelveBex.Properties.Resources.PGBuscador_NombreModoTabla; }
        }

        public override bool PermiteAbrir
        {
            get { return true; }
        }

        public override bool PermiteImprimir
        {
            get { return false; }
        }

        /// <summary>
        /// Always reports false, and the setter discards the value.
        /// </summary>
        public override bool ModoInforme
        {
            get
            {
                return false;
            }
            set
            {
               
            }
        }

        /// <summary>
        /// Does nothing; PermiteImprimir is false for this mode.
        /// </summary>
        public override void Imprimir()
        {
        }

        public override Image Imagen
        {
            get { return global::PelveBex.Properties.Resources.TablaResultados; }
        }

        /// <summary>
        /// Returns the DataRow behind each selected grid row that is bound through a DataRowView,
        /// skipping any row that is not.
        /// </summary>
        public override List<DataRow> LeerDataRowsSeleccionados(DataTable tabla)
        {
            List<DataRow> rows = new List<DataRow>();
            if (this.Control is KryptonDataGridView)
            {
                KryptonDataGridView grid = this.Control as KryptonDataGridView;
                foreach (DataGridViewRow row in grid.SelectedRows)
                {
                    if (row.DataBoundItem is DataRowView)
                    {
                        rows.Add((row.DataBoundItem as DataRowView).Row);
                    }
                }
            }
            return rows;
        }

        public override string Descripcion
        {
            get { return global::PelveBex.Properties.Resources.PGBuscador_DescripcionModoTabla; }
        }

        /// <summary>
        /// Selects every bound row whose DataRow is in the list and deselects the rest. Contains
        /// compares by reference, so each grid row costs a linear scan of the list. Each change in
        /// selection raises SelectionChanged and so OnSeleccionModificada.
        /// </summary>
        public override void SeleccionarDataRows(List<DataRow> rows)
        {
            KryptonDataGridView grid = this.Control as KryptonDataGridView;
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.DataBoundItem is DataRowView)
                {
                    if (rows.Contains((row.DataBoundItem as DataRowView).Row))
                    {
                        row.Selected = true;
                    }
                    else
                    {
                        row.Selected = false;
                    }
                }
            }
        }
    }
}
