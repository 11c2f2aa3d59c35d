using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using BellaTix.Properties;

namespace BellaTix.Controles.ControlPermisos
{
    public partial class ControlListaPermisos : UserControl {
        #region Delegados

        public delegate void Delegate_CambioEnPermiso(object sender, int IDElementoConPermiso, bool nuevoPermiso);

        public event Delegate_CambioEnPermiso CambioEnPermiso;

        #endregion //Delegados

        #region Propiedades

        bool _SoloLectura = false;
        public bool SoloLectura {
            get {
                return _SoloLectura;
            }
            set {
                _SoloLectura = value;
                // The grid flag alone does not stop changes, because clicks write cell values in
                // code; the click handler checks SoloLectura as well.
                _DGVPermisos.ReadOnly = _SoloLectura;
            }
        }

        /// <summary>
        /// Hidden from the designer; set it in code before calling EscribirDatosEnControles.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ElementoConPermisos> ListaItems { get; set; } = new List<ElementoConPermisos>();

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> ListaPermisosAValidar { get; set; } = new List<string>();

        List<ConjuntoPermisosExcluyentes> _PermisosExcluyentes = new List<ConjuntoPermisosExcluyentes>();

        /// <summary>
        /// Read when rows are written and on each click in the button column.
        /// </summary>
        public bool MostrarBotonExpandirItemArbol { get; set; } = true;
        #endregion // Propiedades

        #region Constructor

        public ControlListaPermisos() {
            InitializeComponent();
        }

        #endregion //Constructor

        #region Métodos

        #region Métodos Públicos

        /// <summary>
        ///     Dibuja los permisos en las columnas del datagridview según los valores indicados en ListaPermisosAValidar
        /// </summary>
        public void EscribirDatosEnControles() {
            InicializarControl();
            // Columns must exist before rows are filled, because each item's permissions are
            // written to cells looked up by column name.
            MostrarPermisosEnControl();
            MostrarElementosAGestionar();
            return;
        }

        /// <summary>
        ///     Escribe en los permisos de la lista de items ListaItems todos los permisos de estos items indicados por el control
        /// </summary>
        public void LeerDatosDeControles() {
            foreach(DataGridViewRow row in _DGVPermisos.Rows) {
                LeerPermisoDeControl(row);
            }
        }

        /// <summary>
        ///     Añade una lista de permisos que son mutuamente excluyentes. Si se marca el permiso de una permiso de la lista, se intenta desmarcar
        ///         el resto de la lista
        /// </summary>
        /// <param name="listaIDPermisosExcluyentes"></param>
        public void NuevaListaPermisosExcluyentes(List<int> listaIDPermisosExcluyentes) {
            // The IDs given here are element IDs (IDElemento), not column names. Exclusion works
            // across rows, within whichever column was clicked.
            ConjuntoPermisosExcluyentes cl = new ConjuntoPermisosExcluyentes(listaIDPermisosExcluyentes);
            _PermisosExcluyentes.Add(cl);
        }


        #endregion //Métodos Públicos

        #region Métodos Privados

        /// <summary>
        ///     Elimina todos los items de la lista de permisos. Además elimina todas las columnas del datagridview, dejando visibles sólo
        ///         las primeras columnas
        /// </summary>
        private void InicializarControl() {
            _DGVPermisos.Rows.Clear();
            // The first three columns come from the designer (button, image, name). Permission
            // columns start at index 3 and are the only ones removed.
            while(_DGVPermisos.Columns.Count > 3) {
                _DGVPermisos.Columns.RemoveAt(3);
            }
        }

        /// <summary>
        ///     Muestra los elementos en el control
        /// </summary>
        private void MostrarElementosAGestionar() {
            // Rows are added level by level, parents before their children whatever their IDs, and
            // within a level from the highest IDElemento down. A child is placed under its parent
            // when the parent's row exists; one whose parent is not listed is appended at the end.
            foreach(ElementoConPermisos elemento in ListaItems.OrderBy(x=>DaNivel(x)).ThenByDescending(x=>x.IDElemento)) {
                InsertarFilaPermisoEnDataGridView(elemento);
            }
        }

        /// <summary>
        ///     Devuelve cuántos antecesores del elemento hay en ListaItems
        /// </summary>
        private int DaNivel(ElementoConPermisos elemento) {
            int nivel = 0;
            while(elemento.IDElementoPadre != null && nivel < ListaItems.Count) {
                elemento = ListaItems.FirstOrDefault(x => x.IDElemento == elemento.IDElementoPadre.Value);
                if(elemento == null) { break; }
                nivel++;
            }
            return nivel;
        }

        /// <summary>
        ///     Crea las columnas dentro del datagridview con los nombres en la lista ListaPermisosAValidar
        /// </summary>
        private void MostrarPermisosEnControl() {
            foreach(string permiso in ListaPermisosAValidar) {
                KryptonDataGridViewCheckBoxColumn kgt = new KryptonDataGridViewCheckBoxColumn();
                kgt.Tag = permiso;
                kgt.Name = permiso;
                kgt.HeaderText = permiso;
                // Cells hold CheckState values, which the click and read-back code cast directly.
                kgt.ValueType = typeof(CheckState);
                kgt.TrueValue = CheckState.Checked;
                kgt.FalseValue = CheckState.Unchecked;
                kgt.IndeterminateValue = CheckState.Indeterminate;
                kgt.ThreeState = true;
                _DGVPermisos.Columns.Add(kgt);
                kgt.Width = 70;
            }
        }

        /// <summary>
        ///     Actualiza los permisos de los items en la lista de items recaudando los permisos de este elemento en el control
        /// </summary>
        /// <param name="row"></param>
        private void LeerPermisoDeControl(DataGridViewRow row) {
            ElementoConPermisos el = (ElementoConPermisos)row.Tag;
            foreach(string permisoAValidar in ListaPermisosAValidar) {
                Permiso p = el.ListaPermisos.FirstOrDefault(x => x.NombrePermiso == permisoAValidar);
                if(p != null) {
                    // Only Checked reads back as allowed; Indeterminate and Unchecked both give
                    // false. Permissions that have no column are left untouched.
                    p.Permitido = ((CheckState)row.Cells[permisoAValidar].Value == CheckState.Checked);
                }
            }
        }

        /// <summary>
        ///     Inserta el elemento en el datagridview. Si el elemento tiene Padre insertará el elemento 
        /// </summary>
        /// <param name="elemento"></param>
        private void InsertarFilaPermisoEnDataGridView(ElementoConPermisos elemento) {
            DataGridViewRow rowPadre = null;
            if(elemento.IDElementoPadre != null) {
                int? rowPadreDelElemento = DaRowAPartirDePermiso(elemento.IDElementoPadre.Value);
                if(rowPadreDelElemento != null) {
                    // Gives the row after which the new child goes. With the parent at row 2 and
                    // its children at rows 3 and 4 this gives 4, and the child is inserted at row
                    // 5; with no children it gives 2.
                    int idRowUltimoHijo = DaRowDeUltimoHijo(rowPadreDelElemento.Value);
                    _DGVPermisos.Rows.Insert(idRowUltimoHijo + 1, 1);
                    rowPadre = _DGVPermisos.Rows[idRowUltimoHijo + 1];
                }
            }
            if(rowPadre == null) {
                rowPadre = _DGVPermisos.Rows[_DGVPermisos.Rows.Add(1)];
            }

            string TabIndexacion = "";
            for(int i = 0; i < elemento.Estilo.NumeroIndexaciones; i++) {
                // Two tab characters per level, so a NumeroIndexaciones of 2 puts four tabs before
                // the name.
                TabIndexacion += "\t\t";
            }

            int FontStyles = 0;
            if(elemento.Estilo.EnNegrita) {
                // Bold and Italic are distinct flag bits, so adding them equals combining them:
                // both together give 3.
                FontStyles += (int)FontStyle.Bold;
            }
            if(elemento.Estilo.EnCursiva) {
                FontStyles += (int)FontStyle.Italic;
            }


            if(MostrarBotonExpandirItemArbol) {
                if(elemento.Estilo.Expandido) {
                    rowPadre.Cells[this._CBoton.Name].Value = Resources.expanded;
                    // The Tag holds the state read on click; any value other than "collapsed" is
                    // treated as expanded.
                    rowPadre.Cells[this._CBoton.Name].Tag = "expanded";
                } else {
                    rowPadre.Cells[this._CBoton.Name].Value = Resources.collapsed;
                    rowPadre.Cells[this._CBoton.Name].Tag = "collapsed";
                }
            } else {
                // With the button hidden, a 1x1 image fills the cell and the tag is "expanded";
                // clicks on this column return early anyway.
                rowPadre.Cells[this._CBoton.Name].Value =
                    PelveBex.PGUtilidades.GenerarBitmapDeImagen(Resources.expanded, new Size(1, 1));
                rowPadre.Cells[this._CBoton.Name].Tag = "expanded";
            }

            rowPadre.Cells[this._CNombre.Name].Value = (TabIndexacion + elemento.Nombre);
            rowPadre.Cells[this._CNombre.Name].ToolTipText = elemento.Descripcion ?? "";
            if(elemento.Icono == null) {
                // Items with no icon get a 1x1 image, so the image column always holds a bitmap.
                rowPadre.Cells[this._CImagen.Name].Value =
                    PelveBex.PGUtilidades.GenerarBitmapDeImagen(Resources.expanded, new Size(1, 1));
            } else {
                rowPadre.Cells[this._CImagen.Name].Value =
                    PelveBex.PGUtilidades.GenerarBitmapDeImagen(elemento.Icono, new Size(20, 20));
            }

            rowPadre.Cells[this._CNombre.Name].Style.Font = new Font(_DGVPermisos.Font, (FontStyle)FontStyles);
            rowPadre.DefaultCellStyle.ForeColor = Color.DarkBlue;
            rowPadre.DefaultCellStyle.SelectionForeColor = Color.DarkBlue;
            rowPadre.Tag = elemento;

            foreach(Permiso permiso in elemento.ListaPermisos) {
                // Each NombrePermiso must match a name in ListaPermisosAValidar; looking up a cell
                // by a column name the grid lacks throws.
                rowPadre.Cells[permiso.NombrePermiso].Value = permiso.Permitido ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        private void ExpandirElemento() {
        }

        /// <summary>
        ///     Crea una nueva columna para gestionar un nuevo permiso
        /// </summary>
        /// <param name="permiso"></param>
        private void NuevaColumnaPermisos(string permiso) {
            KryptonDataGridViewCheckBoxColumn kgt = new KryptonDataGridViewCheckBoxColumn();
            kgt.Tag = permiso;
            kgt.Name = permiso;
            kgt.HeaderText = permiso;
            kgt.ValueType = typeof(CheckState);
            kgt.TrueValue = CheckState.Checked;
            kgt.FalseValue = CheckState.Unchecked;
            kgt.IndeterminateValue = CheckState.Indeterminate;
            kgt.ThreeState = true;
            _DGVPermisos.Columns.Add(kgt);
            kgt.Width = 70;
        }

        /// <summary>
        ///     Trata los eventos click del datagridview para mostrar, ocultar las tablas o modificar los permisos. Si se modifica un valor en la tabla
        ///         notifica al evento OnCambioEnPermiso con el IDPermiso y el nuevo valor del permiso
        /// </summary>
        /// <param name="e"></param>
        private void ClickGridPermisos(DataGridViewCellMouseEventArgs e) {
            int idColumnaPermiso = e.ColumnIndex;
            int fila = e.RowIndex;
            // RowIndex is -1 for a column header click.
            if(fila == -1) {
                return;
            }
            if(idColumnaPermiso == _DGVPermisos.Columns[this._CNombre.Name].Index) {
                return;
            }
            if(idColumnaPermiso == _DGVPermisos.Columns[this._CImagen.Name].Index) {
                return;
            }
            if(idColumnaPermiso == _DGVPermisos.Columns[this._CBoton.Name].Index) {
                if(!MostrarBotonExpandirItemArbol) {
                    return;
                }
                if(_DGVPermisos.Rows[fila].Cells[this._CBoton.Name].Tag.ToString() == "collapsed") {
                    DesplegarItemLista(fila);
                } else {
                    EncogerItemLista(fila);
                }
                return;
            }
            //Comprobamos que no se esté editando en modo sólo lectura
            if(SoloLectura) {
                return;
            }

            //Si la celda está indeterminada o marcada se desmarca; en otro caso se marca
            CheckState estadoCheck;
            // Indeterminate counts as set, so a click moves both Checked and Indeterminate to
            // Unchecked, and only Unchecked to Checked.
            if(
                ((_DGVPermisos.Rows[fila].Cells[idColumnaPermiso].Value as CheckState?) ==
                 CheckState.Indeterminate) ||
                ((_DGVPermisos.Rows[fila].Cells[idColumnaPermiso].Value as CheckState?) == CheckState.Checked)) {
                estadoCheck = CheckState.Unchecked;
            } else {
                estadoCheck = CheckState.Checked;
            }

            // Order matters: the clicked row first, then its descendants, then exclusive elements.
            // An element cleared by exclusion stays cleared even if the cascade has just set it.
            CheckState nuevoPermiso = ModificarPermisoItem(fila, idColumnaPermiso, estadoCheck);
            ActualizarPermisosItemsHijos(fila, idColumnaPermiso, nuevoPermiso);
            ActualizarPermisoExcluyentes(fila, idColumnaPermiso, nuevoPermiso);
        }

        private CheckState ModificarPermisoItem(int fila, int idColumnaPermiso, CheckState check) {
            _DGVPermisos.CommitEdit(DataGridViewDataErrorContexts.CurrentCellChange);
            _DGVPermisos.Rows[fila].Cells[idColumnaPermiso].Value = check;
            _DGVPermisos.EndEdit();

            // The notification carries the row's IDElemento, and true only for Checked.
            int? IDPermiso = DaIDPermisoAPartirDeRow(fila);
            if(IDPermiso != null) {
                NotificarCambioEnPermiso(IDPermiso.Value, check == CheckState.Checked);
            }
            return check;
        }

        /// <summary>
        ///     Actualiza todos los permisos de los items hijos del item identificado por idFila copiando el estado del permiso a modificar
        /// </summary>
        /// <param name="idFilaItemPadre"></param>
        /// <param name="idColumnaPermiso"></param>
        /// <param name="nuevoPermiso"></param>
        private void ActualizarPermisosItemsHijos(int idFilaItemPadre, int idColumnaPermiso, CheckState nuevoPermiso) {
            List<int> ListaHijos = DaListaItemsHijos(idFilaItemPadre);
            foreach(int idFilaHijo in ListaHijos) {
                // Descendants take the clicked row's new state whatever they held before, and each
                // one raises its own notification.
                ModificarPermisoItem(idFilaHijo, idColumnaPermiso, nuevoPermiso);
            }
        }

        /// <summary>
        ///     Desmarca los permisos que son excluyentes con el permiso que se acaba de modificar
        /// </summary>
        /// <param name="idFilaModificada"></param>
        /// <param name="idColumnaPermiso"></param>
        /// <param name="permisoModificado"></param>
        private void ActualizarPermisoExcluyentes(int idFilaModificada, int idColumnaPermiso, CheckState permisoModificado) {
            // Only checking triggers exclusion; unchecking leaves the other elements as they are.
            if(permisoModificado != CheckState.Checked) { return; }
            int? IDPermisoModificado = DaIDPermisoAPartirDeRow(idFilaModificada);
            if(IDPermisoModificado != null) {
                NotificarCambioEnPermiso(IDPermisoModificado.Value, permisoModificado == CheckState.Checked);
                // Exclusive sets hold element IDs, which are matched against each row's
                // IDElemento, not against permission columns. Checking a permission on one element
                // unchecks the same column on every other element in any set that contains it.
                foreach(var permisosExcluyentes in _PermisosExcluyentes.Where(x => x.ContienePermiso(IDPermisoModificado.Value)).ToList()) {
                    List<int> listaPermisosAEliminar = permisosExcluyentes.DevuelveRestoPermisos(IDPermisoModificado.Value);
                    ModificarPermisosExcluyentes(listaPermisosAEliminar, idColumnaPermiso, CheckState.Unchecked);
                }
            }
            return;
        }

        /// <summary>
        ///     Modifica los permisos de la lista en la fila y columna indicadas. También lanza el evento OnCambioEnPermiso por cada elemento
        ///         de la lista y con el estado del permiso
        /// </summary>
        /// <param name="listaElementosAModificar"></param>
        /// <param name="idColumnaPermiso"></param>
        /// <param name="nuevoPermiso"></param>
        private void ModificarPermisosExcluyentes(List<int> listaElementosAModificar, int idColumnaPermiso, CheckState nuevoPermiso) {
            foreach(int idElementoConPermiso in listaElementosAModificar) {
                // Elements in the set that have no row are skipped.
                int? idFila = DaRowAPartirDePermiso(idElementoConPermiso);
                if(idFila != null) {
                    // Rows unchecked by exclusion are changed directly, so their children are not
                    // updated and no further exclusion runs from them.
                    ModificarPermisoItem(idFila.Value, idColumnaPermiso, nuevoPermiso);
                }
            }
        }

        /// <summary>
        ///     Notifica a los padres del control del cambio en el permiso modificado en el datagridview
        /// </summary>
        /// <param name="idPermiso"></param>
        /// <param name="nuevoValor"></param>
        private void NotificarCambioEnPermiso(int idPermiso, bool nuevoValor) {
            // Listeners receive the grid as sender, not this control.
            CambioEnPermiso?.Invoke(_DGVPermisos, idPermiso, nuevoValor);
        }

        /// <summary>
        ///     Devuelve el ID del permiso del elemento que se está mostrando en el row indicado. Si no puede acceder devuelve null
        /// </summary>
        /// <param name="idRow"></param>
        /// <returns></returns>
        private int? DaIDPermisoAPartirDeRow(int idRow) {
            // A row index past the end yields null.
            if(idRow >= _DGVPermisos.Rows.Count) {
                return null;
            }
            // Every row must carry an ElementoConPermisos in its Tag; this lookup and the ones
            // below rely on it.
            return ((_DGVPermisos.Rows[idRow].Tag) as ElementoConPermisos).IDElemento;
        }

        private int? DaRowAPartirDePermiso(int idElementoConPermiso) {

            foreach(DataGridViewRow row in _DGVPermisos.Rows) {
                if((row.Tag as ElementoConPermisos).IDElemento == idElementoConPermiso) {
                    return row.Index;
                }
            }
            return null;
        }

        private int DaRowDeUltimoHijo(int idRowElementoPadre) {
            int idElementoPadre = ((ElementoConPermisos)_DGVPermisos.Rows[idRowElementoPadre].Tag).IDElemento;
            // Only a contiguous run of direct children is skipped. The first row whose parent is
            // another element ends the run, and a run reaching the end returns the last row index.
            for(int row = idRowElementoPadre + 1; row < _DGVPermisos.Rows.Count; row++) {
                int? IDPadre = ((ElementoConPermisos)_DGVPermisos.Rows[row].Tag).IDElementoPadre;
                if((IDPadre != null) && (IDPadre == idElementoPadre)) { continue; }
                return row - 1;
            }
            return _DGVPermisos.Rows.Count - 1;
        }

        /// <summary>
        ///     Devuelve una lista con todos los row que cuelgan de la seccion o módulo que está en la fila fila
        /// </summary>
        /// <param name="fila"></param>
        /// <returns></returns>
        private List<int> DaListaItemsHijos(int fila) {
            List<int> ListaHijos = new List<int>();
            List<int> lista = new List<int>();
            // Descendants are the rows directly below whose parent is the clicked element or one
            // already collected; the first row outside that chain ends the list. Example: ids 10,
            // 11 (parent 10), 12 (parent 11) and 13 (no parent) at rows 2 to 5 give rows 3 and 4
            // for row 2.
            lista.Add((_DGVPermisos.Rows[fila].Tag as ElementoConPermisos).IDElemento);
            fila++;
            int maxFilas = _DGVPermisos.Rows.Count;
            while(fila < maxFilas) {
                var elemento = (_DGVPermisos.Rows[fila].Tag as ElementoConPermisos);
                if(elemento.IDElementoPadre == null) {
                    break;
                }
                if(!lista.Contains(elemento.IDElementoPadre.Value)) {
                    break;
                }
                lista.Add(elemento.IDElemento);
                ListaHijos.Add(fila);
                fila++;
            }
            return ListaHijos;
        }

        /// <summary>
        ///     Despliega un item de la lista que tenga ítems hijos
        /// </summary>
        /// <param name="fila"></param>
        private void DesplegarItemLista(int fila) {
        }

        /// <summary>
        ///     Encoge un item de la lista que tenga ítems hijos
        /// </summary>
        /// <param name="fila"></param>
        private void EncogerItemLista(int fila) {
            if(_DGVPermisos.Rows[fila].Cells[_CNombre.Name].Tag is PelveBex.PGApartado) {
                return;
            }
            if(_DGVPermisos.Rows[fila].Cells[_CNombre.Name].Tag is BD.PGT_Informe) {
                return;
            }

            _DGVPermisos.Rows[fila].Cells[this._CBoton.Name].Value = Resources.collapsed;
            _DGVPermisos.Rows[fila].Cells[this._CBoton.Name].Tag = "collapsed";

            int row = fila + 1;
            if(_DGVPermisos.Rows[fila].Cells[_CNombre.Name].Tag is PelveBex.PGSeccion) {
                // Collapsing a section hides every following row up to the next section;
                // collapsing a module hides only the following rows tagged as apartado or informe.
                while(row <= _DGVPermisos.Rows.GetLastRow(DataGridViewElementStates.None)) {
                    if(_DGVPermisos.Rows[row].Cells[_CNombre.Name].Tag is PelveBex.PGSeccion) {
                        break;
                    }
                    _DGVPermisos.Rows[row].Visible = false;
                    row++;
                }
            } else if(_DGVPermisos.Rows[fila].Cells[_CNombre.Name].Tag is PelveBex.PGModulo) {
                while(row <= _DGVPermisos.Rows.GetLastRow(DataGridViewElementStates.None)) {
                    if(!(_DGVPermisos.Rows[row].Cells[_CNombre.Name].Tag is PelveBex.PGApartado) && !(_DGVPermisos.Rows[row].Cells[_CNombre.Name].Tag is BD.PGT_Informe)) {
                        break;
                    }

                    _DGVPermisos.Rows[row].Visible = false;
                    row++;
                }
            }

        }

        #endregion //Métodos Privados

        #endregion // Métodos

        #region Eventos

        private void _DGVPermisos_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e) {
            ClickGridPermisos(e);
        }

        private void _DGVPermisos_CellMouseDoubleClick(Object sender, DataGridViewCellMouseEventArgs e) {
            // The second click of a quick pair arrives only as a double click, so handling it here
            // keeps that click from being lost; a double click therefore toggles the cell twice.
            ClickGridPermisos(e);
        }

        private void _DGVPermisos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if(_SoloLectura) {
                // In read-only mode every cell, selected or not, is drawn gray.
                e.CellStyle.ForeColor = Color.Gray;
                e.CellStyle.SelectionForeColor = Color.Gray;
            }
        }

        #endregion //Eventos
    }
}
