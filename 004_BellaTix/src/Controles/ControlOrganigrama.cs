/*
 * Shows a tree of presence groups on the left and, for the selected node, a grid on the right
 * listing its child groups and then its workers, plus an email and time box for a responsible
 * worker. CargarInfoArbolGrupos has to run first: it stores the caller's group list and client
 * container, which the menus, dialogs and duplicate-name checks rely on later. Creating, deleting
 * and editing go through NuevoGrupo, EliminarGrupo and EditarGrupo. Create and delete raise an
 * event so the host can persist the change, and all three then update the shared list, the tree
 * and the grid. The up and down buttons move a group row and its tree node together. Email and
 * time edits are written into the selected worker link and announced through OnGrupoEditado.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelveBex;
using PelveBex.Controles;

using BD;
using PelveBex.ArbolGenerico;
using ComponentFactory.Krypton.Toolkit;



namespace BellaTix.Controles
{
    //
    // Esta clase engloba un control 'organigrama' de grupo, cuyo elemento raiz es un grupo
    //
    // Contiene:
    //  Izquierda
    //    - Árbol de grupos.
    //  Derecha
    //    - Información del nodo seleccionado
    //      - Lista ordenada de grupos hijo
    //      - Trabajadores asociados al grupo
    //  Correo y hora de envío del responsable del grupo seleccionado
    //
    public class ControlOrganigrama : UserControl
    {
        // Eventos de grupo
        public event EventHandler<GroupListChangedEventArgs> OnGrupoEliminado;
        /// <summary>
        /// Like OnGrupoEliminado, this event needs a subscriber. Without one, NuevoGrupo throws
        /// after the dialog is accepted but before the list, tree or grid change.
        /// </summary>
        public event EventHandler<GroupListChangedEventArgs> OnGrupoNuevo;
        /// <summary>
        /// Optional event. It is raised only when the responsible worker's email or time changes,
        /// not by EditarGrupo.
        /// </summary>
        public event EventHandler<GroupListChangedEventArgs> OnGrupoEditado;

        /// <summary>
        /// Set only when a responsible worker row is selected, to the group whose ID matches that
        /// worker's IDGrupo. It is the argument of OnGrupoEditado.
        /// </summary>
        BD.PREA_Grupo GrupoSeleccionado = null;

        /// <summary>
        /// The last worker link picked in the grid. The email box and time picker write into it.
        /// </summary>
        BD.PREA_Grupo_Trabajador TrabajadorSeleccionado = null;

        /// <summary>
        /// When false, the email and time box stays hidden even for responsible workers.
        /// </summary>
        [DisplayName("InformacionExtendida")]
        [Category("Atributos Básicos")]
        public bool InformacionExtendida { get; set; }

        /// <summary>
        /// This is the caller's own list, assigned by reference. NuevoGrupo and EliminarGrupo add
        /// to and remove from it, and the duplicate-name check reads it.
        /// </summary>
        List<PREA_Grupo> _ListaGrupos = null;

        /// <summary>
        /// Builds the composite icons in the context menu, so it must be set before the menu opens.
        /// </summary>
        public PGIContenedorCliente ContenedorCliente { get; set; }

        public ControlOrganigrama()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Needs an earlier CargarInfoArbolGrupos call because it clears _ListaGrupos, which also
        /// empties the caller's list. It then reloads with a new empty list, so the control stops
        /// sharing the old one.
        /// </summary>
        public void LimpiarArbolGrupos(PGIContenedorCliente contenedorCliente)
        {
            _ListaGrupos.Clear();
            _DGVGrupos.Rows.Clear();
            CargarInfoArbolGrupos(contenedorCliente, new List<BD.PREA_Grupo>());
        }

        /// <summary>
        /// Configures the tree by PREA_Grupo property names: ID, parent object, text, description
        /// and position. The tree builds the hierarchy and sibling order from these.
        /// </summary>
        public void CargarInfoArbolGrupos(PGIContenedorCliente contenedorCliente, List<BD.PREA_Grupo> listaGrupos)
        {
            ContenedorCliente = contenedorCliente;
            _ListaGrupos = listaGrupos;

            // Imagen.
            ImageList lista = new ImageList();
            lista.ImageSize = new Size(20, 20);
            lista.ColorDepth = ColorDepth.Depth32Bit;
            lista.Images.Add("Carpeta", PGUtilidades.GenerarBitmapDeImagen(PelveBex.Properties.Resources.Carpeta, new Size(20, 20)));

            Dictionary<object, int> AsignacionImagenes = new Dictionary<object, int>();
            // Every group maps to index 0, which is the only image in the list ("Carpeta").
            foreach (PREA_Grupo grupoIt in _ListaGrupos) AsignacionImagenes[grupoIt] = 0; //Todos con imagen de carpeta

            _ArbolGrupos.CampoID = "ID";
            _ArbolGrupos.CampoObjetoPadre = "IDGrupoPadrePREA_Grupo";
            _ArbolGrupos.CampoTexto = "Nombre";
            _ArbolGrupos.CampoDescripcion = "Descripcion";
            _ArbolGrupos.CampoPosicion = "Posicion";
            // The Campo properties must be set before this call, because the tree reads each
            // object's fields by those names.
            _ArbolGrupos.SetNodos(typeof(BD.PREA_Grupo), _ListaGrupos.Cast<object>().ToList(), lista, AsignacionImagenes);
            _ArbolGrupos.PermitirDragNDrop = true;
            _ArbolGrupos.EscribirDatosEnControl();

            _ArbolGrupos.ComprimirArbol();

            // If the tree ends up with a selected node, the right panel is filled at once.
            // Otherwise the grid is left as it was.
            if (_ArbolGrupos.NodoSeleccionado != null)
                MostrarInfoNodo(_ArbolGrupos.NodoSeleccionado);
        }

        /// <summary>
        /// A left click both refreshes the right panel and opens the group context menu.
        /// </summary>
        private void _ArbolGrupos_RatonBotonIzquierdo(object sender, MouseEventArgs e)
        {
            MostrarInfoNodo(_ArbolGrupos.NodoSeleccionado);
            MostrarMenuContextualGrupos();
        }

        /// <summary>
        /// Rebuilt on every call, so the enabled state reflects the current read-only flag and
        /// selection. New is disabled only by read-only; Delete and Edit also need a selected node.
        /// </summary>
        private void MostrarMenuContextualGrupos()
        {
            KryptonContextMenuItems itemPrincipal;
            KryptonContextMenuItem item = null;
            Size sz = new Size(32, 32);

            _MenuGrupos.Items.Clear();
            _MenuGrupos.Items.Add(itemPrincipal = new KryptonContextMenuItems());

            itemPrincipal.Items.Add(new KryptonContextMenuHeading(BellaTix.Properties.Resources.FConfiguracion_GestionDeGruposDePresencia));

            item = PGUtilidades.CrearMenuItem(BellaTix.Properties.Resources.FConfiguracion_NuevoGrupo, BellaTix.Properties.Resources.FConfiguracion_CreaUnNuevoGrupoDePresenciaQueSeraHijoDelNodoS_Etc,
                           ContenedorCliente.CrearIconoCompuesto(PelveBex.Properties.Resources.Carpeta, PGTipoIcono.Nuevo, sz), null, ItemNuevoGrupo_Click);
            if (_ArbolGrupos.SoloLectura)
                item.Enabled = false;
            itemPrincipal.Items.Add(item);

            item = PGUtilidades.CrearMenuItem(BellaTix.Properties.Resources.FConfiguracion_EliminarGrupo, BellaTix.Properties.Resources.FConfiguracion_EliminaElGrupoDePresenciaSeleccionado,
                            ContenedorCliente.CrearIconoCompuesto(PelveBex.Properties.Resources.Carpeta, PGTipoIcono.EliminarListaConMapa, sz), null, ItemEliminarGrupo_Click); ;
            if ((_ArbolGrupos.SoloLectura == true) || (_ArbolGrupos.NodoSeleccionado == null))
                item.Enabled = false;
            itemPrincipal.Items.Add(item);

            item = PGUtilidades.CrearMenuItem(BellaTix.Properties.Resources.FConfiguracion_EditarGrupo, BellaTix.Properties.Resources.FConfiguracion_PermiteModificarElNombreYLaDescripcionDelGrupo_Etc,
                         ContenedorCliente.CrearIconoCompuesto(PelveBex.Properties.Resources.Carpeta, PGTipoIcono.Editar, sz), null, ItemEditarGrupo_Click);
            if ((_ArbolGrupos.SoloLectura == true) || (_ArbolGrupos.NodoSeleccionado == null))
                item.Enabled = false;
            itemPrincipal.Items.Add(item);

            _MenuGrupos.Show(this);
        }

        private void ItemEditarGrupo_Click(object sender, EventArgs e)
        {
            if (_ArbolGrupos.NodoSeleccionado == null) return;

            PREA_Grupo grupo = _ArbolGrupos.NodoSeleccionado.Tag as PREA_Grupo;
            EditarGrupo(grupo);
        }

        private void ItemEliminarGrupo_Click(object sender, EventArgs e)
        {
            if (_ArbolGrupos.NodoSeleccionado == null) return;

            PREA_Grupo grupo = _ArbolGrupos.NodoSeleccionado.Tag as PREA_Grupo;
            EliminarGrupo(grupo);
        }

        private void ItemNuevoGrupo_Click(object sender, EventArgs e)
        {
            // Unlike the panel's New button, this menu item does nothing when no node is selected;
            // it does not fall back to the root.
            if (_ArbolGrupos.NodoSeleccionado == null) return;

            PREA_Grupo grupoSeleccionado = _ArbolGrupos.NodoSeleccionado.Tag as PREA_Grupo;
            NuevoGrupo(grupoSeleccionado);
        }

        private void _ArbolGrupos_DespuesSeleccionNodo(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null) return;

            PREA_Grupo grupo = e.Node.Tag as PREA_Grupo;

            MostrarInfoNodo(e.Node);
        }

        /// <summary>
        /// Fills the grid with child groups sorted by Posicion first, then the workers. The up and
        /// down buttons and InsertarFilaGrupoPresencia depend on group rows always coming before
        /// worker rows.
        /// </summary>
        private void MostrarInfoNodo(TreeNode nodo)
        {
            int index;
            _DGVGrupos.Rows.Clear();

            // Hidden on every refresh. It only reappears when a responsible worker row is
            // selected.
            groupBoxEnvioCorreo.Visible = false;
            if (nodo == null) return;
            PREA_Grupo grupo = nodo.Tag as PREA_Grupo;

            // Insertar grupos hijo
            foreach (PREA_Grupo hijo in grupo.PREA_Grupo_PREA_Grupos.OrderBy(x => x.Posicion))
                InsertarFilaGrupoPresencia(hijo, null);

            // Insertar trabajadores
            {
                foreach (PREA_Grupo_Trabajador g_t in grupo.PREA_Grupo_Trabajadors)
                {
                    // Skips workers with no presence profile and no access record carrying
                    // IDPerfil. For example, a worker whose PerfilPresenciaAsociado and
                    // ACC_Persona.IDPerfil are both null is not listed.
                    if ((g_t.TRA_Trabajador.PerfilPresenciaAsociado == null) && ((g_t.TRA_Trabajador.PAC_Persona.ACC_Persona is null) || (g_t.TRA_Trabajador.PAC_Persona.ACC_Persona.IDPerfil is null))) continue;
                    // Rows.Add(1) appends one empty row and returns its index, which the helper
                    // then fills.
                    index = _DGVGrupos.Rows.Add(1);
                    InsertarFilaTrabajadoresGrupo(g_t, index);
                }
            }
        }

        // Relacionado con la presentación de datos del panel derecho
        private void InsertarFilaTrabajadoresGrupo(BD.PREA_Grupo_Trabajador t, int indice)
        {
            // The row Tag holds the link itself. The button handlers tell worker rows from group
            // rows by the type of the Tag.
            DataGridViewRow fila = _DGVGrupos.Rows[indice];

            fila.Tag = t;
            fila.Cells[Col_Grupos_Imagen.Index].Value = PGUtilidades.GenerarBitmapDeImagen(BellaTix.Properties.Resources.Apartado_Trabajador, new Size(20, 20));
            string texto = t.TRA_Trabajador.PAC_Persona.NombreCompleto;
            // Responsible workers get a localized suffix after the full name.
            if (t.EsResponsable == true)
                texto = texto + " (" + BellaTix.Properties.Resources.FConfiguracion_ResponsableDelGrupo + ")";
            fila.Cells[Col_Grupos_Nombre.Index].Value = texto;
        }

        /// <summary>
        /// With a null index it appends a new row and then moves it to the end of the group block.
        /// With an index it rewrites that existing row in place, which is how EditarGrupo uses it.
        /// </summary>
        private void InsertarFilaGrupoPresencia(BD.PREA_Grupo g, int? indice)
        {
            DataGridViewRow fila;
            if (indice == null)
                fila = _DGVGrupos.Rows[_DGVGrupos.Rows.Add(1)];
            else
                fila = _DGVGrupos.Rows[indice.Value];

            fila.Tag = g;
            fila.Cells[Col_Grupos_Imagen.Index].Value = PGUtilidades.GenerarBitmapDeImagen(PelveBex.Properties.Resources.Carpeta, new Size(20, 20));
            fila.Cells[Col_Grupos_Nombre.Index].Value = g.Nombre;

            if (indice == null) // Se acaba de insertar: recolocar
            {
                // Finds the first non-group row; if every row is a group, indice ends on the last
                // row. Example: for [G1, G2, W1, Gnew] the loop stops at W1 (index 2), and Gnew
                // moves from 3 to 2. For [G1, G2, Gnew], indice is 2 = Count-1, so nothing moves.
                indice = 0;
                foreach (DataGridViewRow f in _DGVGrupos.Rows)
                {
                    indice = f.Index;
                    if (!(f.Tag is BD.PREA_Grupo)) break;
                }

                // Mover la recién insertada
                if (indice == _DGVGrupos.Rows.Count - 1)
                    return; // Nada que hacer

                _DGVGrupos.Rows.RemoveAt(fila.Index);
                _DGVGrupos.Rows.Insert(indice.Value, fila);
            }
        }

        /// <summary>
        /// With nothing selected, the new group hangs from the root node.
        /// </summary>
        private void _PanelGrupos_BotonNuevoPulsado(object sender)
        {
            PREA_Grupo grupoSeleccionado;
            if (_ArbolGrupos.NodoSeleccionado == null)
                grupoSeleccionado = _ArbolGrupos.NodoRaiz.Tag as BD.PREA_Grupo;
            else
                grupoSeleccionado = _ArbolGrupos.NodoSeleccionado.Tag as PREA_Grupo;

            NuevoGrupo(grupoSeleccionado);
        }

        /// <summary>
        /// Acts on the grid's current row. Worker rows are refused with a message rather than
        /// deleted.
        /// </summary>
        private void _PanelGrupos_BotonEliminarPulsado(object sender)
        {
            if (_DGVGrupos.CurrentRow == null) return;
            if (_DGVGrupos.CurrentRow.Index < 0) return;
            if (!(_DGVGrupos.CurrentRow.Tag is PREA_Grupo))
            {
                PelveBex.PGMessageBox.Avisar(BellaTix.Properties.Resources.FConfiguracion_NoSePuedenEliminarLosTrabajadoresAsignadosAEst_Etc + "\n" +
                                            BellaTix.Properties.Resources.FConfiguracion_SiDeseaEliminarLaAsociacionDelTrabajadorYElGru_Etc);
                return;
            }

            PREA_Grupo g = _DGVGrupos.CurrentRow.Tag as PREA_Grupo;
            EliminarGrupo(g);
        }

        private void _PanelGrupos_BotonEditarPulsado(object sender)
        {
            if (_DGVGrupos.CurrentRow == null) return;
            if (_DGVGrupos.CurrentRow.Index < 0) return;
            if (!(_DGVGrupos.CurrentRow.Tag is PREA_Grupo))
            {
                PelveBex.PGMessageBox.Avisar(BellaTix.Properties.Resources.FConfiguracion_NoSePuedenEditarLosTrabajadoresAsignadosAEsteG_Etc + "\n" +
                                            BellaTix.Properties.Resources.FConfiguracion_SiDeseaEliminarLaAsociacionDelTrabajadorYElGru_Etc);
                return;
            }

            PREA_Grupo g = _DGVGrupos.CurrentRow.Tag as PREA_Grupo;
            EditarGrupo(g);
        }

        /// <summary>
        /// Moving down needs a selected group row that is not the last row and has a group row
        /// below it, so a group never crosses into the worker block. The tree node moves first,
        /// then the grid rows are swapped.
        /// </summary>
        private void _PanelGrupos_BotonBajarPulsado(object sender)
        {
            if (_DGVGrupos.SelectedRows.Count == 0) return;
            if ((_DGVGrupos.SelectedRows[0].Tag is PREA_Grupo) == false) return;
            if (_DGVGrupos.SelectedRows[0].Index == _DGVGrupos.RowCount - 1) return;
            if ((_DGVGrupos.Rows[_DGVGrupos.SelectedRows[0].Index + 1].Tag is PREA_Grupo) == false) return;
            int fila_origen = _DGVGrupos.SelectedRows[0].Index;

            _ArbolGrupos.BajarNodo(_ArbolGrupos.BuscarObjetoEnArbol(_DGVGrupos.SelectedRows[0].Tag as PREA_Grupo));
            IntercambiarGrupos(fila_origen, fila_origen + 1);
        }

        /// <summary>
        /// A group row above index 0 always has a group above it, because groups precede workers.
        /// So the only guards needed are position and type.
        /// </summary>
        private void _PanelGrupos_BotonSubirPulsado(object sender)
        {
            if (_DGVGrupos.SelectedRows.Count == 0) return;
            if (_DGVGrupos.SelectedRows[0].Index == 0) return;
            if ((_DGVGrupos.SelectedRows[0].Tag is PREA_Grupo) == false) return;
            int fila_origen = _DGVGrupos.SelectedRows[0].Index;

            _ArbolGrupos.SubirNodo(_ArbolGrupos.BuscarObjetoEnArbol(_DGVGrupos.SelectedRows[0].Tag as PREA_Grupo));
            IntercambiarGrupos(fila_origen, fila_origen - 1);


        }

        // NO ES EL INTERCAMBIO 'INTELIGENTE' porque solo se puede intercambiar los de tipo grupo
        private void IntercambiarGrupos(int fila_origen, int fila_destino)
        {
            DataGridViewRow fila = _DGVGrupos.Rows[fila_destino];
            _DGVGrupos.Rows.RemoveAt(fila_destino);
            _DGVGrupos.Rows.Insert(fila_origen, fila);
            _DGVGrupos.ClearSelection();
            _DGVGrupos.Rows[fila_destino].Selected = true;
        }

        // VISOR GRUPO PRESENCIA 
        private bool MostrarVentanaEdicionGrupo(BD.PREA_Grupo grupo, bool nuevo)
        {

            GestorClase gc = new GestorClase();
            gc.OrigenDatos = (new GestorClase.OrigenDatos_Objeto(typeof(PREA_Grupo), grupo));
            gc.RegenerarConfiguracionDefecto();

            gc["ID"].Visible = false;
            gc["IDGrupoPadre"].Visible = false;
            gc["Posicion"].Visible = false;

            gc["Nombre"].Etiqueta = BellaTix.Properties.Resources.Entidad_PerfilPresencia_Nombre;
            gc["Nombre"].TextoAyuda = BellaTix.Properties.Resources.FConfiguracion_NombrePorElQueSeIdentificaraAlGrupoDePresencia;

            gc["Descripcion"].Etiqueta = BellaTix.Properties.Resources.Entidad_PerfilPresencia_Descripcion;
            gc["Descripcion"].TextoAyuda = BellaTix.Properties.Resources.FConfiguracion_BreveDescripcionDelGrupoParaAyudarASuIdenficac_Etc;

            string titulo = null;
            if (nuevo == true)
                titulo = BellaTix.Properties.Resources.FConfiguracion_NuevoGrupoDePresencia;
            else
                titulo = BellaTix.Properties.Resources.FConfiguracion_EditandoGrupoDePresencia;

            PGDialogoModal dm = new PGDialogoModal();
            dm.OnAceptar += GrupoPresencia_OnAceptar;
            bool ret = dm.Mostrar(titulo, "", gc);
            // The dialog is disposed as soon as Mostrar returns, so ret is the only thing kept
            // from it.
            dm.Dispose();

            return ret;
        }

        /// <summary>
        /// A false return rejects the acceptance. The name check ignores case and excludes the
        /// edited group itself: a new "Ventas" is refused if "VENTAS" exists, but renaming a group
        /// to its own name in another case is allowed.
        /// </summary>
        private bool GrupoPresencia_OnAceptar(object sender)
        {
            GestorClase gc = ((sender as PGDialogoModal).Control as GestorClase);
            if (gc.ValidarCampos() == false) return false;
            PREA_Grupo g = gc.Objeto as PREA_Grupo;
            if (_ListaGrupos.Any(x => x != g && x.Nombre.ToUpper() == gc["Nombre"].Valor.ToString().ToUpper()) == true)
            {
                gc["Nombre"].Error = BellaTix.Properties.Resources.FConfiguracion_YaExisteUnGrupoDePresenciaConEseNombre;
                return false;
            }

            // Controls are read back into the object only after both checks pass.
            gc.LeerDatosDeControles();


            return true;
        }

        /// <summary>
        /// The parent is assigned only after the dialog is accepted. The event fires before the
        /// group is added to _ListaGrupos, the tree and the grid.
        /// </summary>
        private void NuevoGrupo(PREA_Grupo padre)
        {
            PREA_Grupo grupo = new PREA_Grupo();

            if (MostrarVentanaEdicionGrupo(grupo, true) == true)
            {
                grupo.IDGrupoPadrePREA_Grupo = padre;

                if (OnGrupoNuevo != null)
                    OnGrupoNuevo(this, new GroupListChangedEventArgs(grupo));
                else
                    throw new Exception("¡Debe gestionar los eventos de mmodificacion de listas de grupos!");

                _ListaGrupos.Add(grupo);

                _ArbolGrupos.InsertarObjeto(grupo, "Carpeta", PGArbolGenerico.TipoRepintado.NodoSeleccionado);
                InsertarFilaGrupoPresencia(grupo, null);
            }
        }

        /// <summary>
        /// Asks for confirmation first. TieneTrabajadoresAsociados(true) then blocks removal, and
        /// the message refers to the group or its child groups.
        /// </summary>
        private void EliminarGrupo(PREA_Grupo g)
        {
            if (PelveBex.PGMessageBox.Preguntar(BellaTix.Properties.Resources.FConfiguracion_EstaAccionEliminaraElGrupoSeleccionadoYTodosSu_Etc) == false) return;

            if (g.TieneTrabajadoresAsociados(true) == true)
            {
                PelveBex.PGMessageBox.Avisar(BellaTix.Properties.Resources.FConfiguracion_ElGrupoSeleccionadoOAlgunoDeSusGruposHijoTiene_Etc);
                return;
            }

            // The host is told before anything local changes, so a throwing handler leaves the
            // list, grid and tree untouched.
            if (OnGrupoEliminado != null)
                OnGrupoEliminado(this, new GroupListChangedEventArgs(g));
            else
                throw new Exception("¡Debe gestionar los eventos de mmodificacion de listas de grupos!");

            _ListaGrupos.Remove(g);
            // Removes whichever grid row is current. When called from the panel's Delete button,
            // that is the row of g.
            if (_DGVGrupos.CurrentRow != null)
                _DGVGrupos.Rows.Remove(_DGVGrupos.CurrentRow);


            _ArbolGrupos.EliminarObjeto(g);
        }

        /// <summary>
        /// After an accepted edit, the tree node is refreshed and the first grid row tagged with g
        /// is rewritten in place by index.
        /// </summary>
        private void EditarGrupo(PREA_Grupo g)
        {
            if (MostrarVentanaEdicionGrupo(g, false) == true)
            {
                _ArbolGrupos.ActualizarObjetoEnArbol(g);

                foreach (DataGridViewRow fila in _DGVGrupos.Rows)
                    if (fila.Tag == g)
                    {
                        InsertarFilaGrupoPresencia(g, fila.Index);
                        break;
                    }
            }
        }

        private void _ArbolGrupos_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty text is ignored, so clearing the box does not clear the stored email. When the
        /// selection handler loads the same stored value, the equality check prevents a write and
        /// an event.
        /// </summary>
        private void textBoxEmail_TextChanged(object sender, EventArgs e)
        {
            if (GrupoSeleccionado == null)
                return;

            if (TrabajadorSeleccionado.Email == textBoxEmail.Text || String.IsNullOrEmpty(textBoxEmail.Text))
                return;

            TrabajadorSeleccionado.Email = textBoxEmail.Text;

            if (OnGrupoEditado != null)
                OnGrupoEditado(this, new GroupListChangedEventArgs(GrupoSeleccionado));
        }

        /// <summary>
        /// If the value already matches the stored time, nothing is written and no event is raised.
        /// This covers the programmatic set in the selection handler.
        /// </summary>
        private void timePickerHora_ValueChanged(object sender, EventArgs e)
        {
            if (TrabajadorSeleccionado == null)
                return;

            if (TrabajadorSeleccionado.Hora == (sender as KryptonDateTimePicker).Value)
                return;

            TrabajadorSeleccionado.Hora = (sender as KryptonDateTimePicker).Value;

            if (OnGrupoEditado != null)
                OnGrupoEditado(this, new GroupListChangedEventArgs(GrupoSeleccionado));
        }

        /// <summary>
        /// The box shows only for a responsible worker when InformacionExtendida is true. Single
        /// throws if no group, or more than one, in _ListaGrupos has the worker's IDGrupo.
        /// </summary>
        private void _DGVGrupos_OnGrupoSeleccionado(object sender, GrupoEventArgs e)
        {
            if (!(e.SelectedObject is PREA_Grupo_Trabajador))
            {
                groupBoxEnvioCorreo.Visible = false;
                return;
            }

            TrabajadorSeleccionado = e.SelectedObject as PREA_Grupo_Trabajador;
            groupBoxEnvioCorreo.Visible = this.InformacionExtendida && TrabajadorSeleccionado.EsResponsable;

            if (!TrabajadorSeleccionado.EsResponsable)
                return;
            GrupoSeleccionado = _ListaGrupos?.Single(x => x.ID == TrabajadorSeleccionado.IDGrupo);

            textBoxEmail.Text = (TrabajadorSeleccionado.Email ?? "").Trim(); ;

            // When the link has no stored time, the picker keeps its previous value.
            if (TrabajadorSeleccionado.Hora.HasValue)
                timePickerHora.Value = TrabajadorSeleccionado.Hora.Value;
        }

        /// <summary>
        /// The grid selection event is wired here at Load, not in InitializeComponent.
        /// </summary>
        private void COrganigrama_Load(object sender, EventArgs e)
        {
            _DGVGrupos.OnGrupoSeleccionado += _DGVGrupos_OnGrupoSeleccionado;
        }

        #region Código generado por el Diseñador

        private System.ComponentModel.IContainer components = null;
        private PelveBex.PGControlPanelGestion _Panel;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private PelveBex.ArbolGenerico.PGArbolGenerico _ArbolGrupos;
        private PelveBex.PGControlPanelGestion _PanelGrupos;
        private PelveBex.Controles.PGDataGridEnPanel _DGVGrupos;
        private System.Windows.Forms.DataGridViewImageColumn Col_Grupos_Imagen;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_Grupos_Nombre;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu _MenuGrupos;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBoxEnvioCorreo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker timePickerHora;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox textBoxEmail;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// _Panel holds the split container, with the tree in Panel1 and _PanelGrupos (containing
        /// the grid) in Panel2. The email box is added to the control beside _Panel. The tree,
        /// panel button, email and time handlers are all wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlOrganigrama));
            this._MenuGrupos = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this._Panel = new PelveBex.PGControlPanelGestion();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this._ArbolGrupos = new PelveBex.ArbolGenerico.PGArbolGenerico();
            this._PanelGrupos = new PelveBex.PGControlPanelGestion();
            this._DGVGrupos = new PelveBex.Controles.PGDataGridEnPanel();
            this.Col_Grupos_Imagen = new System.Windows.Forms.DataGridViewImageColumn();
            this.Col_Grupos_Nombre = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.groupBoxEnvioCorreo = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.timePickerHora = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.textBoxEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this._Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this._PanelGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._DGVGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxEnvioCorreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxEnvioCorreo.Panel)).BeginInit();
            this.groupBoxEnvioCorreo.Panel.SuspendLayout();
            this.groupBoxEnvioCorreo.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Panel
            // 
            resources.ApplyResources(this._Panel, "_Panel");
            this._Panel.BackColor = System.Drawing.Color.Transparent;
            this._Panel.BotonBajarEnabled = true;
            this._Panel.BotonBajarVisible = false;
            this._Panel.BotonEditarEnabled = true;
            this._Panel.BotonEditarVisible = false;
            this._Panel.BotonEliminarEnabled = true;
            this._Panel.BotonEliminarVisible = false;
            this._Panel.BotonExtra1Enabled = true;
            this._Panel.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("_Panel.BotonExtra1Imagen")));
            this._Panel.BotonExtra1Visible = false;
            this._Panel.BotonExtra2Enabled = true;
            this._Panel.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("_Panel.BotonExtra2Imagen")));
            this._Panel.BotonExtra2Visible = false;
            this._Panel.BotonNuevoEnabled = true;
            this._Panel.BotonNuevoVisible = false;
            this._Panel.BotonSubirEnabled = true;
            this._Panel.BotonSubirVisible = false;
            this._Panel.Controls.Add(this.kryptonSplitContainer1);
            this._Panel.Imagen = null;
            this._Panel.Name = "_Panel";
            this._Panel.SoloLectura = false;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.kryptonSplitContainer1, "kryptonSplitContainer1");
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this._ArbolGrupos);
            this.kryptonSplitContainer1.Panel1.StateNormal.Color1 = System.Drawing.Color.White;
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this._PanelGrupos);
            this.kryptonSplitContainer1.Panel2.StateNormal.Color1 = System.Drawing.Color.White;
            // 
            // _ArbolGrupos
            // 
            this._ArbolGrupos.AsignacionImagenes = null;
            this._ArbolGrupos.BackColor = System.Drawing.Color.Transparent;
            this._ArbolGrupos.CampoDescripcion = null;
            this._ArbolGrupos.CampoID = null;
            this._ArbolGrupos.CampoObjetoPadre = null;
            this._ArbolGrupos.CampoPosicion = null;
            this._ArbolGrupos.CampoTexto = null;
            resources.ApplyResources(this._ArbolGrupos, "_ArbolGrupos");
            this._ArbolGrupos.ListaImagenes = null;
            this._ArbolGrupos.ListaNodos = ((System.Collections.Generic.List<object>)(resources.GetObject("_ArbolGrupos.ListaNodos")));
            this._ArbolGrupos.ListaNodosDragDropProhibido = null;
            this._ArbolGrupos.Name = "_ArbolGrupos";
            this._ArbolGrupos.NodoRaizMultiple = false;
            this._ArbolGrupos.NodoSeleccionado = null;
            this._ArbolGrupos.PermitirDragNDrop = false;
            this._ArbolGrupos.SoloLectura = false;
            this._ArbolGrupos.SuspenderRepintado = false;
            this._ArbolGrupos.TipoNodo = null;
            this._ArbolGrupos.DespuesSeleccionNodo += new PelveBex.ArbolGenerico.PGArbolGenerico.Delegate_DespuesSeleccionNodo(this._ArbolGrupos_DespuesSeleccionNodo);
            this._ArbolGrupos.RatonBotonIzquierdo += new PelveBex.ArbolGenerico.PGArbolGenerico.Delegate_RatonBotonIzquierdo(this._ArbolGrupos_RatonBotonIzquierdo);
            this._ArbolGrupos.Load += new System.EventHandler(this._ArbolGrupos_Load);
            // 
            // _PanelGrupos
            // 
            this._PanelGrupos.BackColor = System.Drawing.Color.Transparent;
            this._PanelGrupos.BotonBajarEnabled = false;
            resources.ApplyResources(this._PanelGrupos, "_PanelGrupos");
            this._PanelGrupos.BotonBajarVisible = true;
            this._PanelGrupos.BotonEditarEnabled = false;
            this._PanelGrupos.BotonEditarVisible = true;
            this._PanelGrupos.BotonEliminarEnabled = false;
            this._PanelGrupos.BotonEliminarVisible = true;
            this._PanelGrupos.BotonExtra1Enabled = true;
            this._PanelGrupos.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("_PanelGrupos.BotonExtra1Imagen")));
            this._PanelGrupos.BotonExtra1Visible = false;
            this._PanelGrupos.BotonExtra2Enabled = true;
            this._PanelGrupos.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("_PanelGrupos.BotonExtra2Imagen")));
            this._PanelGrupos.BotonExtra2Visible = false;
            this._PanelGrupos.BotonNuevoEnabled = true;
            this._PanelGrupos.BotonNuevoVisible = true;
            this._PanelGrupos.BotonSubirEnabled = false;
            this._PanelGrupos.BotonSubirVisible = true;
            this._PanelGrupos.Controls.Add(this._DGVGrupos);
            this._PanelGrupos.Imagen = null;
            this._PanelGrupos.Name = "_PanelGrupos";
            this._PanelGrupos.SoloLectura = false;
            this._PanelGrupos.BotonNuevoPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelGrupos_BotonNuevoPulsado);
            this._PanelGrupos.BotonEliminarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelGrupos_BotonEliminarPulsado);
            this._PanelGrupos.BotonEditarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelGrupos_BotonEditarPulsado);
            this._PanelGrupos.BotonSubirPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelGrupos_BotonSubirPulsado);
            this._PanelGrupos.BotonBajarPulsado += new PelveBex.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelGrupos_BotonBajarPulsado);
            // 
            // _DGVGrupos
            // 
            this._DGVGrupos.AllowUserToAddRows = false;
            this._DGVGrupos.AllowUserToDeleteRows = false;
            this._DGVGrupos.AllowUserToOrderColumns = true;
            this._DGVGrupos.AllowUserToResizeRows = false;
            this._DGVGrupos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._DGVGrupos.ColumnHeadersVisible = false;
            this._DGVGrupos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Grupos_Imagen,
            this.Col_Grupos_Nombre});
            resources.ApplyResources(this._DGVGrupos, "_DGVGrupos");
            this._DGVGrupos.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
            this._DGVGrupos.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this._DGVGrupos.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVGrupos.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVGrupos.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
            this._DGVGrupos.MultiSelect = false;
            this._DGVGrupos.Name = "_DGVGrupos";
            this._DGVGrupos.ReadOnly = true;
            this._DGVGrupos.RowHeadersVisible = false;
            this._DGVGrupos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._DGVGrupos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._DGVGrupos.SuspenderRepintado = false;
            // 
            // Col_Grupos_Imagen
            // 
            resources.ApplyResources(this.Col_Grupos_Imagen, "Col_Grupos_Imagen");
            this.Col_Grupos_Imagen.Name = "Col_Grupos_Imagen";
            this.Col_Grupos_Imagen.ReadOnly = true;
            this.Col_Grupos_Imagen.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Col_Grupos_Nombre
            // 
            this.Col_Grupos_Nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Col_Grupos_Nombre, "Col_Grupos_Nombre");
            this.Col_Grupos_Nombre.Name = "Col_Grupos_Nombre";
            this.Col_Grupos_Nombre.ReadOnly = true;
            // 
            // groupBoxEnvioCorreo
            // 
            resources.ApplyResources(this.groupBoxEnvioCorreo, "groupBoxEnvioCorreo");
            this.groupBoxEnvioCorreo.Name = "groupBoxEnvioCorreo";
            // 
            // groupBoxEnvioCorreo.Panel
            // 
            this.groupBoxEnvioCorreo.Panel.Controls.Add(this.timePickerHora);
            this.groupBoxEnvioCorreo.Panel.Controls.Add(this.textBoxEmail);
            this.groupBoxEnvioCorreo.Panel.Controls.Add(this.label1);
            this.groupBoxEnvioCorreo.Panel.Controls.Add(this.label2);
            this.groupBoxEnvioCorreo.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.groupBoxEnvioCorreo.Values.Heading = resources.GetString("groupBoxEnvioCorreo.Values.Heading");
            // 
            // timePickerHora
            // 
            resources.ApplyResources(this.timePickerHora, "timePickerHora");
            this.timePickerHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePickerHora.Name = "timePickerHora";
            this.timePickerHora.ShowUpDown = true;
            this.timePickerHora.ValueChanged += new System.EventHandler(this.timePickerHora_ValueChanged);
            // 
            // textBoxEmail
            // 
            resources.ApplyResources(this.textBoxEmail, "textBoxEmail");
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBoxEmail_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Values.Text = resources.GetString("label1.Values.Text");
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.label2.Values.Text = resources.GetString("label2.Values.Text");
            // 
            // ControlOrganigrama
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBoxEnvioCorreo);
            this.Controls.Add(this._Panel);
            this.Name = "ControlOrganigrama";
            this.Load += new System.EventHandler(this.COrganigrama_Load);
            this._Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this._PanelGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._DGVGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxEnvioCorreo.Panel)).EndInit();
            this.groupBoxEnvioCorreo.Panel.ResumeLayout(false);
            this.groupBoxEnvioCorreo.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxEnvioCorreo)).EndInit();
            this.groupBoxEnvioCorreo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
