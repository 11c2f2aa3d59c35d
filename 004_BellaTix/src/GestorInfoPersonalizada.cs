/*
 * Lets the user define custom extra fields for the entity named in NombreEntidad. Each field is a
 * PAC_Configuracion_CamposExtra row, shown as one page of a side-bar navigator that holds a
 * GestorClase editor bound to that row. New fields, edits, deletions and reordering all build up
 * in a single LINQ to SQL data context, along with per-field SQL statements from the FEditarCampo
 * dialog. GuardarCambios then alters the database columns and submits the rows inside one
 * transaction. Set NombreEntidad, load with EscribirDatosEnControles, and call
 * LeerDatosDeControles or HayDatosModificados before GuardarCambios so that page values and order
 * reach the entities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using PelveBex;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using InterfazBD;
using BD;

namespace BellaTix
{
    public partial class GestorInfoPersonalizada : UserControl
    {
        /// <summary>
        /// One data context for the control's whole life. Every pending insert, update and delete
        /// is tracked here until GuardarCambios submits it, so replacing it would drop unsaved
        /// changes.
        /// </summary>
        private BDDataContext _DC;
        /// <summary>
        /// Value of the Tabla column used to filter the fields. New fields get it too, and
        /// GuardarCambios builds the table name from it.
        /// </summary>
        private string _Entidad;
        /// <summary>
        /// In-memory list of the loaded fields, kept in step with the pages. CrearVentanaCampo
        /// reads the labels from it to detect duplicates.
        /// </summary>
        private List<PAC_Configuracion_CamposExtra> _Lista;
        /// <summary>
        /// SQL format strings from the edit dialog, keyed by field. GuardarCambios fills {0} with
        /// the table name and {1} with the field's column name, then runs them after the column
        /// changes.
        /// </summary>
        private Dictionary<PAC_Configuracion_CamposExtra, List<string>> _ListaSentencias;
        /// <summary>
        /// True while EscribirDatosEnControles rebuilds the pages, so the Selecting handler skips
        /// validation and button updates.
        /// </summary>
        private bool _OnLoad; // Para controlar que se está cargando por primera ver.

        /// <summary>
        /// Must be set before EscribirDatosEnControles; an empty or null value makes loading fail.
        /// </summary>
        [Category("Configuracion")]
        [Description("Nombre de la entidad a gestionar... Cliente, Trabajador")]
        public string NombreEntidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        /// <summary>
        /// When false, the delete button stays disabled. Loading and page selection only re-enable
        /// it while this is true.
        /// </summary>
        private bool _PermiteEliminar = true;
        public bool PermiteEliminar
        {
            get { return _PermiteEliminar; }
            set
            {
                _PermiteEliminar = value;
                // Pushes the value to the button straight away, because the other code only
                // changes that button when deleting is allowed.
                _PGControlPanelGestion.BotonEliminarEnabled = value;
            }
        }

        public GestorInfoPersonalizada()
        {
            InitializeComponent();

            // The context is created here, so a null check on _DC elsewhere only matters if it is
            // reassigned.
            _DC = new BDDataContext();
        }

        #region Metodos Privados

        #region Insertar campo en lista

        /// <summary>
        /// Añade un campo en la lista de campos personalizados
        /// </summary>
        private KryptonPage InsertarCampoEnLista(bool nuevo, PAC_Configuracion_CamposExtra cce)
        {
            // New fields get a fresh page. Existing fields reuse the selected page, so callers
            // editing a field must have its page selected.
            KryptonPage page; // Página donde insertaremos el campo

            if (nuevo)
            {
                page = new KryptonPage();
                // The page name comes from the current page count, e.g. "pagina3" when three pages
                // exist.
                page.Name = "pagina" + _KNInfoPersonalizada.Pages.Count.ToString();
            }
            else
                page = _KNInfoPersonalizada.SelectedPage;

            page.Text = cce.Etiqueta;
            // Tag carries the entity. Delete, edit, Selecting and LeerDatosDeControles read it
            // back from here.
            page.Tag = cce;

            if (cce.Descripcion != null)
            {
                // The load handler maps page tooltips to ToolTipBody, so the field description
                // appears on hover.
                page.ToolTipStyle = LabelStyle.BoldPanel;
                page.ToolTipBody = cce.Descripcion;
            }

            // Controls[0] of each page is assumed to be its GestorClase. Validar and
            // LeerDatosDeControles rely on the same convention.
            GestorClase gestor;
            if (nuevo)
                gestor = new GestorClase();
            else
                gestor = page.Controls[0] as GestorClase;

            if (nuevo)
            {
                // The editor is bound to the entity itself, so reading its controls writes
                // straight into the tracked row.
                gestor.OrigenDatos = new GestorClase.OrigenDatos_Objeto(typeof(PAC_Configuracion_CamposExtra), cce);
                // Repainting is suspended while the default layout is replaced field by field, and
                // resumed once positions are recalculated.
                gestor.SuspenderRepintado = true;
                gestor.RegenerarConfiguracionDefecto();
                gestor.Size = new Size(350, 300);
                gestor.Location = new Point(50, 20);

                // Modificamos la configuracion que se ha generado por defecto
                GestorClase.CampoCombo campoTipos = new GestorClase.CampoCombo();
                campoTipos.EnOrigenDatos = true;
                campoTipos.Nombre = "Tipo";
                // Swaps the default editor for Tipo with a combo so it can show the names from
                // CrearListaTiposCampo.
                gestor.Configuracion.Replace(gestor["Tipo"], campoTipos);

                // Hacemos invisibles, sólo lectura o les damos etiquetas y TextoAyuda a los campos
                gestor["ID"].Visible = false;
                gestor["Tabla"].Visible = false;
                gestor["NombreCampo"].Visible = false;
                gestor["Etiqueta"].SoloLectura = true;
                gestor["Descripcion"].SoloLectura = true;
                gestor["Tipo"].SoloLectura = true;
                gestor["Parametros"].SoloLectura = true;
                // The default value is editable only when the field itself is not read-only.
                // Etiqueta, Descripcion, Tipo and Parametros are changed only through the dialog.
                gestor["ValorDefecto"].SoloLectura = cce.SoloLectura;
                gestor["Orden"].Visible = false;
                gestor["SoloLectura"].Visible = false;

                // Situamos el campo Descripcion debajo de los demás
                GestorClase.Campo aux = gestor["Descripcion"];
                gestor.Configuracion.Remove(aux);
                // Removing Descripcion and reinserting it at index 5 moves it after the fields
                // that come before it in the configuration.
                gestor.Configuracion.Insert(5, aux);

                // Definimos los textos de Etiqueta y TextoAyuda
                gestor["Etiqueta"].Etiqueta = Properties.Resources.GestorInfoPer_NombreParam;
                gestor["Etiqueta"].TextoAyuda = Properties.Resources.GestorInfoPer_NombreParam_Desc;

                gestor["Parametros"].Etiqueta = Properties.Resources.GestorInfoPer_Parametros;
                gestor["Parametros"].TextoAyuda = Properties.Resources.GestorInfoPer_ParametrosTodos_Desc;

                gestor["ValorDefecto"].Etiqueta = Properties.Resources.GestorInfoPer_ValorDefecto;
                gestor["ValorDefecto"].TextoAyuda = Properties.Resources.GestorInfoPer_ValorDefecto_Desc;

                gestor["Descripcion"].Etiqueta = Properties.Resources.GestorInfoPer_Descripcion;
                gestor["Descripcion"].TextoAyuda = Properties.Resources.GestorInfoPer_Descripcion_Desc;

                gestor["Tipo"].Etiqueta = Properties.Resources.GestorInfoPer_Tipo;
                gestor["Tipo"].TextoAyuda = Properties.Resources.GestorInfoPer_Tipo_Desc;

                gestor["CampoBusqueda"].Etiqueta = Properties.Resources.GestorInfoPersonalizada_CampoBpsquedaEnInformes;
                gestor["CampoBusqueda"].TextoAyuda = Properties.Resources.GestorInfoPersonalizada_IndicaSiElCampoApareceraComoUnCampoDeBpsquedaE_Etc;

                gestor["CampoResultado"].Etiqueta = Properties.Resources.GestorInfoPersonalizada_CampoResultadoEnInformes;
                gestor["CampoResultado"].TextoAyuda = Properties.Resources.GestorInfoPersonalizada_IndicaSiElCampoApareceraComoUnaColumnaDeResult_Etc;

                // Añadimos datasources a combos
                ((GestorClase.CampoCombo)gestor["Tipo"]).SetDataSource(CrearListaTiposCampo(), "Texto", "Valor");

                // Modificamos campos Parametros y ValorDefecto dependiendo del tipo
                GestorClase.Campo CampoParam = gestor["Parametros"];
                // Parametros and ValorDefecto change meaning with the field type, so both editors
                // are replaced below. caux starts as an optional single-line text editor for the
                // Parametros of most types.
                GestorClase.Campo CampoDef = gestor["ValorDefecto"];
                GestorClase.Campo caux;
                caux = new GestorClase.CampoTexto(CampoParam);
                caux.Obligatorio = false;
                ((GestorClase.CampoTexto)caux).MultiLinea = false;
                GestorClase.Campo campoAux;
                // For text fields, Parametros is a required number, the maximum length checked in
                // InfoExtra_ValidarCampo, and the default value is free text.
                if (cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eTexto))
                {
                    caux = new GestorClase.CampoNumero(CampoParam);
                    caux.Obligatorio = true;
                    gestor.Configuracion.Replace(CampoParam, caux);

                    campoAux = new GestorClase.CampoTexto(CampoDef);
                    gestor.Configuracion.Replace(CampoDef, campoAux);
                }
                else if (cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eBooleano))
                {
                    // Boolean fields offer the two resource strings for yes and no as the only
                    // default values.
                    gestor.Configuracion.Replace(CampoParam, caux);

                    campoAux = new GestorClase.CampoCombo(CampoDef);
                    string[] valores = { Properties.Resources.GestorInfoPer_ValorSi, Properties.Resources.GestorInfoPer_ValorNo };
                    ((GestorClase.CampoCombo)campoAux).SetDataSource(valores);
                    gestor.Configuracion.Replace(CampoDef, campoAux);
                }
                else if (cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eEntero))
                {
                    // Integer fields take a numeric default without decimals.
                    gestor.Configuracion.Replace(CampoParam, caux);

                    campoAux = new GestorClase.CampoNumero(CampoDef);
                    ((GestorClase.CampoNumero)campoAux).PermitirDecimales = false;
                    gestor.Configuracion.Replace(CampoDef, campoAux);
                }
                else if (cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eDecimal))
                {
                    // Decimal fields take a numeric default that allows decimals.
                    gestor.Configuracion.Replace(CampoParam, caux);

                    campoAux = new GestorClase.CampoNumero(CampoDef);
                    ((GestorClase.CampoNumero)campoAux).PermitirDecimales = true;
                    gestor.Configuracion.Replace(CampoDef, campoAux);
                }
                else if (cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eFecha))
                {
                    // Date fields show day, month and year with a check box, so the default can be
                    // left empty.
                    gestor.Configuracion.Replace(CampoParam, caux);

                    campoAux = new GestorClase.CampoFecha(CampoDef);
                    ((GestorClase.CampoFecha)campoAux).FormatoDateTime = PGFormatoFecha.ddMMyyyy;
                    ((GestorClase.CampoFecha)campoAux).MostrarCheck = true;
                    gestor.Configuracion.Replace(CampoDef, campoAux);
                }
                else if (cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eFechaHora))
                {
                    // Date-time fields use the shorter year format with hour and minute, again
                    // with a check box.
                    gestor.Configuracion.Replace(CampoParam, caux);

                    campoAux = new GestorClase.CampoFecha(CampoDef);
                    ((GestorClase.CampoFecha)campoAux).FormatoDateTime = PGFormatoFecha.ddMMyyHm;
                    ((GestorClase.CampoFecha)campoAux).MostrarCheck = true;
                    gestor.Configuracion.Replace(CampoDef, campoAux);
                }
                else if (cce.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eLista))
                {
                    // For list fields, Parametros is a required multi-line text holding one option
                    // per line, and the default value becomes a combo of those options.
                    caux = new GestorClase.CampoTexto(CampoParam);
                    caux.Obligatorio = true;
                    ((GestorClase.CampoTexto)caux).MultiLinea = true;
                    caux.Altura = 80;
                    caux.Valor = cce.Parametros;
                    gestor.Configuracion.Replace(CampoParam, caux);

                    // The default value is cleared before the combo is built; the combo's items
                    // are loaded further down.
                    CampoDef.Valor = null;
                    campoAux = new GestorClase.CampoCombo(CampoDef);
                    gestor.Configuracion.Replace(CampoDef, campoAux);

                    // Layout is recalculated and repainting resumed before the combo gets its
                    // items, then suspended again until the shared steps below.
                    gestor.ActualizarPosicionCampos();
                    gestor.SuspenderRepintado = false;

                    if (cce.Parametros != null)
                    {
                        // Options are split on line breaks and blank lines are dropped, e.g.
                        // "Red\r\n\r\nBlue" gives ["Red","Blue"].
                        string[] valores = cce.Parametros.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                        ((GestorClase.CampoCombo)campoAux).SetDataSource(valores);
                    }

                    // Only list fields get this handler, so editing the options re-runs validation
                    // of the default value.
                    gestor.ValorCambiado += new GestorClase.Delegate_ValorCambiado(cNuevoValor_ValorCambiado);
                    gestor.SuspenderRepintado = true;
                }

                // For any type not matched above, the generated default configuration is kept
                // apart from the changes made earlier.
                gestor.ActualizarPosicionCampos();
                gestor.SuspenderRepintado = false;

                // Loads the entity's values into the controls only after every editor replacement,
                // so each value lands in its final editor.
                gestor.EscribirDatosEnControles();
                gestor.ValidarCampo += new GestorClase.Delegate_ValidarCampo(InfoExtra_ValidarCampo);
                page.Controls.Add(gestor);
            }
            else
            {
                // The default value currently shown is saved before rebinding, because rewriting
                // the controls would overwrite it.
                object valor = gestor["ValorDefecto"].Valor;
                // Es una página que ya existe
                gestor.OrigenDatos = new GestorClase.OrigenDatos_Objeto(typeof(PAC_Configuracion_CamposExtra), cce);
                gestor.EscribirDatosEnControles();
                // After an edit the options may have changed. The old default is kept only if it
                // is still an option, e.g. options "A,B" becoming "A,C" with default "B" leave it
                // null.
                if (cce.Tipo == Properties.Resources.GestorInfoPer_TipoLista && cce.Parametros != null)
                {
                    string[] valores = cce.Parametros.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    ((GestorClase.CampoCombo)gestor["ValorDefecto"]).SetDataSource(valores);
                    // Mostramos lo que tenía
                    if (valor != null && valores.Contains(valor.ToString()))
                        gestor["ValorDefecto"].Valor = valor;
                    else
                        gestor["ValorDefecto"].Valor = null;
                }
            }

            // New pages go at the end. CrearVentanaCampo then selects the last page to show the
            // new field.
            if (nuevo)
                _KNInfoPersonalizada.Pages.Add(page);

            return page;
        }

        /// <summary>
        /// When a list field's options change, every field is validated again so a default no
        /// longer in the list is flagged at once.
        /// </summary>
        private void cNuevoValor_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gestor = sender as GestorClase;

            if (campo.Nombre == "Parametros" && gestor["Tipo"].Valor.ToString() == Properties.Resources.GestorInfoPer_TipoLista)
                gestor.ValidarCampos();
        }

        /// <summary>
        /// Elimina el campo que esté seleccinado
        /// </summary>
        private void EliminarCampo()
        {
            // Cogemos el seleccionado
            PAC_Configuracion_CamposExtra cce = _KNInfoPersonalizada.SelectedPage.Tag as PAC_Configuracion_CamposExtra;
            // The entity leaves _Lista and is marked for deletion. The row is only removed when
            // GuardarCambios submits the change set.
            _Lista.Remove(cce);
            // Vamos a la base de datos y lo eliminamos.
            _DC.PAC_Configuracion_CamposExtras.DeleteOnSubmit(cce);
            // Removes the selected page, so SelectedIndex must still point at the page whose Tag
            // was read above.
            _KNInfoPersonalizada.Pages.RemoveAt(_KNInfoPersonalizada.SelectedIndex);
        }

        /// <summary>
        /// Evento llamado cuando se valida algún campo del objeto origen de datos.
        /// Su función es validar, además de los datos por defecto, cada vez que se
        /// cambia algún dato del dicho objeto.
        /// </summary>
        private void InfoExtra_ValidarCampo(object sender, GestorClase.Campo campo, System.ComponentModel.CancelEventArgs e)
        {
            // Runs for every field, but only ValorDefecto is checked; leaving e.Cancel unset
            // accepts the value.
            GestorClase gestor = sender as GestorClase;

            if (campo.Nombre == "ValorDefecto")
            {
                // Si es una lista, comprobamos que el valor por defecto exista en la lista de parámetros.
                if (gestor["Tipo"].Valor.ToString() == Properties.Resources.GestorInfoPer_TipoLista)
                {
                    // For list fields, the default value must appear within the Parametros text;
                    // otherwise the field shows an error and validation is cancelled.
                    if (campo.Valor != null && !gestor["Parametros"].Valor.ToString().Contains(campo.Valor.ToString()))
                    {
                        campo.Error = Properties.Resources.GestorInfoPer_ErrorValorDefectoListaIncorrecto;
                        e.Cancel = true;
                        return;
                    }
                }
                // Si es un texto, comprobamos que la longitud del valor por defecto no supere la solicitada.
                else if (gestor["Tipo"].Valor.ToString() == Properties.Resources.GestorInfoPer_TipoTexto)
                {
                    // For text fields, Parametros is the maximum length, e.g. Parametros "10" and
                    // default "Hello world" (11 characters) is rejected.
                    if (campo.Valor != null && campo.Valor.ToString().Length > int.Parse(gestor["Parametros"].Valor.ToString()))
                    {
                        campo.Error = Properties.Resources.GestorInfoPer_ErrorValorDefectoTextoLongitudSuperada;
                        e.Cancel = true;
                        return;
                    }
                }
            }

            return;
        }

        #endregion

        #region ActualizarTabla

        /// <summary>
        /// Genera un String con las sentencias SET de opciones de sesión
        /// necesarias antes de modificar la tabla.
        /// </summary>
        private string ScriptAsignacionesInicio()
        {
            // Session options sent at the head of each script that ActualizarTabla runs, ending in
            // a GO separator.
            string Script = "SET QUOTED_IDENTIFIER ON\n" +
                            "SET ARITHABORT ON\n" +
                            "SET NUMERIC_ROUNDABORT OFF\n" +
                            "SET CONCAT_NULL_YIELDS_NULL ON\n" +
                            "SET ANSI_NULLS ON\n" +
                            "SET ANSI_PADDING ON\n" +
                            "SET ANSI_WARNINGS ON\n" +
                            "GO\n";

            return Script;
        }

        /// <param name="nombre">Nombre a mostrar en la lista de tablas</param>
        private void ActualizarTabla(string nombre, IList<object> inserts, IList<object> updates, IList<object> deletes)
        {
            // The name passed in is also handed unchanged to the script generators below.
            string NombreTabla = nombre + "_CamposExtra";
            string NombreTablaTmp = "Tmp_" + NombreTabla;

            // Insertamos las sentencias SET iniciales
            string scriptManipulacion = ScriptAsignacionesInicio() + "\nGO\n";

            ///////////////////////////////////////////////////////////////////
            // 4. Borramos columnas eliminadas
            if (deletes != null)
            {
                // Column drops come first, then new columns, then changes, in the order of the
                // lists given. A null list adds nothing.
                foreach (PAC_Configuracion_CamposExtra cce in deletes)
                    scriptManipulacion += cce.GenerarScriptEliminarColumna(nombre, _DC);
            }

            // 5. Creamos columnas nuevas
            if (inserts != null)
            {
                foreach (PAC_Configuracion_CamposExtra cce in inserts)
                    scriptManipulacion += cce.GenerarScriptNuevaColumna(nombre);
            }

            // 6. Alteramos columnas cuyo nombre haya sido cambiado
            if (updates != null)
            {
                foreach (PAC_Configuracion_CamposExtra cce in updates)
                    scriptManipulacion += cce.GenerarScriptModificarColumna(nombre, _DC);
            }

            // Runs inside the caller's TransactionScope when called from GuardarCambios.
            GestionBD.EjecutarScript(_DC, scriptManipulacion);
        }

        #endregion


        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Reloads every field of the entity from the database and rebuilds the pages. Pending
        /// statements are reset, so this should not be called with unsaved changes.
        /// </summary>
        public void EscribirDatosEnControles()
        {
            try
            {
                // This ArgumentNullException is caught by the general handler below and rethrown
                // wrapped in the generic read-error exception.
                if (_Entidad == null || _Entidad.Length == 0)
                    throw new ArgumentNullException();

                if (_DC == null)
                    PGMessageBox.Error(Properties.Resources.GestorInfoPer_ErrorNoDC, Properties.Resources.GestorInfoPer_InformacionPersonalizada);

                // Only the rows whose Tabla matches the entity are loaded, ordered by Orden, the
                // value LeerDatosDeControles writes as each page's 1-based position.
                _Lista = _DC.PAC_Configuracion_CamposExtras.Where(c => c.Tabla == _Entidad).OrderBy(x => x.Orden).ToList();

                // Existing pages are dropped before rebuilding, so calling this again does not
                // duplicate pages.
                _KNInfoPersonalizada.Pages.Clear();

                // Creamos páginas por cada uno de los elementos que devuelve la consulta.
                _OnLoad = true;
                foreach (var campo in _Lista)
                    InsertarCampoEnLista(true, campo);
                _OnLoad = false;

                // Comprobamos si se pueden hacer acciones desde el panel
                if (_KNInfoPersonalizada.Pages.Count > 0)
                {
                    // The first page is selected after loading, so the buttons follow its
                    // SoloLectura flag. With no pages they keep their previous state.
                    _PGControlPanelGestion.BotonEditarEnabled = !(((PAC_Configuracion_CamposExtra)_KNInfoPersonalizada.Pages[0].Tag).SoloLectura);
                    if (_PermiteEliminar)
                        _PGControlPanelGestion.BotonEliminarEnabled = !(((PAC_Configuracion_CamposExtra)_KNInfoPersonalizada.Pages[0].Tag).SoloLectura);
                }

                // Statements collected from the dialog are discarded because the loaded rows now
                // match the database.
                _ListaSentencias = new Dictionary<PAC_Configuracion_CamposExtra, List<string>>();
            }
            catch (SqlException ex)
            {
                // Lanzamos la nueva excepción
                throw new Exception(Properties.Resources.GestorInfoPer_LeerInfoErrorSQL, ex);
            }
            catch (Exception ex)
            {
                // Lanzamos la nueva excepción
                throw new Exception(Properties.Resources.GestorInfoPer_LeerInfoError, ex);
            }
        }

        /// <summary>
        /// Guarda los cambios del campo extra por si luego falla algo se pueda hacer Rollback
        /// </summary>
        public bool GuardarCambios()
        {
            // Column changes and row changes share one transaction. If anything throws before
            // Complete, disposing the scope rolls back the enlisted work.
            try
            {
                using (TransactionScope ts = new TransactionScope())
                {
                    // The change set is read before submitting, since SubmitChanges empties it.
                    ChangeSet cambios = _DC.GetChangeSet();

                    if (cambios.Deletes.Count > 0 || cambios.Updates.Count > 0)
                    {
                        // Deleted and updated fields first get their column scripts, then their
                        // rows are submitted.
                        ActualizarTabla(_Entidad + "_CamposExtra", null, cambios.Updates, cambios.Deletes);
                        _DC.SubmitChanges();
                    }

                    if (cambios.Inserts.Count > 0)
                    {
                        // New rows are submitted first so the database assigns their IDs, which
                        // the column names are built from.
                        _DC.SubmitChanges();

                        foreach (PAC_Configuracion_CamposExtra cce in _DC.PAC_Configuracion_CamposExtras)
                        {
                            // New fields carry the placeholder name set in CrearVentanaCampo,
                            // replaced here by the ID, e.g. ID 17 gives "Campo_17".
                            if (cce.NombreCampo == "nombre_aux")
                                cce.NombreCampo = "Campo_" + cce.ID.ToString();
                        }

                        // The renames are the only updates now pending, so this change set lists
                        // just the new fields. It is passed as the inserts list to create their
                        // columns.
                        cambios = _DC.GetChangeSet();

                        ActualizarTabla(_Entidad + "_CamposExtra", cambios.Updates, null, null);
                        _DC.SubmitChanges();
                    }

                    string Scripts = "";
                    // Runs the dialog statements last, after every column exists under its final
                    // name, each filled with table and column name and followed by GO.
                    foreach (KeyValuePair<PAC_Configuracion_CamposExtra, List<string>> par in _ListaSentencias)
                        foreach (string s in par.Value)
                            Scripts += string.Format(s, _Entidad + "_CamposExtra", par.Key.NombreCampo) + "\nGO\n";

                    if (!string.IsNullOrEmpty(Scripts))
                        GestionBD.EjecutarScript(_DC, Scripts);

                    // Reached only when every step succeeded. Both catch blocks return false and
                    // show the message without completing the scope.
                    ts.Complete();

                    return true;
                }
            }
            catch (SqlException ex)
            {
                PGMessageBox.Error(Properties.Resources.GestorInfoPer_EjecutarCambiosErrorSQL + "\n" + ex.Message, Properties.Resources.GestorInfoPer_EjecutarCambios);
                return false;
            }
            catch (Exception ex)
            {
                PGMessageBox.Error(Properties.Resources.GestorInfoPer_EjecutarCambiosError + "\n" + ex.Message, Properties.Resources.GestorInfoPer_EjecutarCambios);
                return false;
            }
        }

        /// <summary>
        /// Validates only the selected page's editor; with no selection there is nothing to check.
        /// </summary>
        public bool Validar()
        {
            if (_KNInfoPersonalizada.SelectedIndex == -1)
                return true;

            // El control 0 siempre será nuestro gestorClase
            return (_KNInfoPersonalizada.Pages[_KNInfoPersonalizada.SelectedIndex].Controls[0] as GestorClase).ValidarCampos();
        }

        /// <summary>
        /// Controls are read into the entities first, so typed values and page order become pending
        /// updates before the change set is inspected.
        /// </summary>
        public bool HayDatosModificados()
        {
            LeerDatosDeControles();

            ChangeSet cambios = this._DC.GetChangeSet();
            if (cambios.Deletes.Count > 0 || cambios.Inserts.Count > 0 || cambios.Updates.Count > 0)
                return true;

            return false;
        }

        /// <summary>
        /// Reads each page's editor into its entity and stores its position as Orden, e.g. the
        /// third page gets Orden 3, which is how reordering is saved.
        /// </summary>
        public void LeerDatosDeControles()
        {
            for (int i = 0; i < _KNInfoPersonalizada.Pages.Count; i++)
            {
                (_KNInfoPersonalizada.Pages[i].Controls[0] as GestorClase).LeerDatosDeControles();
                (_KNInfoPersonalizada.Pages[i].Tag as PAC_Configuracion_CamposExtra).Orden = i + 1;
            }
        }

        /// <summary>
        /// Crea una lista con los diferentes types de los campos
        /// </summary>
        public static List<PelveBex.ParCombo> CrearListaTiposCampo()
        {
            // Builds seven pairs: the display text comes from resources, the stored value from
            // DaCadenaEnum, in the same form as the Tipo strings compared in InsertarCampoEnLista.
            List<PelveBex.ParCombo> lista = new List<ParCombo>();

            ParCombo item = new ParCombo(Properties.Resources.GestorInfoPer_TipoBooleano,
                PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eBooleano));
            lista.Add(item);

            item = new ParCombo(Properties.Resources.GestorInfoPer_TipoDecimal,
                PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eDecimal));
            lista.Add(item);

            item = new ParCombo(Properties.Resources.GestorInfoPer_TipoEntero,
                PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eEntero));
            lista.Add(item);

            item = new ParCombo(Properties.Resources.Buscadores_Fecha,
                PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eFecha));
            lista.Add(item);

            item = new ParCombo(Properties.Resources.GestorInfoPer_TipoFechaHora,
                PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eFechaHora));
            lista.Add(item);

            item = new ParCombo(Properties.Resources.GestorInfoPer_TipoLista,
                PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eLista));
            lista.Add(item);

            item = new ParCombo(Properties.Resources.GestorInfoPer_TipoTexto,
                PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.eTexto));
            lista.Add(item);

            return lista;
        }

        #endregion

        #region Eventos Componentes

        /// <summary>
        /// Runs before another page is selected. It blocks leaving a page whose values do not
        /// validate and sets the buttons from the incoming field's SoloLectura.
        /// </summary>
        private void _KNInfoPersonalizada_Selecting(object sender, KryptonPageCancelEventArgs e)
        {
            // During loading the pages are being built, so validation and button updates are
            // skipped.
            if (_OnLoad)
                return;

            // Si procede salimos.
            if (e.Index == -1)
                return;

            // Cancelling keeps the user on the current page until its errors are fixed.
            if (!Validar())
                e.Cancel = true;

            _PGControlPanelGestion.BotonEditarEnabled = !((PAC_Configuracion_CamposExtra)e.Item.Tag).SoloLectura;
            if(_PermiteEliminar)
                _PGControlPanelGestion.BotonEliminarEnabled = !((PAC_Configuracion_CamposExtra)e.Item.Tag).SoloLectura;
        }

        /// <summary>
        /// Copies the sender editor's controls back into its bound entity once it has been
        /// validated.
        /// </summary>
        private void _GCInfoCampo_Validated(object sender, EventArgs e)
        {
            (sender as GestorClase).LeerDatosDeControles();
        }

        /// <summary>
        /// Tooltips take their text from ToolTipBody, which InsertarCampoEnLista fills from the
        /// field description.
        /// </summary>
        private void pgControlPanelGestion1_Load(object sender, EventArgs e)
        {
            _PGControlPanelGestion.Titulo = Properties.Resources.TituloConfiguracion;
            _KNInfoPersonalizada.ToolTips.AllowPageToolTips = true;
            _KNInfoPersonalizada.ToolTips.MapExtraText = MapKryptonPageText.None;
            _KNInfoPersonalizada.ToolTips.MapText = MapKryptonPageText.ToolTipBody;
        }

        /// <summary>
        /// After confirmation the field is removed from the pages and marked for deletion. Its
        /// pending dialog statements are dropped so they are not run against a removed column.
        /// </summary>
        private void pgControlPanelGestion1_BotonEliminarPulsado(object sender)
        {
            if (_KNInfoPersonalizada.SelectedPage == null)
                return;

            PAC_Configuracion_CamposExtra cce = _KNInfoPersonalizada.SelectedPage.Tag as PAC_Configuracion_CamposExtra;
            if (PGMessageBox.Preguntar(Properties.Resources.GestorInfoPersonalizada_DeseaContinuarYEliminarElCampoSeleccionado, Properties.Resources.GestorInfoPer_TituloGestion))
            {
                EliminarCampo();

                // Eliminamos del diccionario la tabla correspondiente
                _ListaSentencias.Remove(cce);
            }
        }

        /// <summary>
        /// An empty entity has no label, which CrearVentanaCampo takes as the sign of a new field.
        /// </summary>
        private void pgControlPanelGestion1_BotonNuevoPulsado(object sender)
        {
            if (_DC == null)
                return;

            CrearVentanaCampo(new PAC_Configuracion_CamposExtra());
        }

        /// <summary>
        /// Edits the entity behind the selected page; the same dialog is used as for new fields.
        /// </summary>
        private void _PGControlPanelGestion_BotonEditarPulsado(object sender)
        {
            if (_KNInfoPersonalizada.SelectedPage == null)
                return;
            if (_DC == null)
                return;

            CrearVentanaCampo(_KNInfoPersonalizada.SelectedPage.Tag as PAC_Configuracion_CamposExtra);
        }

        /// <summary>
        /// Moves the selected page one place down by removing and reinserting it. The new order is
        /// stored in Orden the next time LeerDatosDeControles runs.
        /// </summary>
        private void _PGControlPanelGestion_BotonBajarPulsado(object sender)
        {
            int indice = _KNInfoPersonalizada.SelectedIndex;
            // Si está en su última posicion no hacemos nada
            if (indice == _KNInfoPersonalizada.Pages.Count - 1)
                return;

            KryptonPage pag = _KNInfoPersonalizada.SelectedPage;
            _KNInfoPersonalizada.Pages.RemoveAt(indice);
            _KNInfoPersonalizada.Pages.Insert(indice + 1, pag);
            _KNInfoPersonalizada.SelectedIndex = indice + 1;
            _KNInfoPersonalizada.Refresh();
        }

        /// <summary>
        /// Moves the selected page one place up. An index of 0 or -1 leaves the pages as they are.
        /// </summary>
        private void _PGControlPanelGestion_BotonSubirPulsado(object sender)
        {
            int indice = _KNInfoPersonalizada.SelectedIndex;
            // Si está en su primera posicion no hacemos nada
            if (indice <= 0)
                return;

            KryptonPage pag = _KNInfoPersonalizada.SelectedPage;
            _KNInfoPersonalizada.Pages.RemoveAt(indice);
            _KNInfoPersonalizada.Pages.Insert(indice - 1, pag);
            _KNInfoPersonalizada.SelectedIndex = indice - 1;
            _KNInfoPersonalizada.Refresh();
        }

        /// <summary>
        /// Opens the field dialog for a new or existing entity, then updates the pages, the data
        /// context and the pending statements when the user accepts.
        /// </summary>
        private void CrearVentanaCampo(PAC_Configuracion_CamposExtra cce)
        {
            // Cuando estemos editando no queremos que nos salgan mensajes de error
            // a causa de que el nombre ya exista (era él mismo)
            bool nuevo;
            try
            {
                // A field counts as new when its label is null or empty.
                nuevo = cce.Etiqueta == null || cce.Etiqueta.Length == 0;

                // Instanciamos la ventana que define un campo
                FEditarCampo ventanaCampoPrincipal = new FEditarCampo();
                // Declaramos la ventana modal que la mostrará.
                PGDialogoModal dialogoVentanaCampo = new PGDialogoModal();

                // Asignamos propiedades
                ventanaCampoPrincipal.Cce = cce;

                // Cogemos la lista de etiquetas
                List<string> lista = (from c in _Lista
                                      select c.Etiqueta).ToList();

                // Una vez cogida la lista, tenemos que borrar el que estamos editando
                // (para no generar falso positivo de etiqueta repetida)
                lista.Remove(cce.Etiqueta);
                // The list excludes the edited field's own label, so keeping the same name is not
                // reported as a duplicate.
                ventanaCampoPrincipal.ListaEtiquetas = lista;

                // Acceptance is refused while the dialog content does not validate; once valid,
                // its values are read into the entity.
                dialogoVentanaCampo.OnAceptar += new PGDialogoModal.Delegate_General(VentanaCampo_OnAceptar);

                if (dialogoVentanaCampo.Mostrar(Properties.Resources.GestorInfoPer_TituloNuevoCampo, "", ventanaCampoPrincipal))
                {
                    // No queremos guardarlo si ya lo estamos editando
                    if (nuevo)
                    {
                        // New fields start editable with no default, under a placeholder column
                        // name that GuardarCambios swaps for one built from the assigned ID.
                        cce.SoloLectura = false;
                        cce.Tabla = _Entidad;
                        cce.ValorDefecto = null;
                        cce.NombreCampo = "nombre_aux";
                        _DC.PAC_Configuracion_CamposExtras.InsertOnSubmit(cce);

                        _Lista.Add(cce);
                    }

                    // Creamos la página
                    InsertarCampoEnLista(nuevo, cce);
                    // New pages are added last, so the last index selects the field just created.
                    if (nuevo)
                        _KNInfoPersonalizada.SelectedIndex = _KNInfoPersonalizada.Pages.Count - 1;

                    // Statements from several edits of the same field accumulate in order under
                    // that entity.
                    if (ventanaCampoPrincipal.ListaActualizacionesSQL.Count > 0)
                    {
                        if (_ListaSentencias.ContainsKey(cce))
                            _ListaSentencias[cce].AddRange(ventanaCampoPrincipal.ListaActualizacionesSQL);
                        else
                            _ListaSentencias[cce] = ventanaCampoPrincipal.ListaActualizacionesSQL;
                    }
                }

                dialogoVentanaCampo.Dispose();
            }
            catch
            {
                // Any failure while building or showing the dialog shows a single generic error,
                // and the entity may have been partly changed.
                PGMessageBox.Error(Properties.Resources.ErrorVentanaCampo, Properties.Resources.GestorInfoPer_InformacionPersonalizada);
            }
        }

        /// <summary>
        /// Returning false keeps the modal dialog open.
        /// </summary>
        private bool VentanaCampo_OnAceptar(object sender)
        {
            FEditarCampo control = (sender as PGDialogoModal).Control as FEditarCampo;

            if (!control.Validar())
                return false;

            control.LeerDatosDeControles();
            return true;
        }
        #endregion


    }
}
