/*
 * Provides a Windows Forms dialog for editing one extra-field definition held in a
 * PAC_Configuracion_CamposExtra object: a GestorClase panel shows its label, description and type,
 * and a one-column grid holds the values of a list-type field. Cce must be assigned before the
 * form loads, because the Load handler fills every control from it. Validar checks what was
 * entered, and LeerDatosDeControles copies it back into Cce, building Parametros by hand. List
 * values are tracked as ParCombo pairs of text and integer id. _ListaValores keeps them as loaded,
 * while _ListaValoresModificados follows adds, edits and deletes. For an existing field, comparing
 * the two lists by id and then by text produces UPDATE scripts that rename or null out stored
 * values.
 */
#region Using_Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BD;
using PelveBex;
using BellaTix.Properties;
#endregion

namespace BellaTix
{
	/// <summary>
	/// Formulario de edición de un campo en Configuracion de Campos extra del sistema individual o global.
	/// </summary>
	internal class FEditarCampo : Form
	{
		#region Miembros
        /// <summary>
        /// Identificador de elemento de la lista de valores
        /// </summary>
        private int _IDValor = 1;
        /// <summary>
        /// Campo en edición.
        /// </summary>
        private PAC_Configuracion_CamposExtra _Cce;
        /// <summary>
        /// Lista de nombres de campo.
        /// </summary>
        private List<string> _ListaEtiquetas;
        /// <summary>
        /// Lista de scripts sql de actualización de valores eliminados/editados de la campos tipo lista
        /// </summary>
        private List<string> _ListaActualizacionesSQL = new List<string>();
        /// <summary>
        /// Lista de valores sin cambios
        /// </summary>
        private List<ParCombo> _ListaValores;
        /// <summary>
        /// Lista de valores modificados o añadidos
        /// </summary>
        private List<ParCombo> _ListaValoresModificados;
		#endregion

		#region Constructores
		/// <summary>
		/// Constructor.
		/// </summary>
        public FEditarCampo()
		{
			// Only the controls are built here; nothing is filled until the Load handler calls
			// EscribirDatosEnControles, which reads Cce, so Cce must be non-null by then.
			InitializeComponent();
		}
		#endregion

		#region Propiedades
		/// <summary>
		/// Campo en edición.
		/// </summary>
        public PAC_Configuracion_CamposExtra Cce
		{
			// This is the same object that EscribirDatosEnControles binds the field panel to and
			// that LeerDatosDeControles writes Parametros into.
			get { return _Cce; }
			set { _Cce=value; }
		}
		/// <summary>
		/// Lista de nombres de campo.
		/// </summary>
		public List<string> ListaEtiquetas
		{
			// Validar calls Contains on this list without a null check, so it must be assigned
			// before validation; the comparison is exact and case-sensitive.
			get { return _ListaEtiquetas; }
			set { _ListaEtiquetas=value; }
		}

		/// <summary>
		/// Lista de scripts sql de actualización de valores eliminados/editados de la campos tipo lista
		/// </summary>
		public List<string> ListaActualizacionesSQL
		{
			// Scripts are appended by LeerDatosDeControles and never cleared in this class, so
			// each call adds another set; every script still contains unfilled {0} and {1}
			// placeholders.
			get { return _ListaActualizacionesSQL; }
		} 
		#endregion

		#region Metodos Publicos
		/// <summary>
		/// Valida los valores del datagridview.
		/// </summary>
		public bool Validar()
		{
			// Errors set bCorrecto instead of returning, so every failing check shows its message
			// in one pass; only the generic field validation returns early.
			bool bCorrecto = true;
            if (!_GCInfo.ValidarCampos())
            {
                return false;
            }
            if (_ListaEtiquetas.Contains((string)_GCInfo["Etiqueta"].Valor))
            {
                _GCInfo["Etiqueta"].Error = Properties.Resources.NombreCampoRepetido;
                bCorrecto = false;
            }
            // For the Texto type, Parametros holds the length and must parse as a positive int:
            // "20" passes, while "0", "-5" or "abc" get TipoTextoLongitudError.
            if (_GCInfo["Tipo"].Valor.ToString() == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Texto))
            {
                if (string.IsNullOrEmpty((string)_GCInfo["Parametros"].Valor))
                {
                    _GCInfo["Parametros"].Error = Properties.Resources.GestorInfoPer_TipoTextoLongitud;
                    bCorrecto = false;
                }
                else
                {
                    int tamano;
                    if (!int.TryParse(_GCInfo["Parametros"].Valor.ToString(), out tamano) || tamano <= 0)
                    {
                        _GCInfo["Parametros"].Error = Properties.Resources.TipoTextoLongitudError;
                        bCorrecto = false;
                    }
                }
            }
            else if (_GCInfo["Tipo"].Valor.ToString() == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Lista))
            {
                if (_DGVLista.Rows.Count == 0)
                {
                    PGMessageBox.Error(Properties.Resources.GestorInfoPer_TipoListaValoresError, Properties.Resources.GestorInfoPer_InformacionPersonalizada);
                    bCorrecto = false;
                }
                    
                // Each pair i<j is compared by exact, case-sensitive text, and each equal pair
                // shows its own message, so three equal values raise three boxes (pairs 0-1, 0-2,
                // 1-2).
                for (int i = 0; i < _DGVLista.Rows.Count; i++)
                { 
                    for (int j= i + 1; j < _DGVLista.Rows.Count; j++) 
                    {
                        if (_DGVLista.Rows[i].Cells[0].Value.ToString() == _DGVLista.Rows[j].Cells[0].Value.ToString())
                        {
                             PGMessageBox.Error(string.Format(Properties.Resources.GestorInfoPer_ValorListaRepetido, _DGVLista.Rows[i].Cells[0].Value.ToString()), Properties.Resources.GestorInfoPer_InformacionPersonalizada);
                             bCorrecto = false;
                        }
                    }
                }
            }
			return bCorrecto;
		}
		/// <summary>
		/// Lee los valores de los controles.
		/// </summary>
		public void LeerDatosDeControles()
		{
            // Parametros is handled separately below; unlike the other fields, it is not set
            // EnOrigenDatos in InitializeComponent.
            _GCInfo.LeerDatosDeControles();
            if (_Cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Texto))
            {
                _Cce.Parametros = _GCInfo["Parametros"].Valor.ToString();
            }
            else if (_Cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Lista))
            {
                // The grid texts are stored in display order, one per line, so moving rows up or
                // down changes the saved order.
                _Cce.Parametros = LeerValoresLista();

                //solo se hacen comprobaciones del SQL si el campo ya existía (no si es nuevo)
                if (this.Cce.ID != 0)
                {
                    // Scripts are only worked out when the field already exists (ID != 0). Each
                    // original value is first looked up by id. Example: originals "Rojo"(1) and
                    // "Azul"(2). Renaming Rojo to "Granate" keeps id 1 and yields UPDATE {0} SET
                    // {1} = 'Granate' WHERE {1} = 'Rojo'. Deleting Azul leaves neither id 2 nor
                    // that text, so Azul is set to NULL.
                    foreach (ParCombo par in _ListaValores)
                    {
                        //comprobamos si el valor existe todavía en la lista
                        ParCombo parFinal = _ListaValoresModificados.FirstOrDefault(x => x.Valor.Equals(par.Valor));
                        //si el valor ya no existe ...
                        if (parFinal == null)
                        {
                            //buscamos si hay un valor con el mismo texto ...
                            //si existe es un caso de que el valor original se ha editado
                            parFinal = _ListaValoresModificados.FirstOrDefault(x => x.Texto.ToUpper() == par.Texto.ToUpper());
                            // The text match ignores case. If "Azul" is deleted and "azul" is
                            // added, the new entry takes id 2 back, and because the case differs,
                            // a rename from 'Azul' to 'azul' is scripted.
                            if (parFinal != null)
                            {
                                //dejamos el valor original
                                parFinal.Valor = par.Valor;
                                if (parFinal.Texto != par.Texto)
                                {
                                    CrearScriptValorActualizado(Entrecomillar(par.Texto), Entrecomillar(parFinal.Texto));
                                }
                            }
                            //si no exite se trata de un valor eliminado
                            else
                            {
                                // The value is gone by both id and text, so rows holding it will
                                // be set to NULL.
                                CrearScriptValorEliminado(Entrecomillar(par.Texto));
                            }
                        }
                        else
                        {
                            if (parFinal.Texto != par.Texto)
                            {
                                CrearScriptValorActualizado(Entrecomillar(par.Texto), Entrecomillar(parFinal.Texto));
                            }
                        }
                    }
                }
            }           
		}
		/// <summary>
		/// Escribe los valores en los controles.
		/// </summary>
		public void EscribirDatosEnControles()
		{
            // Rebinds the field panel to the current Cce on every call; once NombreCampo is set,
            // Tipo becomes read-only and the type can no longer be changed.
            _GCInfo.OrigenDatos = new GestorClase.OrigenDatos_Objeto(typeof(PAC_Configuracion_CamposExtra), _Cce);
            if (!String.IsNullOrEmpty(_Cce.NombreCampo))
                _GCInfo["Tipo"].SoloLectura = true;
            _GCInfo.EscribirDatosEnControles();

            // Both lists are reset here so that they are non-null for the list buttons and
            // LeerDatosDeControles, even for non-list fields or when EscribirValoresLista returns
            // early on empty Parametros.
            _ListaValores = new List<ParCombo>();
            _ListaValoresModificados = new List<ParCombo>();

            if (_Cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Texto))
            {
                _GCInfo["Parametros"].Valor = _Cce.Parametros;
            }
            else if (_Cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Lista))
            {
                // For lists the Parametros box stays empty, because the values live in the grid
                // instead.
                _GCInfo["Parametros"].Valor = "";
                EscribirValoresLista(_Cce.Parametros);
            }
            
		}
		#endregion

        #region Metodos Privados
        /// <summary>
        /// Devuelve un string con la lista de valores (uno por línea)
        /// </summary>
        private string LeerValoresLista()
        {
            // Every row text is followed by Environment.NewLine, including the last: rows "A" and
            // "B" give "A"+NL+"B"+NL. EscribirValoresLista splits with RemoveEmptyEntries, so the
            // trailing break and any blank lines disappear on reload.
            String valorCadena = "";
            foreach (DataGridViewRow dr in _DGVLista.Rows)
            {
                valorCadena += dr.Cells[0].Value.ToString();
                valorCadena += Environment.NewLine;
            }

            return valorCadena;
        }
        /// <summary>
        /// Llena la lista de valores
        /// </summary>
        private void EscribirValoresLista(string valor)
        {
            // The grid is always cleared first; a null or empty valor then returns, leaving the
            // grid empty.
            this._DGVLista.Rows.Clear();
            if (string.IsNullOrEmpty(valor))
                return;

            _ListaValores= new List<ParCombo>();
            _ListaValoresModificados = new List<ParCombo>();
            // Each line gets one id shared by two separate ParCombo objects, because the
            // post-increment gives both constructors the same _IDValor. With lines "Rojo" and
            // "Azul" and _IDValor at 1, they get ids 1 and 2, and _IDValor ends at 3. It is never
            // reset, so ids keep rising across reloads.
            foreach (string texto in valor.Split(new string[]{Environment.NewLine},StringSplitOptions.RemoveEmptyEntries).ToList())
            {                
                ParCombo par = new ParCombo(texto, _IDValor);
                InsertarValorLista(_DGVLista.Rows.Add(1), par);
                _ListaValoresModificados.Add(par);
                _ListaValores.Add(new ParCombo(texto, _IDValor++));
            }
        }
        /// <summary>
        /// Inserta un valor en la lista
        /// </summary>
        private void InsertarValorLista(int i, ParCombo par)
        {
            // The row Tag carries the ParCombo, so its id stays with the row through reordering
            // and edits; only the text is shown.
            _DGVLista.Rows[i].Tag = par;
            _DGVLista.Rows[i].Cells[0].Value = par.Texto;

        }
        #endregion
        
        #region Metodos y Procedimientos Controles
			/// <summary>
			/// Sets captions and help texts while repainting is suspended, fills the Tipo combo
			/// from CrearListaTiposCampo using Texto as display member and Valor as value member,
			/// and then loads Cce into the controls.
			/// </summary>
			private void FEditarCampo_Load(object sender, EventArgs e)
			{   _GCInfo.SuspenderRepintado = true;
                _GCInfo.TextoCabecera = Properties.Resources.GestorInfoPer_InformacionCampo;
			    //configuracion de campos
                _GCInfo["Etiqueta"].Etiqueta = Properties.Resources.GestorInfoPer_NombreParam;
                _GCInfo["Etiqueta"].TextoAyuda = Properties.Resources.GestorInfoPer_NombreParam_Desc;
                
                _GCInfo["Descripcion"].Etiqueta = Properties.Resources.GestorInfoPer_Descripcion;
                _GCInfo["Descripcion"].TextoAyuda = Properties.Resources.GestorInfoPer_Descripcion_Desc;

                _GCInfo["Tipo"].Etiqueta = Properties.Resources.GestorInfoPer_Tipo;
                _GCInfo["Tipo"].TextoAyuda = Properties.Resources.GestorInfoPer_Tipo_Desc;

                _GCInfo["Parametros"].Etiqueta = Properties.Resources.GestorInfoPer_Parametros;
                _GCInfo["Parametros"].TextoAyuda = Properties.Resources.GestorInfoPer_Parametros_Desc;
                _GCInfo.SuspenderRepintado = false;
                
                (_GCInfo["Tipo"] as GestorClase.CampoCombo).SetDataSource(GestorInfoPersonalizada.CrearListaTiposCampo(), "Texto", "Valor");

                //configuracion de la lista de valores
                _PanelLista.Titulo = Properties.Resources.GestorInfoPer_ValoresLista;
 
                //escritura de datos
                EscribirDatosEnControles();

			}

            /// <summary>
            /// Keeps Parametros and the list panel in step with the type. Texto unlocks only
            /// Parametros and keeps its text. Lista clears and locks Parametros and unlocks the
            /// list. Any other type locks both. A null type changes nothing.
            /// </summary>
            private void _GCInfo_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
            {
                if (campo.Nombre == "Tipo")
                {
                    if (campo.Valor == null)
                        return;
                    if (campo.Valor.ToString() == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Texto))
                    {
                        _GCInfo["Parametros"].SoloLectura = false;
                        _PanelLista.SoloLectura = true;
                    }
                    else if (campo.Valor.ToString() == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Lista))
                    {
                        _GCInfo["Parametros"].Valor = "";
                        _GCInfo["Parametros"].SoloLectura = true;
                        _PanelLista.SoloLectura = false;
                    }
                    else
                    {
                        _GCInfo["Parametros"].SoloLectura = true;
                        _GCInfo["Parametros"].Valor = "";
                        _PanelLista.SoloLectura = true;
                    }
                }
            }
            /// <summary>
            /// Double-clicking the grid behaves like the edit button.
            /// </summary>
            private void _DGVLista_MouseDoubleClick(object sender, MouseEventArgs e)
            {
                Editar();
            }
            /// <summary>
            /// Swaps adjacent rows by removing the destination row and reinserting it at the origin
            /// index. With origin 2 and destination 3, row 3 moves to index 2 and the former row 2
            /// lands at index 3, which is then selected. Only the grid is reordered; the value
            /// lists keep their order.
            /// </summary>
            private void IntercambiarValoresLista(int fila_origen, int fila_destino)
            {
                DataGridViewRow _CurrentRow = _DGVLista.Rows[fila_destino];
                _DGVLista.Rows.RemoveAt(fila_destino);
                _DGVLista.Rows.Insert(fila_origen, _CurrentRow);
                _DGVLista.ClearSelection();
                _DGVLista.Rows[fila_destino].Selected = true;
            }
            /// <summary>
            /// Nothing happens when no row is selected or the last row is selected; otherwise the
            /// row is swapped with the one below.
            /// </summary>
            private void _PanelLista_BotonBajarPulsado(object sender)
            {
                if (_DGVLista.SelectedRows.Count == 0)
                    return;
                if (_DGVLista.SelectedRows[0].Index == _DGVLista.RowCount - 1)
                    return;
                int rowindex = _DGVLista.SelectedRows[0].Index;
                IntercambiarValoresLista(rowindex, rowindex + 1);
            }
            private void _PanelLista_BotonEditarPulsado(object sender)
            {
                Editar();
            }
            private void _PanelLista_BotonEliminarPulsado(object sender)
            {
                if (_DGVLista.CurrentRow == null)
                    return;
                // The entry is removed by reference to the row's Tag. Its id then goes missing, so
                // LeerDatosDeControles treats the value as deleted unless a remaining value has
                // the same text.
                _ListaValoresModificados.Remove(_DGVLista.CurrentRow.Tag as ParCombo);
                _DGVLista.Rows.Remove(_DGVLista.CurrentRow);
            }
            private void _PanelLista_BotonNuevoPulsado(object sender)
            {
                // The id is taken before the dialog opens, so a cancelled entry only leaves a gap
                // in the numbering.
                ParCombo par = EditarValorLista(true, new ParCombo("", _IDValor++));
                if (par != null)
                {
                    _ListaValoresModificados.Add(par);
                    InsertarValorLista(_DGVLista.Rows.Add(1), par);  
                }                
            }
            /// <summary>
            /// Nothing happens when no row is selected or the first row is selected; otherwise the
            /// row is swapped with the one above.
            /// </summary>
            private void _PanelLista_BotonSubirPulsado(object sender)
            {
                if (_DGVLista.SelectedRows.Count == 0)
                    return;
                if (_DGVLista.SelectedRows[0].Index == 0)
                    return;
                int rowindex = _DGVLista.SelectedRows[0].Index;
                IntercambiarValoresLista(rowindex, rowindex - 1);
            }
            /// <summary>
            /// The dialog returns a new ParCombo with the edited row's id. It replaces the entry
            /// with that id in the modified list and becomes the row's Tag and text, so the rename
            /// is later matched to its original by id.
            /// </summary>
            private void Editar()
            {
                if (_DGVLista.CurrentRow == null)
                    return;

                ParCombo par = EditarValorLista(false, _DGVLista.CurrentRow.Tag as ParCombo);
                if (par != null)
                {
                    _ListaValoresModificados.RemoveAll(x => x.Valor.Equals(par.Valor));
                    _ListaValoresModificados.Add(par);
                    InsertarValorLista(_DGVLista.CurrentRow.Index, par);
                }
            }
            /// <summary>
            /// Builds a one-field GestorClase for the modal dialog. The field's Tag carries the
            /// ParCombo, so the accept handler can skip the row being edited and the result keeps
            /// the same id. A new value starts with empty text. Returns null unless Mostrar returns
            /// true.
            /// </summary>
            private ParCombo EditarValorLista(bool nuevo, ParCombo par)
            {
                GestorClase gc = new GestorClase();

                GestorClase.CampoTexto campo = new GestorClase.CampoTexto();
                campo.Nombre = "Texto";
                campo.Etiqueta = Properties.Resources.GestorInfoPer_ValorLista;
                campo.TextoAyuda = Properties.Resources.GestorInfoPer_ValorLista_Desc;
                campo.EnOrigenDatos = false;
                campo.Tag = par;
                gc.Configuracion.Add(campo);
                if (nuevo)
                    gc["Texto"].Valor = "";
                else
                    gc["Texto"].Valor = par.Texto;

                ParCombo resultado = null;
                PGDialogoModal d = new PGDialogoModal();
                d.OnAceptar += new PGDialogoModal.Delegate_General(dialogo_OnAceptar);
                if (d.Mostrar(Properties.Resources.GestorInfoPer_EditarValor, "", gc))
                {
                    resultado = new ParCombo(gc["Texto"].Valor.ToString(),(gc["Texto"].Tag as ParCombo).Valor);
                    
                }
                d.Dispose();

                return resultado;
            }
        
           
        /// <summary>
        /// Rejects empty text, and text equal, ignoring case, to another row's value. The row whose
        /// id matches the edited ParCombo is skipped, so renaming "Rojo" to "ROJO" passes while
        /// adding a second "rojo" is refused.
        /// </summary>
        private bool dialogo_OnAceptar(object sender)
        {
            GestorClase gc = ((sender as PGDialogoModal).Control as GestorClase);
            if (string.IsNullOrEmpty((string)gc["Texto"].Valor))
            {
                gc["Texto"].Error = Properties.Resources.GestorInfoPer_ErrorValorVacio;
                return false;
            }
            foreach (DataGridViewRow dr in _DGVLista.Rows)
            {
                if(gc["Texto"].Tag==null || (dr.Tag as ParCombo).Valor != (gc["Texto"].Tag as ParCombo).Valor)
                {
                    if (gc["Texto"].Valor.ToString().ToUpper() == ((ParCombo)dr.Tag).Texto.ToUpper())
                    {
                         PelveBex.PGMessageBox.Avisar(string.Format(BellaTix.Properties.Resources.GestorInfoPer_ValorListaRepetido, gc["Texto"].Valor.ToString()), Properties.Resources.FEditarCampo_GestionDeListaDeValores);
                         return false;
                    }
                }
            }
            
            return true;
        }
        /// <summary>
        /// Devuelve el texto como literal SQL entre comillas simples
        /// </summary>
        private static string Entrecomillar(string texto)
        {
            // Makes an SQL string literal by doubling apostrophes: O'Neil becomes 'O''Neil'.
            return "'" + texto.Replace("'", "''") + "'";
        }
        /// <summary>
        /// Crea el script de update a realizar en la base de datos para cuando se produce un cambio de nombre en un valor de campo tipo lista
        /// </summary>
        private void CrearScriptValorActualizado(string valorIni, string valorFinal)
            {
                string script;
                // Both values arrive already quoted (or as NULL) and are concatenated in, while
                // {0} and {1} are left for the caller: 'Rojo' to 'Granate' gives UPDATE {0} SET
                // {1} = 'Granate' WHERE {1} = 'Rojo'.
                script = "UPDATE {0} SET {1} = " + valorFinal + " WHERE {1} = " + valorIni;
                _ListaActualizacionesSQL.Add(script);
            }
        /// <summary>
        /// Crea el script de update a realizar en la base de datos para cuando un valor de campo tipo lista se elimina
        /// </summary>
             private void CrearScriptValorEliminado(string valor)
             {
                 // A deletion reuses the rename script with the unquoted NULL keyword as the new
                 // value.
                 CrearScriptValorActualizado(valor, "NULL");
             }
        #endregion

        #region Diseñador
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        /// <summary>
        /// Field panel whose fields are looked up by name, such as "Tipo" and "Parametros",
        /// throughout the class.
        /// </summary>
        private GestorClase _GCInfo;
        private PGControlPanelGestion _PanelLista;
        private PGFlowLayoutPanel pgFlowLayoutPanel1;
        /// <summary>
        /// Single read-only column of value texts; each row's Tag holds its ParCombo.
        /// </summary>
        private PelveBex.Controles.PGDataGridEnPanel _DGVLista;
        private DataGridViewTextBoxColumn Column1;

        /// <summary>
        /// Disposes the components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a flow panel holding _GCInfo and the list panel. _GCInfo has eleven fields for
        /// PAC_Configuracion_CamposExtra, with ID, Tabla, NombreCampo, ValorDefecto and Orden
        /// hidden, and Etiqueta and Tipo required. The grid allows single full-row selection. The
        /// up, down, edit and delete buttons start disabled. Also wires the ValorCambiado, button,
        /// double-click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GestorClase.CampoNumero campoNumero1 = new GestorClase.CampoNumero();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEditarCampo));
            GestorClase.CampoTexto campoTexto1 = new GestorClase.CampoTexto();
            GestorClase.CampoTexto campoTexto2 = new GestorClase.CampoTexto();
            GestorClase.CampoTexto campoTexto3 = new GestorClase.CampoTexto();
            GestorClase.CampoTexto campoTexto4 = new GestorClase.CampoTexto();
            GestorClase.CampoCombo campoCombo1 = new GestorClase.CampoCombo();
            GestorClase.CampoTexto campoTexto5 = new GestorClase.CampoTexto();
            GestorClase.CampoTexto campoTexto6 = new GestorClase.CampoTexto();
            GestorClase.CampoNumero campoNumero2 = new GestorClase.CampoNumero();
            GestorClase.CampoCheck campoCheck1 = new GestorClase.CampoCheck();
            GestorClase.CampoCheck campoCheck2 = new GestorClase.CampoCheck();
            GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new GestorClase.OrigenDatos_Objeto();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pgFlowLayoutPanel1 = new PGFlowLayoutPanel();
            this._GCInfo = new GestorClase();
            this._PanelLista = new PGControlPanelGestion();
            this._DGVLista = new PelveBex.Controles.PGDataGridEnPanel();
            this.Column1 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.pgFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GCInfo)).BeginInit();
            this._PanelLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVLista)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.pgFlowLayoutPanel1);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.StateCommon.Color1 = Color.White;
            // 
            // pgFlowLayoutPanel1
            // 
            this.pgFlowLayoutPanel1.BackColor = Color.Transparent;
            this.pgFlowLayoutPanel1.Controls.Add(this._GCInfo);
            this.pgFlowLayoutPanel1.Controls.Add(this._PanelLista);
            resources.ApplyResources(this.pgFlowLayoutPanel1, "pgFlowLayoutPanel1");
            this.pgFlowLayoutPanel1.Name = "pgFlowLayoutPanel1";
            // 
            // _GCInfo
            // 
            this._GCInfo.AutoValidate = AutoValidate.Disable;
            this._GCInfo.BackColor = Color.Transparent;
            campoNumero1.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero1, "campoNumero1");
            campoNumero1.Nombre = "ID";
            campoNumero1.SeparacionVertical = 3;
            campoNumero1.Tag = null;
            campoNumero1.TextoAyuda = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            campoNumero1.ValorInicial = null;
            campoNumero1.Visible = false;
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Tabla";
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 50;
            campoTexto1.TextoAyuda = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            campoTexto1.ValorInicial = null;
            campoTexto1.Visible = false;
            campoTexto2.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto2, "campoTexto2");
            campoTexto2.Nombre = "NombreCampo";
            campoTexto2.SeparacionVertical = 3;
            campoTexto2.Tag = null;
            campoTexto2.Tamano = 50;
            campoTexto2.TextoAyuda = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            campoTexto2.ValorInicial = null;
            campoTexto2.Visible = false;
            campoTexto3.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto3, "campoTexto3");
            campoTexto3.Nombre = "Etiqueta";
            campoTexto3.Obligatorio = true;
            campoTexto3.SeparacionVertical = 3;
            campoTexto3.Tag = null;
            campoTexto3.Tamano = 100;
            campoTexto3.TextoAyuda = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            campoTexto3.ValorInicial = null;
            campoTexto4.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto4, "campoTexto4");
            campoTexto4.Nombre = "Descripcion";
            campoTexto4.SeparacionVertical = 3;
            campoTexto4.Tag = null;
            campoTexto4.Tamano = 512;
            campoTexto4.TextoAyuda = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            campoTexto4.ValorInicial = null;
            campoCombo1.DisplayMember = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            campoCombo1.EnOrigenDatos = true;
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "Tipo";
            campoCombo1.Obligatorio = true;
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.TextoAyuda = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            campoCombo1.ValueMember = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            resources.ApplyResources(campoTexto5, "campoTexto5");
            campoTexto5.Nombre = "Parametros";
            campoTexto5.SeparacionVertical = 3;
            campoTexto5.Tag = null;
            campoTexto5.TextoAyuda = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            campoTexto5.ValorInicial = null;
            campoTexto6.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto6, "campoTexto6");
            campoTexto6.Nombre = "ValorDefecto";
            campoTexto6.SeparacionVertical = 3;
            campoTexto6.Tag = null;
            campoTexto6.Tamano = 100;
            campoTexto6.TextoAyuda = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            campoTexto6.ValorInicial = null;
            campoTexto6.Visible = false;
            campoNumero2.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero2, "campoNumero2");
            campoNumero2.Nombre = "Orden";
            campoNumero2.SeparacionVertical = 3;
            campoNumero2.Tag = null;
            campoNumero2.TextoAyuda = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            campoNumero2.ValorInicial = null;
            campoNumero2.Visible = false;
            campoCheck1.EnOrigenDatos = true;
            resources.ApplyResources(campoCheck1, "campoCheck1");
            campoCheck1.Nombre = "CampoBusqueda";
            campoCheck1.SeparacionVertical = 3;
            campoCheck1.Tag = null;
            campoCheck1.ValorInicial = false;
            campoCheck2.EnOrigenDatos = true;
            resources.ApplyResources(campoCheck2, "campoCheck2");
            campoCheck2.Nombre = "CampoResultado";
            campoCheck2.SeparacionVertical = 3;
            campoCheck2.Tag = null;
            campoCheck2.ValorInicial = false;
            this._GCInfo.Configuracion.Add(campoNumero1);
            this._GCInfo.Configuracion.Add(campoTexto1);
            this._GCInfo.Configuracion.Add(campoTexto2);
            this._GCInfo.Configuracion.Add(campoTexto3);
            this._GCInfo.Configuracion.Add(campoTexto4);
            this._GCInfo.Configuracion.Add(campoCombo1);
            this._GCInfo.Configuracion.Add(campoTexto5);
            this._GCInfo.Configuracion.Add(campoTexto6);
            this._GCInfo.Configuracion.Add(campoNumero2);
            this._GCInfo.Configuracion.Add(campoCheck1);
            this._GCInfo.Configuracion.Add(campoCheck2);
            this._GCInfo.ImagenCabecera = null;
            resources.ApplyResources(this._GCInfo, "_GCInfo");
            this._GCInfo.MostrarCabecera = true;
            this._GCInfo.MostrarColumnaChecks = false;
            this._GCInfo.Name = "_GCInfo";
            origenDatos_Objeto1.ClaseOrigenString = "BD.PAC_Configuracion_CamposExtra,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCInfo.OrigenDatos = origenDatos_Objeto1;
            this._GCInfo.SeparacionCabecera = 13;
            this._GCInfo.SeparacionVertical = 3;
            this._GCInfo.SoloLectura = false;
            this._GCInfo.ValorCambiado += new GestorClase.Delegate_ValorCambiado(this._GCInfo_ValorCambiado);
            // 
            // _PanelLista
            // 
            this._PanelLista.BackColor = Color.Transparent;
            this._PanelLista.BotonBajarEnabled = false;
            this._PanelLista.BotonBajarTexto = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            resources.ApplyResources(this._PanelLista, "_PanelLista");
            this._PanelLista.BotonBajarVisible = true;
            this._PanelLista.BotonEditarEnabled = false;
            this._PanelLista.BotonEditarVisible = true;
            this._PanelLista.BotonEliminarEnabled = false;
            this._PanelLista.BotonEliminarVisible = true;
            this._PanelLista.BotonExtra1Enabled = true;
            this._PanelLista.BotonExtra1Imagen = ((Image)(resources.GetObject("_PanelLista.BotonExtra1Imagen")));
            this._PanelLista.BotonExtra1Tooltip = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            this._PanelLista.BotonExtra1Visible = false;
            this._PanelLista.BotonExtra2Enabled = true;
            this._PanelLista.BotonExtra2Imagen = ((Image)(resources.GetObject("_PanelLista.BotonExtra2Imagen")));
            this._PanelLista.BotonExtra2Tooltip = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            this._PanelLista.BotonExtra2Visible = false;
            this._PanelLista.BotonNuevoEnabled = true;
            this._PanelLista.BotonNuevoVisible = true;
            this._PanelLista.BotonSubirEnabled = false;
            this._PanelLista.BotonSubirTexto = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            this._PanelLista.BotonSubirVisible = true;
            this._PanelLista.Controls.Add(this._DGVLista);
            this._PanelLista.Descripcion = RecursosGestorClase.NX0340_En_NX0410_SalidaModuloCASecundario_D;
            this._PanelLista.Imagen = null;
            this._PanelLista.Name = "_PanelLista";
            this._PanelLista.SoloLectura = false;
            this._PanelLista.BotonBajarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PanelLista_BotonBajarPulsado);
            this._PanelLista.BotonEliminarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PanelLista_BotonEliminarPulsado);
            this._PanelLista.BotonEditarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PanelLista_BotonEditarPulsado);
            this._PanelLista.BotonNuevoPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PanelLista_BotonNuevoPulsado);
            this._PanelLista.BotonSubirPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PanelLista_BotonSubirPulsado);
            // 
            // _DGVLista
            // 
            this._DGVLista.AllowUserToAddRows = false;
            this._DGVLista.AllowUserToDeleteRows = false;
            this._DGVLista.AllowUserToResizeColumns = false;
            this._DGVLista.AllowUserToResizeRows = false;
            this._DGVLista.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVLista.ColumnHeadersVisible = false;
            this._DGVLista.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1});
            resources.ApplyResources(this._DGVLista, "_DGVLista");
            this._DGVLista.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVLista.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._DGVLista.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVLista.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVLista.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVLista.MultiSelect = false;
            this._DGVLista.Name = "_DGVLista";
            this._DGVLista.ReadOnly = true;
            this._DGVLista.RowHeadersVisible = false;
            this._DGVLista.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this._DGVLista.MouseDoubleClick += new MouseEventHandler(this._DGVLista_MouseDoubleClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // FEditarCampo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "FEditarCampo";
            this.Load += new EventHandler(this.FEditarCampo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.pgFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GCInfo)).EndInit();
            this._PanelLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVLista)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
