/*
 * A user control that shows the lookup tables of a module as navigator tabs, lets the user add,
 * edit and delete their rows in memory, and writes the changes back to SQL Server. LeerDatosDeBD
 * picks the table list from PGT_Modulo_TablaTipos, filtered by module and by ForzarTablas and
 * OcultarTablas. EscribirDatosEnControles then rebuilds one page per table, loading a DataTable
 * through a SqlDataAdapter on _DC's connection, and InsertarPaginaTabla wires that page's panel
 * buttons to the handlers. State travels in Tags: each page holds its adapter, each grid holds its
 * DataTable and each grid row holds its DataRow, and GuardarDatosEnBD and HayDatosModificados read
 * them back. LeerDatosDeBD has to run before EscribirDatosEnControles, or the pages are only
 * cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using BD;
using System.Data.SqlClient;
using System.Data;
using PelveBex;
using PelveBex.Controles;

namespace BellaTix
{
    public partial class ControlTipos : UserControl
    {
        /// <summary>
        /// Column settings for one table, matched by name against PGT_Modulo_TablaTipo.Tabla and
        /// against the DataTable's name. The listed columns become the SELECT list, and columns
        /// that carry a value act as fixed filters and defaults.
        /// </summary>
        public class ParTabla
        {
            public string tabla;
            public List<Campos> campos = new List<Campos>();
            public ParTabla() { }
        }

        /// <summary>
        /// A column name with an optional fixed value. A null valor only selects the column. A
        /// non-null valor adds "id = valor" to the WHERE clause, hides the column in the grid and
        /// the editor, and is preset on new rows.
        /// </summary>
        public class Campos
        {
            public string id;
            public Object valor;
            public Campos(string id)
            {
                this.id = id;
            }
            public Campos(string id, Object valor) : this(id)
            {
                this.valor = valor;
            }
        }

        /// <summary>
        /// Created on every LeerDatosDeBD call. Its connection is shared by every adapter that
        /// EscribirDatosEnControles builds, so it must stay alive while pages exist.
        /// </summary>
        BDDataContext _DC;
        /// <summary>
        /// Null means tables of every module are listed.
        /// </summary>
        int? _Modulo;
        /// <summary>
        /// Stays null until LeerDatosDeBD runs, and EscribirDatosEnControles then only clears the
        /// pages.
        /// </summary>
        List<PGT_Modulo_TablaTipo> _ListaTablas;       

        public int? IDModulo
        {
            set { _Modulo = value; }
            get { return _Modulo; }
        }

        /// <summary>
        /// Read only when a page is built, to enable its delete button. Changing it later affects
        /// pages only after EscribirDatosEnControles rebuilds them.
        /// </summary>
        public bool PermiteEliminar
        {
            get;
            set;
        }

        /// <summary>
        /// Esto sirve para que no se editen los registros con ID < 0 para los 
        /// registros de sistema (en general). Por ejemplo, la propiedad timetrack y la plaza 0 deben editarse si o si
        /// </summary>
        public bool PermiteEditarIdsSistema
        {
            // Checked only by the edit handler. Deleting a row with a negative key is refused no
            // matter what this flag says.
            get;
            set;
        }

        /// <summary>
        /// EscribirDatosEnControles and InsertarPaginaTabla use only the first entry per table. The
        /// editor and new-row defaults apply every matching entry.
        /// </summary>
        public List<ParTabla> CamposTabla = new List<ParTabla>();
        /// <summary>
        /// Both lists must be filled before LeerDatosDeBD, which applies them in order: keep only
        /// the forced names, then drop the hidden ones.
        /// </summary>
        public List<String> ForzarTablas = new List<string>();
        public List<String> OcultarTablas = new List<string>();

        /// <summary>
        /// Inicializa el control
        /// </summary>
        public ControlTipos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lee los datos de la fuente de datos que se la haya asignado
        /// </summary>
        public void LeerDatosDeBD()
        {
            // A new context replaces the previous one on each read.
            _DC = new BDDataContext(BD.Properties.Settings.Default.ConexionBD);

            // Leemos las diferentes tablas
            if ( ! _Modulo.HasValue )
                _ListaTablas = _DC.PGT_Modulo_TablaTipos.Distinct().ToList();
            else
                _ListaTablas = _DC.PGT_Modulo_TablaTipos.Where(x => x.IDModulo == _Modulo).Distinct().ToList();


            // Si me han forzado tablas en concreto, me quedo sólo con ellas
            if (ForzarTablas.Count > 0)
            {
                // For example, ForzarTablas {"A","B"} over tables A and C keeps only A.
                _ListaTablas = _ListaTablas.Where(x => ForzarTablas.Contains(x.Tabla)).ToList();
            }
            // Si me han forzado a que no muestre tablas, elimino las que no me pidan
            if (OcultarTablas.Count > 0)
            {
                foreach (String s in OcultarTablas)
                {
                    // Except is a set operation, so this also removes any duplicate entries left
                    // in the list.
                    _ListaTablas = _ListaTablas.Except(
                        _ListaTablas.Where(x => OcultarTablas.Contains(x.Tabla))).ToList();
                }                
            }
        }
            
        /// <summary>
        /// Guarda los datos en la base de datos
        /// </summary>
        /// <returns>Si se han guardado o no correctamente</returns>
        public bool GuardarDatosEnBD()
        {
            // Stays true unless some page fails. A failing page does not stop the remaining pages
            // from being saved.
            bool res = true;

            // recorremos aquellas páginas que contengan un PGControlPanelGestion
            foreach (KryptonPage kp in _KNTablasModulo.Pages)
            {
                // InsertarPaginaTabla stores the page's SqlDataAdapter in its Tag.
                Control c = kp;
                // El adapter lo recuperamos del .Tag del control
                SqlDataAdapter tabela = c.Tag as SqlDataAdapter;
                // recuperamos la tabla gestionada en este panel
                PGControlPanelGestion panelGestion = c.Controls[0] as PGControlPanelGestion;

                // recuperamos el PGDataGridEnPanel del panel de gestión
                PGDataGridEnPanel dataGrid = null;
                foreach (Control control in panelGestion.Controls)
                {
                    if (control is PGDataGridEnPanel)
                    {
                        dataGrid = control as PGDataGridEnPanel;
                        break;
                    }
                }

                if (dataGrid != null)
                {
                    // The DataTable that InsertarPaginaTabla put in the grid's Tag. The add, edit
                    // and delete handlers change it directly.
                    DataTable dt = dataGrid.Tag as DataTable;

                    try
                    {
                        // GetChanges returns null when no row is added, modified or deleted, so
                        // tables with no changes make no database call.
                        DataTable modificado = dt.GetChanges();
                        // Si alguna fila ha sido modificada...
                        if (modificado != null && modificado.Rows.Count > 0)
                        {
                            // Guardamos en la BD
                            using (SqlCommandBuilder scm = new SqlCommandBuilder(tabela))
                            {
                                // Update sends each pending insert, update and delete with the
                                // adapter's commands and accepts the rows that succeed.
                                scm.GetInsertCommand();
                                tabela.Update(dt);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        PGLog.LogError("Error guardando en BD", ex);
                        PGMessageBox.Error(
                            String.Format(
                                Properties.Resources.ControlTipos_ErrorGuardando,
                                Properties.Resources.ControlTipos_EsProbableQueAlgunoDeLosRegistrosEsteEnUso),
                            Properties.Resources.ControlTipos_Titulo);
                        // Discards the table's remaining pending changes, so a later save or
                        // HayDatosModificados does not see them again.
                        dt.RejectChanges();
                        res = false;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Escribe los datos en los controles
        /// </summary>
        public void EscribirDatosEnControles()
        {
            // Quito todas las pestañas que pueda haber existentes
            while (_KNTablasModulo.Pages.Count > 0)
            {
                // This loop ends only because disposing the first page takes it out of Pages.
                _KNTablasModulo.Pages.First().Dispose();
            }

            // Reached when LeerDatosDeBD was never called, which leaves the navigator empty.
            if (_ListaTablas == null)
                return;

            // insertamos una página por cada tabla
            SqlConnection conn = _DC.Connection as SqlConnection;
            foreach (PGT_Modulo_TablaTipo tpmt in _ListaTablas)
            {
                StringBuilder campos = new StringBuilder();
                StringBuilder wheres = new StringBuilder();
                List<SqlParameter> parametros = new List<SqlParameter>();

                // Only the first ParTabla for this table is used, because of the break below.
                foreach (ParTabla pt in CamposTabla)
                {
                    if (pt.tabla == tpmt.Tabla)
                    {
                        // Preparamos la consulta
                        foreach (Campos q in pt.campos)
                        {
                            campos.Append(q.id).Append(",");
                            if (q.valor != null)
                            {
                                // Parameters are numbered in the order fixed values appear. For
                                // {Nombre, CentroId=3} this gives campos "Nombre,CentroId,",
                                // wheres "CentroId=@p0 AND " and @p0 = 3.
                                string nombreParametro = "@p" + parametros.Count;
                                wheres.Append(q.id).Append("=").Append(nombreParametro).Append(" AND ");
                                parametros.Add(new SqlParameter(nombreParametro, q.valor));
                            }
                        }
                        // quitamos las últimas comas
                        if (campos.Length > 0)
                        {
                            // Removes the trailing comma: "Nombre,CentroId," becomes
                            // "Nombre,CentroId".
                            campos.Remove(campos.Length - 1, 1);
                        }
                        // Quitamos el AND de más
                        if (wheres.Length > 0)
                        {
                            // Five characters is exactly the length of " AND ", so "CentroId=@p0
                            // AND " becomes "CentroId=@p0".
                            wheres.Remove(wheres.Length - 5, 5);
                        }

                        break;
                    }
                }

                // No matching ParTabla, or one with no columns, selects every column.
                if (campos.Length == 0)
                    campos.Append("*");
                String where = wheres.Length > 0 ? " WHERE " : "";
                // Continuing the example: "SELECT Nombre,CentroId FROM <Tabla> WHERE
                // CentroId=@p0". Without settings it is "SELECT * FROM <Tabla>".
                string consulta = String.Format("SELECT {1} FROM {0}{2}{3}", tpmt.Tabla, campos.ToString(), where, wheres);
                
                // La estructura para cojer disponible
                DataTable dt = new DataTable(tpmt.Tabla);

                // Cargamos todos los datos disponibles
                SqlDataAdapter _Adapter = new SqlDataAdapter(consulta, conn);
                // The parameterised command replaces the adapter's own select command, which was
                // built from the text alone and has no parameters.
                SqlCommand scmd = new SqlCommand(consulta, conn);
                scmd.CommandType = CommandType.Text;
                scmd.Parameters.AddRange(parametros.ToArray());
                _Adapter.SelectCommand = scmd;
                // The builder derives INSERT, UPDATE and DELETE from the select's schema. The
                // UPDATE and DELETE builders throw when the result has no primary key or unique
                // column, and nothing here catches that.
                using (SqlCommandBuilder cm = new SqlCommandBuilder(_Adapter))
                {
                    // The generated commands are assigned to the adapter explicitly, so they stay
                    // on it after the builder is disposed at the end of the using block.
                    _Adapter.UpdateCommand = cm.GetUpdateCommand();
                    _Adapter.InsertCommand = cm.GetInsertCommand();
                    _Adapter.DeleteCommand = cm.GetDeleteCommand();
                    // Cargamos el Schema
                    _Adapter.FillSchema(dt, SchemaType.Source);
                    // Cargamos los datos
                    _Adapter.Fill(dt);

                    // The tab shows Nombre and uses Descripcion as its tooltip. The table name is
                    // used only for the query and as the DataTable's name.
                    InsertarPaginaTabla(tpmt.Nombre, tpmt.Descripcion, _Adapter, dt);
                }
            }
        }

        public void LeerDatosDeControles()
        {
        }

        /// <summary>
        /// Uses the same Tag lookup as GuardarDatosEnBD. Returns true at the first table with
        /// pending changes, and false when there are no pages.
        /// </summary>
        public bool HayDatosModificados()
        {
            foreach (KryptonPage kp in _KNTablasModulo.Pages)
            {
                Control c = kp;
                // El adapter lo recuperamos del .Tag del control
                SqlDataAdapter tabela = c.Tag as SqlDataAdapter;
                // recuperamos la tabla gestionada en este panel
                PGControlPanelGestion panelGestion = c.Controls[0] as PGControlPanelGestion;

                // recuperamos el PGDataGridEnPanel del panel de gestión
                PGDataGridEnPanel dataGrid = null;
                foreach (Control control in panelGestion.Controls)
                {
                    if (control is PGDataGridEnPanel)
                    {
                        dataGrid = control as PGDataGridEnPanel;
                        break;
                    }
                }

                if (dataGrid != null)
                {
                    DataTable dt = dataGrid.Tag as DataTable;

                    DataTable modificado = dt.GetChanges();
                    // Si alguna fila ha sido modificada...
                    if (modificado != null && modificado.Rows.Count > 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Opens a modal editor over the given row of the table. It returns the dialog's result,
        /// and Ventana_OnAceptar copies the edited values into the row. The row is not added to the
        /// table here: the new-row handler does that.
        /// </summary>
        private bool CrearVentanaEdicion(string titulo, DataTable tabla, DataRow fila)
        {
            // Creamos un GestorClase que contenga los datos de la fila nueva
            GestorClase gestor = new GestorClase();
            GestorClase.OrigenDatos_DataTable dataSource = new GestorClase.OrigenDatos_DataTable(tabla, fila);
            gestor.OrigenDatos = dataSource;
            // Turned back on once the field configuration has been adjusted, further below.
            gestor.SuspenderRepintado = true; // por rendimiento
            gestor.RegenerarConfiguracionDefecto();
            // Cambiamos los campos para que sean más "user-friendly"
            GestorClase.Campo campo = gestor.Configuracion.FirstOrDefault(x => x.Nombre == "Nombre");
            if (campo != null)
            {
                campo.Etiqueta = Properties.Resources.Buscadores_Nombre;
                campo.TextoAyuda = Properties.Resources.ControlTipos_NombreConElQueSeIdentificaraAlNuevoElemento;
            }

            campo = gestor.Configuracion.FirstOrDefault(x => x.Nombre == "Descripcion");
            if (campo != null)
            {
                campo.Etiqueta = BellaTix.Properties.Resources.GestorInfoPer_Descripcion;
                campo.TextoAyuda = Properties.Resources.ControlTipos_InformacionExtraSobreElElemento;
            }

            campo = gestor.Configuracion.FirstOrDefault(x => x.Nombre == "Texto");
            if (campo != null)
            {
                campo.Etiqueta = BellaTix.Properties.Resources.GestorInfoPer_TipoTexto;
                campo.TextoAyuda = Properties.Resources.ControlTipos_NombreConElQueSeIdentificaraAlNuevoElemento;
            }

            campo = gestor.Configuracion.FirstOrDefault(x => x.Nombre == "Color");
            if (campo != null)
            {
                // The color field is swapped for a CampoColor at the same index, so the field
                // order does not change.
                int index = gestor.Configuracion.IndexOf(campo);
                GestorClase.CampoColor cc = new GestorClase.CampoColor(campo);
                gestor.Configuracion.Remove(campo);
                gestor.Configuracion.Insert(index, cc);
                campo.Etiqueta = Properties.Resources.Modulo_GestionVisitas_Color;
                campo.TextoAyuda = Properties.Resources.ControlTipos_ColorConElQueIdentificaraAEsteElemento;
            }

            // Each lookup sits in its own empty catch, so a table without the column, or any other
            // failure, does not stop the others.
            try
            {
                gestor["ID"].Visible = false;
            }
            catch { }
            try
            {
                gestor["Eliminable"].Visible = false;
            }
            catch { }
            try
            {
                gestor["Modificable"].Visible = false;
            }
            catch { }
            try
            {
                // CentroId is shown only when the core configuration says multi-centre is on.
                if (!PGConfiguracionNucleo.DeBD().EsMulticentro)
                {
                    gestor["CentroId"].Visible = false;
                }
            }
            catch { }

            // Leer los campos y ocultarlos si es necesario
            foreach (ParTabla pt in CamposTabla.Where(x => x.tabla == tabla.ToString()))
            {
                // Fixed-value columns are hidden because their value comes from CamposTabla. The
                // match uses the DataTable's name, which EscribirDatosEnControles set from Tabla.
                foreach (Campos q in pt.campos.Where(x => x.valor != null))
                {
                    gestor[q.id].Visible = false;
                }
            }
            gestor.SuspenderRepintado = false;
            gestor.MostrarCabecera = false;

            // Creamos la ventana
            PGDialogoModal dial = new PGDialogoModal();
            // The accept handler validates the fields before the dialog closes.
            dial.OnAceptar += Ventana_OnAceptar;
            bool res = dial.Mostrar(titulo, string.Empty, gestor);

            dial.Dispose();

            return res;
        }

        /// <summary>
        /// Copies the control values into the row only when every field is valid. Otherwise it
        /// returns false without touching the row.
        /// </summary>
        private bool Ventana_OnAceptar(object sender)
        {
            PGDialogoModal mdial = sender as PGDialogoModal;
            GestorClase gesClase = mdial.Control as GestorClase;

            if (gesClase.ValidarCampos())
            {
                gesClase.LeerDatosDeControles();
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Deleting takes three checks: a system row with a negative key is refused, the user must
        /// confirm, and a row whose Eliminable is False is refused. The row then leaves the grid
        /// and is marked deleted in the DataTable, so GuardarDatosEnBD sends a DELETE.
        /// </summary>
        private void panel_BotonEliminarPulsado(object sender)
        {
            PGControlPanelGestion panelGestion = sender as PGControlPanelGestion;

            // recuperamos el PGDataGridEnPanel del panel de gestión
            PGDataGridEnPanel dataGrid = null;
            foreach (Control control in panelGestion.Controls)
            {
                if (control is PGDataGridEnPanel)
                {
                    dataGrid = control as PGDataGridEnPanel;
                    break;
                }
            }

            if (dataGrid == null) return;
            if (dataGrid.CurrentRow == null) return;


            DataGridViewRow currentRow = dataGrid.CurrentRow;
            DataRow currentDataRow = (currentRow.Tag as DataRow);

            try
            {
                // Reads the first primary-key column as int. A table with no key or a non-int key
                // throws, the empty catch ignores it, and the delete goes ahead.
                if ((int)currentDataRow[currentDataRow.Table.PrimaryKey[0].ColumnName] < 0)
                {
                    PGMessageBox.Error(Properties.Resources.ElDatoActualEsDeSistemaYNoSePuedeEliminar);
                    return;
                }
            }
            catch { }

            if (PGMessageBox.Preguntar(Properties.Resources.ControlTipos_DeseaContinuarYEliminarElTipoSeleccionado,
                Properties.Resources.ControlTipos_Titulo))
            {                   
                try
                {
                    // The cell is compared as text. A missing Eliminable column or a null value
                    // throws, and the empty catch lets the delete go ahead.
                    if (currentRow.Cells["Eliminable"].Value.ToString() == "False")
                    {
                        PGMessageBox.Avisar(Properties.Resources.ControlTipos_ErrorBorrarRegistro, Properties.Resources.ControlTipos_Titulo);
                        return;
                    }
                }
                catch { }
                // currentRow keeps its Tag after it is removed from the grid, so its DataRow can
                // still be marked. A row that was added and never saved is removed from the table
                // outright instead of being marked.
                dataGrid.Rows.Remove(dataGrid.CurrentRow);
                (currentRow.Tag as DataRow).Delete();
                
            }
        }

        /// <summary>
        /// Builds a detached row, presets fixed values from every matching ParTabla plus Eliminable
        /// and Modificable, and opens the editor. The row is attached to the table and shown in the
        /// grid only if the user accepts.
        /// </summary>
        private void panel_BotonNuevoPulsado(object sender)
        {
            PGControlPanelGestion panelGestion = sender as PGControlPanelGestion;

            // recuperamos el PGDataGridEnPanel del panel de gestión
            PGDataGridEnPanel dataGrid = null;
            foreach (Control control in panelGestion.Controls)
            {
                if (control is PGDataGridEnPanel)
                {
                    dataGrid = control as PGDataGridEnPanel;
                    break;
                }
            }

            if (dataGrid == null) return;

            DataTable tabla = dataGrid.Tag as DataTable;
            // Creamos una nueva fila
            DataRow fila = tabla.NewRow();
            
            string nombreTabla = tabla.ToString();
            foreach (ParTabla pt in CamposTabla)
            {
                if (pt.tabla == nombreTabla)
                {
                    for (int i = 0; i < pt.campos.Count; i++)
                    {
                        if (pt.campos[i].valor != null)
                        {
                            fila[pt.campos[i].id] = pt.campos[i].valor;
                        }
                    }
                }
            }
            // Genera el título de la ventana para añadir nuevo registro
            string titulo = string.Format(Properties.Resources.ControlTipos_NuevoRegistro, (panelGestion.Parent as KryptonPage).Text);
            // The text "True" is converted to the column's type on assignment. Tables without the
            // column throw, and the empty catch ignores it.
            try
            {
                fila["Eliminable"] =  "True" ;
            }
            catch { }
            try
            {
                fila["Modificable"] = "True";
            }
            catch { }

            // A cancelled row was never attached, so the table is left unchanged. Rows.Add(1)
            // returns the new grid row's index, which is then filled from the row.
            if (CrearVentanaEdicion(titulo, tabla, fila))
            {
                // Si la edición es correcta...
                tabla.Rows.Add(fila);

                // Añadimos la fila
                InsertarFilaEnGrid(dataGrid.Rows[dataGrid.Rows.Add(1)], fila, tabla);
            }
        }

        /// <summary>
        /// Blocks rows with a negative key unless PermiteEditarIdsSistema is set, then hands over
        /// to EditarElemento using the tab text as the type name.
        /// </summary>
        private void panel_BotonEditarPulsado(object sender)
        {
            PGControlPanelGestion panelGestion = sender as PGControlPanelGestion;

            // recuperamos el PGDataGridEnPanel del panel de gestión
            PGDataGridEnPanel dataGrid = null;
            foreach (Control control in panelGestion.Controls)
            {
                if (control is PGDataGridEnPanel)
                {
                    dataGrid = control as PGDataGridEnPanel;
                    break;
                }
            }

            if (dataGrid == null) return;
            if (dataGrid.CurrentRow == null) return;

            DataRow fila = dataGrid.CurrentRow.Tag as DataRow;

            try
            {
                // For example, id -1 with the flag off shows an error and stops. With the flag on,
                // the edit goes ahead. A missing or non-int key is ignored and the edit goes
                // ahead.
                int id = (int)fila[fila.Table.PrimaryKey[0].ColumnName];
                if ( ! PermiteEditarIdsSistema && id < 0)
                {
                    PGMessageBox.Error(Properties.Resources.ElDatoActualEsDeSistemaYNoSePuedeEditar);
                    return;
                }
            }
            catch { }

            EditarElemento(dataGrid, (panelGestion.Parent as KryptonPage).Text);
        }

        /// <summary>
        /// Refuses rows whose Modificable text is False. Otherwise it edits the grid row's DataRow
        /// in place and, on accept, redraws that same grid row.
        /// </summary>
        private void EditarElemento(PGDataGridEnPanel dgv, String nombreTipo)
        {
            if (dgv == null) return;
            if (dgv.CurrentRow == null) return;

            try
            {
                if (dgv.CurrentRow.Cells["Modificable"].Value.ToString() == "False")
                {
                    PGMessageBox.Avisar(Properties.Resources.ControlTipos_ErrorModificarRegistro, Properties.Resources.ControlTipos_Titulo);
                    return;
                }
            }
            catch { }

            // Genera el título de la ventana para editar registro
            string titulo = string.Format(Properties.Resources.ControlTipos_EditarRegistro, nombreTipo);

            if (CrearVentanaEdicion(titulo, dgv.Tag as DataTable, dgv.CurrentRow.Tag as DataRow))
            {
                // Si ha ido bien el cambio, actualizamos la fila seleccionada
                InsertarFilaEnGrid(dgv.CurrentRow, dgv.CurrentRow.Tag as DataRow, dgv.Tag as DataTable);
            }
        }

        /// <summary>
        /// Builds one tab: a management panel wired to the three handlers, and a read-only grid
        /// with one column per DataTable column, filled from every row. The adapter goes in the
        /// page's Tag and the table in the grid's Tag, for the other methods to find.
        /// </summary>
        private void InsertarPaginaTabla(string nombreTabla, string descripcion, SqlDataAdapter adapter, DataTable tabla)
        {
            KryptonPage kp = new KryptonPage();
            kp.Text = nombreTabla;       
            if (descripcion != null)
            {
                kp.ToolTipStyle = LabelStyle.ToolTip;
                kp.ToolTipBody = descripcion;
            }
            kp.Tag = adapter;
            PGControlPanelGestion panelGestion = new PGControlPanelGestion();
            panelGestion.Titulo = "";
            panelGestion.Descripcion = "";
            panelGestion.BotonEditarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(panel_BotonEditarPulsado);
            panelGestion.BotonNuevoPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(panel_BotonNuevoPulsado);
            panelGestion.BotonEliminarEnabled = PermiteEliminar;
            panelGestion.BotonEliminarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(panel_BotonEliminarPulsado);
            // generamos el data grid
            PGDataGridEnPanel dgv = new PGDataGridEnPanel();
            // The grid is read-only. Every change goes through the dialog and the DataTable, never
            // through the cells.
            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToOrderColumns = false;
            dgv.AllowUserToResizeRows = false;
            dgv.MultiSelect = false;
            dgv.Tag = tabla;
            dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.GridStyles.Style = DataGridViewStyle.Custom1;
            dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // añadimos las columnas
            foreach (DataColumn col in tabla.Columns)
            {
                // A column whose setup throws is skipped without stopping the rest.
                try
                {
                    DataGridViewColumn dgvCol;
                    // Color values are drawn as images by InsertarFilaEnGrid, so this column holds
                    // bitmaps rather than text.
                    if (col.ColumnName == "Color")
                    {
                        dgvCol = new DataGridViewImageColumn();
                    }
                    else
                    {
                        dgvCol = new KryptonDataGridViewTextBoxColumn();
                    }
                    // ponemos la cabecera
                    string header;
                    switch (col.ColumnName)
                    {
                        case "CentroId":
                            header = "Centro";
                            if (!PGConfiguracionNucleo.DeBD().EsMulticentro)
                            {
                                dgvCol.Visible = false;
                            }
                            break;
                        case "Nombre":
                            header = "Nombre"; break;
                        case "Descripcion":
                            header = BellaTix.Properties.Resources.GestorInfoPer_Descripcion; break;
                        case "Texto":
                            header = BellaTix.Properties.Resources.GestorInfoPer_TipoTexto; break;
                        case "Color":
                            header = BellaTix.Properties.Resources.Modulo_GestionVisitas_Color; break;
                        default:
                            header = col.ColumnName; break;
                    }
                    dgvCol.HeaderText = header;
                    dgvCol.Name = col.ColumnName;
                    // Key and flag columns stay in the grid, hidden, so EditarElemento and the
                    // delete handler can read Eliminable and Modificable from the cells.
                    if (col.ColumnName == "ID" ||
                        col.ColumnName == "Eliminable" ||
                        col.ColumnName == "Modificable")
                    {
                        dgvCol.Visible = false;
                    }
                    ParTabla pt = CamposTabla.FirstOrDefault(x => x.tabla == tabla.ToString());
                    if ( pt != null)
                    {
                        // Fixed-value columns are hidden, the same as in the editor.
                        if (pt.campos.FirstOrDefault(x => x.id == dgvCol.Name && x.valor != null) != null)
                        {
                            dgvCol.Visible = false;
                        }
                    }
                    dgv.Columns.Add(dgvCol);
                }
                catch { }
            }

            // Ponemos los datos
            foreach (DataRow row in tabla.Rows)
            {
                // Rows.Add(1) adds one empty row and returns its index, which InsertarFilaEnGrid
                // then fills.
                InsertarFilaEnGrid(dgv.Rows[dgv.Rows.Add(1)], row, tabla);
            }
            
            // Fixed layout: the panel is 480x400, so the grid becomes 474x360, placed 40 px down
            // to leave room above it.
            panelGestion.Size = new System.Drawing.Size(480, 400);
            panelGestion.Location = new System.Drawing.Point(3, 3);
            dgv.Size = new System.Drawing.Size(panelGestion.Size.Width - 6, panelGestion.Size.Height - 40);
            dgv.Location = new System.Drawing.Point(3, 40);

            panelGestion.Controls.Add(dgv);
            
            kp.Controls.Add(panelGestion);
            
            _KNTablasModulo.Pages.Add(kp);
        }

        /// <summary>
        /// Inserta la fila en el grid
        /// </summary>
        /// <param name="fila">Fila del grid a modificar</param>
        /// <param name="row">Fila con datos actualizados</param>
        private void InsertarFilaEnGrid(DataGridViewRow fila, DataRow row, DataTable tabla)
        {
            // Links the grid row to its DataRow. The edit and delete handlers depend on this link.
            fila.Tag = row;

            // Cell i is taken to be column i, which holds only while InsertarPaginaTabla added
            // every DataTable column in order.
            for (int i=0; i<tabla.Columns.Count;i++)
            {
                if (tabla.Columns[i].ColumnName == "Color")
                {
                    // A null Color leaves the cell's current value untouched.
                    if (row[i] != DBNull.Value)
                    {
                        int altoFila = fila.Height;
                        // The box size is derived from the row height minus 4 and 50. For example,
                        // a 22 px row gives 18 and 50.
                        System.Drawing.Bitmap imagen = ExtensionBD.CrearRecuadroColor(row[i].ToString(), altoFila - 4, 50);
                        // Insertamos la imagen en celda
                        fila.Cells[i].Value = imagen;
                    }
                }
                else
                {
                    // DBNull converts to an empty string, so null values show as blank cells.
                    fila.Cells[i].Value = row[i].ToString();
                }
            }
        }

        /// <summary>
        /// Replaces the designer's heading with the text from the resources when the control loads.
        /// </summary>
        private void ControlTipos_Load(object sender, EventArgs e)
        {
            _HeaderGroup.ValuesPrimary.Heading = Properties.Resources.ControlTipos_TituloVentana;
        }        
    }
}
