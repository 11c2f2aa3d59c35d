/*
 * A user control that wraps a TreeView and builds it from a flat list of objects. By reflection it
 * reads the properties named in CampoTexto, CampoDescripcion, CampoObjetoPadre and CampoPosicion.
 * EscribirDatosEnControl builds the tree recursively, starting from the objects whose parent value
 * is null. InsertarObjeto, ActualizarObjetoEnArbol and EliminarObjeto then keep the nodes and
 * ListaNodos in step, locating nodes by reference through their Tag. Drag and drop writes the new
 * parent into the dragged object's parent property and then moves the node. Property metadata
 * comes from TipoNodo, or from the type of the first object in ListaNodos when TipoNodo is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PelveBex.ArbolGenerico
{
    /// <summary>
    /// A tree of objects that point to their parent: CampoObjetoPadre names the property holding
    /// the parent object, CampoTexto the text shown, CampoDescripcion its tooltip and CampoPosicion
    /// the order among brothers. With PermitirDragNDrop, dropping a node on another makes it its
    /// child (except the objects in ListaNodosDragDropProhibido).
    /// </summary>
    public class PGArbolGenerico : UserControl
    {
        public enum TipoRepintado { NodoSeleccionado }

        public delegate void Delegate_DespuesSeleccionNodo(object sender, TreeViewEventArgs e);
        public delegate void Delegate_RatonBotonIzquierdo(object sender, MouseEventArgs e);

        public event Delegate_DespuesSeleccionNodo DespuesSeleccionNodo;
        public event Delegate_RatonBotonIzquierdo RatonBotonIzquierdo;

        /// <summary>
        /// HideSelection false keeps the selected node highlighted when the tree loses focus.
        /// ShowNodeToolTips is needed for the ToolTipText taken from CampoDescripcion to appear.
        /// </summary>
        private readonly TreeView _Arbol = new TreeView { Dock = DockStyle.Fill, HideSelection = false, ShowNodeToolTips = true };
        private bool _SuspenderRepintado;

        public PGArbolGenerico()
        {
            Controls.Add(_Arbol);
            // Re-raised with this control as sender rather than the inner TreeView.
            _Arbol.AfterSelect += delegate (object s, TreeViewEventArgs e) { if (DespuesSeleccionNodo != null) DespuesSeleccionNodo(this, e); };
            _Arbol.NodeMouseClick += delegate (object s, TreeNodeMouseClickEventArgs e)
            {
                // A click with any button, the right one included, selects the node, so
                // NodoSeleccionado already matches the clicked node when RatonBotonIzquierdo is
                // raised.
                _Arbol.SelectedNode = e.Node;
                if (e.Button == MouseButtons.Left && RatonBotonIzquierdo != null)
                    RatonBotonIzquierdo(this, e);
            };
            _Arbol.ItemDrag += delegate (object s, ItemDragEventArgs e)
            {
                // A drag starts only when drag and drop is enabled, the control is not read-only
                // and the dragged object is not forbidden. The TreeNode itself is the drag data.
                if (PermitirDragNDrop && !SoloLectura && !Prohibido((e.Item as TreeNode).Tag))
                    DoDragDrop(e.Item, DragDropEffects.Move);
            };
            // Runs the same check as the drop, so the cursor shows Move only where a drop would be
            // accepted.
            _Arbol.DragOver += delegate (object s, DragEventArgs e) { e.Effect = DestinoArrastre(e) != null ? DragDropEffects.Move : DragDropEffects.None; };
            _Arbol.DragDrop += delegate (object s, DragEventArgs e)
            {
                TreeNode destino = DestinoArrastre(e);
                TreeNode nodo = e.Data.GetData(typeof(TreeNode)) as TreeNode;
                if (destino == null || nodo == null) return;
                // The data object's parent property is updated before the node moves.
                // CampoObjetoPadre must name a writable property of the node type. The node is
                // appended at the end of the target's children, and its CampoPosicion value is
                // left unchanged.
                Propiedad(CampoObjetoPadre).SetValue(nodo.Tag, destino.Tag, null);
                nodo.Remove();
                destino.Nodes.Add(nodo);
                _Arbol.SelectedNode = nodo;
            };
        }

        private TreeNode DestinoArrastre(DragEventArgs e)
        {
            TreeNode nodo = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            // The event's X and Y are screen coordinates, hence PointToClient.
            TreeNode destino = _Arbol.GetNodeAt(_Arbol.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            if (nodo == null || destino == null || destino == nodo || Prohibido(destino.Tag))
                return null;
            // Walks up from the target. If the dragged node is one of its ancestors, the drop
            // would make the node a descendant of itself, so it is refused.
            for (TreeNode n = destino; n != null; n = n.Parent)
                if (n == nodo) return null;
            return destino;
        }

        private bool Prohibido(object objeto)
        {
            // Contains uses Equals. A null list forbids nothing.
            return ListaNodosDragDropProhibido != null && ListaNodosDragDropProhibido.Contains(objeto);
        }

        public string CampoID { get; set; }
        public string CampoObjetoPadre { get; set; }
        public string CampoTexto { get; set; }
        public string CampoDescripcion { get; set; }
        public string CampoPosicion { get; set; }
        public Type TipoNodo { get; set; }
        public List<object> ListaNodos { get; set; }
        public ImageList ListaImagenes { get; set; }
        public Dictionary<object, int> AsignacionImagenes { get; set; }
        public List<object> ListaNodosDragDropProhibido { get; set; }
        public bool NodoRaizMultiple { get; set; }
        public bool PermitirDragNDrop
        {
            get { return _PermitirDragNDrop; }
            // AllowDrop is true only when dragging is allowed and the control is not read-only.
            // Both setters recompute it, so the order in which the two are set does not matter.
            set { _PermitirDragNDrop = value; _Arbol.AllowDrop = value && !_SoloLectura; }
        }
        private bool _PermitirDragNDrop;

        public bool SoloLectura
        {
            get { return _SoloLectura; }
            set { _SoloLectura = value; _Arbol.AllowDrop = _PermitirDragNDrop && !value; }
        }
        private bool _SoloLectura;

        public bool SuspenderRepintado
        {
            get { return _SuspenderRepintado; }
            set
            {
                _SuspenderRepintado = value;
                // BeginUpdate and EndUpdate must be paired, so set this to true before a batch of
                // changes and back to false afterwards to repaint once.
                if (value) _Arbol.BeginUpdate(); else _Arbol.EndUpdate();
            }
        }

        /// <summary>The first top node.</summary>
        public TreeNode NodoRaiz
        {
            get { return _Arbol.Nodes.Count == 0 ? null : _Arbol.Nodes[0]; }
        }

        public TreeNode NodoSeleccionado
        {
            get { return _Arbol.SelectedNode; }
            set { _Arbol.SelectedNode = value; }
        }

        /// <summary>The objects of the tree, their type, and each one's image in the list.</summary>
        public void SetNodos(Type tipoNodo, List<object> nodos, ImageList imagenes, Dictionary<object, int> asignacionImagenes)
        {
            TipoNodo = tipoNodo;
            ListaNodos = nodos;
            ListaImagenes = imagenes;
            AsignacionImagenes = asignacionImagenes;
        }

        private PropertyInfo Propiedad(string nombre)
        {
            // Needs either TipoNodo or a non-empty ListaNodos, because First throws on an empty
            // list. A null name yields null, which Valor turns into a null value.
            return nombre == null ? null : (TipoNodo ?? ListaNodos.First().GetType()).GetProperty(nombre);
        }

        private object Valor(object objeto, string campo)
        {
            PropertyInfo p = Propiedad(campo);
            // A missing property gives null, which Convert.ToString turns into an empty text.
            return p == null ? null : p.GetValue(objeto, null);
        }

        private TreeNode CrearNodo(object objeto)
        {
            // Convert.ToString turns a null value into an empty string, so objects without text or
            // description get empty labels rather than an exception.
            TreeNode nodo = new TreeNode(Convert.ToString(Valor(objeto, CampoTexto))) { Tag = objeto, ToolTipText = Convert.ToString(Valor(objeto, CampoDescripcion)) };
            int imagen;
            // Images are keyed by the object itself. Objects with no entry keep the default image
            // index.
            if (AsignacionImagenes != null && AsignacionImagenes.TryGetValue(objeto, out imagen))
                nodo.ImageIndex = nodo.SelectedImageIndex = imagen;
            return nodo;
        }

        private IEnumerable<object> Hijos(object padre)
        {
            // Top-level objects are those whose parent value is null; the static Equals handles
            // null on either side. Each call scans the whole of ListaNodos.
            IEnumerable<object> hijos = ListaNodos.Where(o => Equals(Valor(o, CampoObjetoPadre), padre));
            // Children are ordered by their CampoPosicion value. A null position sorts first,
            // because the default comparer treats null as smallest.
            return CampoPosicion == null ? hijos : hijos.OrderBy(o => Valor(o, CampoPosicion) as IComparable);
        }

        private void AnadirHijos(TreeNodeCollection nodos, object padre)
        {
            foreach (object hijo in Hijos(padre))
            {
                TreeNode nodo = CrearNodo(hijo);
                nodos.Add(nodo);
                AnadirHijos(nodo.Nodes, hijo);
            }
        }

        /// <summary>Builds the tree from ListaNodos.</summary>
        public void EscribirDatosEnControl()
        {
            // The clear and rebuild happen inside BeginUpdate, so the tree repaints once.
            _Arbol.BeginUpdate();
            _Arbol.Nodes.Clear();
            _Arbol.ImageList = ListaImagenes;
            if (ListaNodos != null && ListaNodos.Count > 0)
                AnadirHijos(_Arbol.Nodes, null);
            _Arbol.EndUpdate();
            // The first top node is selected only when no node is selected.
            if (_Arbol.SelectedNode == null && _Arbol.Nodes.Count > 0)
                _Arbol.SelectedNode = _Arbol.Nodes[0];
        }

        /// <summary>Folds every node but the top ones.</summary>
        public void ComprimirArbol()
        {
            // Collapses everything, then opens the top nodes, so second-level nodes are visible
            // but folded.
            _Arbol.CollapseAll();
            foreach (TreeNode n in _Arbol.Nodes)
                n.Expand();
        }

        public TreeNode BuscarObjetoEnArbol(object objeto)
        {
            // Compares by reference, so an object that is only Equals to a Tag is not found. The
            // search is depth-first and returns the first match, or null.
            return Todos(_Arbol.Nodes).FirstOrDefault(n => n.Tag == objeto);
        }

        private static IEnumerable<TreeNode> Todos(TreeNodeCollection nodos)
        {
            foreach (TreeNode n in nodos)
            {
                // Pre-order: each node is yielded before its descendants.
                yield return n;
                foreach (TreeNode h in Todos(n.Nodes))
                    yield return h;
            }
        }

        /// <summary>Adds the object under its parent's node, with the image of that key.
        /// NodoSeleccionado repaints the selected node (the parent the caller added to) opened on
        /// its new child; the selection stays.</summary>
        public void InsertarObjeto(object objeto, string claveImagen, TipoRepintado repintado)
        {
            // The list is created on demand, and the object is added only once even when it is
            // inserted again.
            if (ListaNodos == null) ListaNodos = new List<object>();
            if (!ListaNodos.Contains(objeto)) ListaNodos.Add(objeto);
            TreeNode nodo = CrearNodo(objeto);
            // The image key overrides any index from AsignacionImagenes and is looked up in the
            // tree's ImageList.
            if (claveImagen != null) nodo.ImageKey = nodo.SelectedImageKey = claveImagen;
            // When the parent is null or has no node in the tree, the new node goes to the top
            // level. It is always appended last, regardless of CampoPosicion.
            TreeNode padre = BuscarObjetoEnArbol(Valor(objeto, CampoObjetoPadre));
            (padre == null ? _Arbol.Nodes : padre.Nodes).Add(nodo);
            // Only the currently selected node is expanded. The new node is not selected.
            if (repintado == TipoRepintado.NodoSeleccionado && _Arbol.SelectedNode != null)
                _Arbol.SelectedNode.Expand();
        }

        /// <summary>Shows the object's new text and description, and moves it if its parent changed.</summary>
        public void ActualizarObjetoEnArbol(object objeto)
        {
            TreeNode nodo = BuscarObjetoEnArbol(objeto);
            if (nodo == null) return;
            nodo.Text = Convert.ToString(Valor(objeto, CampoTexto));
            nodo.ToolTipText = Convert.ToString(Valor(objeto, CampoDescripcion));
            TreeNode padre = BuscarObjetoEnArbol(Valor(objeto, CampoObjetoPadre));
            // The node moves with its whole subtree and is appended last under its new parent. Its
            // image is not refreshed.
            if (nodo.Parent != padre)
            {
                nodo.Remove();
                (padre == null ? _Arbol.Nodes : padre.Nodes).Add(nodo);
            }
        }

        public void EliminarObjeto(object objeto)
        {
            TreeNode nodo = BuscarObjetoEnArbol(objeto);
            if (nodo != null) nodo.Remove();
            // Only this object leaves ListaNodos. The nodes of its descendants leave the tree with
            // it, but their objects remain in the list.
            if (ListaNodos != null) ListaNodos.Remove(objeto);
        }

        public void SubirNodo(TreeNode nodo)
        {
            Mover(nodo, -1);
        }

        public void BajarNodo(TreeNode nodo)
        {
            Mover(nodo, +1);
        }

        /// <summary>
        /// Moves a node among its siblings. Example: index 0 with -1 gives -1, which is out of
        /// range, so nothing happens. Only the node order changes, not the CampoPosicion values, so
        /// EscribirDatosEnControl orders by position again.
        /// </summary>
        private void Mover(TreeNode nodo, int desplazamiento)
        {
            if (nodo == null) return;
            TreeNodeCollection hermanos = nodo.Parent == null ? _Arbol.Nodes : nodo.Parent.Nodes;
            int indice = nodo.Index + desplazamiento;
            if (indice < 0 || indice >= hermanos.Count) return;
            nodo.Remove();
            hermanos.Insert(indice, nodo);
            // Keeps the moved node selected.
            _Arbol.SelectedNode = nodo;
        }
    }
}
