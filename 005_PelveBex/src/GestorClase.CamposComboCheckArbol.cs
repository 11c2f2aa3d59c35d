/*
 * Defines three kinds of form field nested in GestorClase. CampoComboCheck is a combo whose
 * drop-down is a checked list, giving a list of values. CampoComboArbol is a combo whose drop-down
 * is a TreeView built from flat rows linked by a parent value, giving one value. CampoGestorClase
 * wraps a nested GestorClase. The two combo fields work the same way: CrearControles builds a
 * label and a CustomComboBox and stores the box in _Valor. It then calls ActualizarDataSource to
 * fill the drop-down from DataSource through DisplayMember, ValueMember and ParentMember. Last, it
 * applies any value that was set before the controls existed and was parked in _ValorInicial.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using ComponentFactory.Krypton.Toolkit;
using System.Xml.Serialization;
using System.Drawing;
using log4net;
using System.Linq;
using PelveBex.Controles;

namespace PelveBex
{
    public partial class GestorClase : UserControl, ISupportInitialize
    {
        public partial class CampoComboCheck : Campo
        {
            /// <summary>
            /// Builds the label and combo, fills the checked list and places both in the container.
            /// It returns pos unchanged, because placement is left to AnadirControl.
            /// </summary>
            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                // Kept so that other members of the field can reach the owning GestorClase after
                // creation.
                _Contenedor = contenedor;

                // 1 - Crear etiqueta

                _LEtiqueta = new KryptonLabel();

                _LEtiqueta.Location = new Point(0, 0);
                _LEtiqueta.AutoSize = true;
                // The label is created even when it is hidden, because its left margin is still
                // used to indent the box when there is no label.
                if (_MostrarEtiqueta)
                {
                    _LEtiqueta.Text = Etiqueta;
                }
                else
                {
                    _LEtiqueta.Text = "";
                }
                _LEtiqueta.Visible = Visible;
                // Docking right and aligning the text Far pushes the label text against the input
                // column.
                _LEtiqueta.Dock = DockStyle.Right;

                _LEtiqueta.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
                _LEtiqueta.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;

                _LEtiqueta.Margin = MargenEtiqueta;

                // 2 - Crear control de entrada

                var box = new PelveBex.Controles.CustomComboBox();
                box.Text = "";
                box.Location = new Point(0, 0);
                // A read-only field disables the whole combo, so its drop-down list cannot be
                // opened either.
                box.Enabled = !SoloLectura;
                box.Visible = Visible;
                box.Dock = DockStyle.Fill;
                // DropDown style lets the combo show the joined text, but box_KeyDown swallows
                // every key, so the text cannot be typed into.
                box.DropDownStyle = ComboBoxStyle.DropDown;
                box.AllowResizeDropDown = false;
                // The drop-down keeps the combo's width and cannot be resized by the user.
                box.DropDownSizeMode = Controles.CustomComboBox.SizeMode.UseComboSize;
                
                // The checked list is the drop-down content. Its Items hold display texts, and
                // _ListaValores holds the matching underlying values at the same index.
                _ListBox = new AutoSizeCheckedListBox();
                _ListBox.CheckOnClick = true;
                // Items must stay in insertion order so that index i in Items and index i in
                // _ListaValores describe the same row. Sorting would break that pairing.
                _ListBox.Sorted = false;
                _ListBox.StateCommon.Border.Draw = InheritBool.False;

                // Closing the drop-down is where a change of checks becomes visible. It refreshes
                // the text and raises OnValorCambiado once, not once per check.
                box.DropDownClosed += box_DropDownClosed;
                box.DropDownControl = _ListBox;

                box.Margin = MargenControl;

                box.KeyDown += box_KeyDown;

                // The help tooltip is attached to the label only, not to the combo.
                contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
                contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);

                // Only the left part of the margin set just above is kept. Top and bottom get
                // SeparacionVertical, and the right gets 25 pixels when MostrarErrorProvider is
                // set, else 0.
                box.Margin = new Padding(box.Margin.Left, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
                _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);

                // 3 - Añadir control a contenedor
                box.CreateControl();

                // _Valor must be set before ActualizarDataSource, which does nothing while _Valor
                // is null.
                _Valor = box;
                ActualizarDataSource();
                ActualizaTextoCombo();

                // With a label, label and box go in the same row. Without one, the box is widened
                // left by the label margin plus 15 and spans both columns.
                if (_MostrarEtiqueta)
                {
                    AnadirControl(_LEtiqueta, box, pos.X, pos.Y);
                }
                else
                {
                    box.Margin = new Padding(_LEtiqueta.Margin.Left + box.Margin.Left + 15, box.Margin.Top, box.Margin.Right, box.Margin.Bottom);
                    AnadirControl(box, pos.X, pos.Y);
                    contenedor.TLPanel.SetColumnSpan(box, 2);
                }

                // First clears all checks, then applies a value that was set before the list
                // existed. The Valores setter parks such a value in _ValorInicial.
                Valor = null;
                if (_ValorInicial != null)
                {
                    Valor = _ValorInicial;
                }

                return pos;
            }
            /// <summary>
            /// Every key is marked handled, so the combo text cannot be edited. Delete (KeyValue
            /// 46) unchecks everything. That path refreshes the text but does not raise
            /// OnValorCambiado.
            /// </summary>
            void box_KeyDown(object sender, KeyEventArgs e)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (e.KeyValue == 46) // tecla Supr
                {
                    Valor = null;
                }
            }
            void lb_ItemCheck(object sender, ItemCheckEventArgs e)
            {
            }
            void box_DropDownClosed(object sender, EventArgs e)
            {
                ActualizaTextoCombo();
                OnValorCambiado();
            }
            /// <summary>
            /// Joins the display texts of the checked items in list order, separated by ", ". For
            /// example, with A and C checked the text is "A, C"; with nothing checked it is empty.
            /// </summary>
            void ActualizaTextoCombo()
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                var primero = true;
                foreach (int indice in _ListBox.CheckedIndices)
                {
                    if (!primero)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(_ListBox.Items[indice].ToString());
                    primero = false;
                }
                _Valor.Text = sb.ToString();
            }

            /// <summary>
            /// A hidden field skips all validation, including the base checks. A required field
            /// with no checked item cancels the event and sets Error from the
            /// GestorClase_Obligatorio resource.
            /// </summary>
            internal override void Validar(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (!Visible)
                {
                    return;
                }
                if (this.Obligatorio && (Valores.Count == 0))
                {
                    e.Cancel = true;
                    Error = String.Format(PelveBex.Properties.Resources.GestorClase_Obligatorio, Etiqueta);
                    return;
                }
                base.Validar(sender, e);
            }

            /// <summary>
            /// Returns a new list on each call, so changing the returned list does not change the
            /// checks.
            /// </summary>
            public List<Object> Valores
            {
                get
                {
                    if (this._ListaValores.Count != this._ListBox.Items.Count)
                    {
                        this.ActualizaTextoCombo();
                    }
                    List<Object> lin = new List<object>();
                    // Each checked index is mapped to _ListaValores, so the result holds values,
                    // not display texts. For example, with items A, B, C, values 1, 2, 3 and B and
                    // C checked, the result is [2, 3].
                    foreach (int indice in _ListBox.CheckedIndices)
                    {
                        lin.Add(_ListaValores[indice]);
                    }
                    return lin;
                }
                set
                {
                    // Before CrearControles has made the list, the value is only parked in
                    // _ValorInicial. CrearControles applies it later.
                    if (_ListBox == null)
                    {
                        _ValorInicial = value;
                        return;
                    }
                    // Each item is checked only if the given list contains its underlying value,
                    // compared with Equals. A boxed int 2 matches 2, but a long 2 does not. Given
                    // values that match no item are ignored, and null unchecks every item.
                    for (int i = 0; i < _ListBox.Items.Count; i++)
                    {
                        if (value != null)
                        {
                            if (value.Contains(_ListaValores[i]))
                            {
                                _ListBox.SetItemChecked(i, true);
                            }
                            else
                            {
                                _ListBox.SetItemChecked(i, false);
                            }
                        }
                        else
                        {
                            _ListBox.SetItemChecked(i, false);
                        }
                    }
                    ActualizaTextoCombo();
                }
            }
            /// <summary>
            /// Works like Valores but on the display items, so it reads and matches the texts shown
            /// in the list.
            /// </summary>
            public List<Object> ValoresTexto
            {
                get
                {
                    List<Object> lin = new List<object>();
                    foreach (int indice in _ListBox.CheckedIndices)
                    {
                        lin.Add(_ListBox.Items[indice]);
                    }
                    return lin;
                }
                set
                {
                    // Unlike Valores, a value set before the list exists is not kept anywhere.
                    if (_ListBox == null)
                    {
                        return;
                    }
                    for (int i = 0; i < _ListBox.Items.Count; i++)
                    {
                        if (value != null)
                        {
                            if (value.Contains(_ListBox.Items[i]))
                            {
                                _ListBox.SetItemChecked(i, true);
                            }
                            else
                            {
                                _ListBox.SetItemChecked(i, false);
                            }
                        }
                        else
                        {
                            _ListBox.SetItemChecked(i, false);
                        }
                    }
                    ActualizaTextoCombo();
                }
            }
            /// <summary>
            /// Rebuilds the list items and _ListaValores from _DataSource while keeping the current
            /// checks. The current value is read first and re-applied at the end, so values still
            /// present stay checked and vanished ones are dropped.
            /// </summary>
            void ActualizarDataSource()
            {
                if (_Valor != null)
                {
                    var val = Valor;
                    var box = _Valor;

                    _ListaValores.Clear();
                    _ListBox.Items.Clear();

                    // With no data source the list is left empty, and nothing is re-applied.
                    if (_DataSource == null)
                    {
                        return;
                    }
                    if (_DataSource is IListSource || _DataSource is IList)
                    {
                        IList list;
                        if (_DataSource is IList)
                        {
                            list = (IList)_DataSource;
                        }
                        else
                        {
                            list = ((IListSource)_DataSource).GetList();
                        }
                        // The runtime type of the first row decides how every row is read. An
                        // empty list leaves the field with no items.
                        if (list.Count != 0)
                        {
                            Type elemento = list[0].GetType();
                            // DataRowView and DataRow rows are read through their string indexer
                            // "Item". The column name is BindingField, the last part of the member
                            // path.
                            if (elemento.IsAssignableFrom(typeof(System.Data.DataRowView)) || elemento.IsAssignableFrom(typeof(System.Data.DataRow)))
                            {
                                foreach (var item in list)
                                {
                                    var display = elemento.InvokeMember("Item", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, item, new object[] { _DisplayMember.BindingField });
                                    var value = elemento.InvokeMember("Item", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, item, new object[] { _ValueMember.BindingField });
                                    _ListBox.Items.Add(display);
                                    _ListaValores.Add(value);
                                }
                            }
                            else if (elemento.GetProperty(_ValueMember.BindingField) != null)
                            {
                                PropertyInfo value_prop = elemento.GetProperty(_ValueMember.BindingField);
                                PropertyInfo display_prop = elemento.GetProperty(_DisplayMember.BindingField);
                                foreach (var item in list)
                                {
                                    var value = value_prop.GetValue(item, null);
                                    var display = display_prop.GetValue(item, null) ?? "";
                                    _ListBox.Items.Add(display);
                                    _ListaValores.Add(value);
                                }
                            }
                            else // Es una lista sin propiedades...
                            {
                                // For items without the value property, the item's ToString text
                                // is both the display and the value, so Valores then returns
                                // strings.
                                foreach (var item in list)
                                {
                                    _ListBox.Items.Add(item.ToString());
                                    _ListaValores.Add(item.ToString());
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any data source that is neither an IList nor an IListSource is rejected
                        // with an exception.
                        throw new Exception("Falta de implementar esta conversion de datasources para la CheckedListBox");
                    }

                    Valor = val;
                }
            }
            /// <summary>
            /// Sets all three binding settings and rebuilds once. Setting DataSource, DisplayMember
            /// and ValueMember one by one would rebuild after each.
            /// </summary>
            public void SetDataSource(Object dataSource, string displayMember, string valueMember)
            {
                _DataSource = dataSource;
                _DisplayMember = new BindingMemberInfo(displayMember);
                _ValueMember = new BindingMemberInfo(valueMember);

                ActualizarDataSource();
            }
            /// <summary>
            /// Copies a non-generic sequence into a List&lt;T&gt; by casting each element. It is
            /// used here with object, so the casts only box.
            /// </summary>
            static List<T> Cast<T>(System.Collections.IEnumerable origen)
            {
                List<T> lin = new List<T>();
                foreach (var item in origen)
                {
                    lin.Add((T)item);
                }
                return lin;
            }
            /// <summary>
            /// Lista de valores
            /// </summary>
            [XmlIgnore]
            public override Object Valor
            {
                // Same result as Valores: a new list of the checked underlying values.
                get
                {
                    return Valores;
                }
                set
                {
                    // Any sequence is copied into a List<object> before it reaches Valores. A
                    // List<int> is not an IEnumerable<object>, because value types are not
                    // covariant, so it goes through Cast.
                    if (value is System.Collections.IEnumerable)
                    {
                        if (value is System.Collections.Generic.IEnumerable<object>)
                        {
                            Valores = new System.Collections.Generic.List<object>((System.Collections.Generic.IEnumerable<object>)value);
                        }
                        else
                        {
                            Valores = Cast<object>((System.Collections.IEnumerable)value);
                        }
                    }
                    else
                    {
                        // A single non-sequence value becomes a one-element list. For example, 5
                        // checks the item whose value is 5; null checks nothing unless some item's
                        // value is null.
                        Valores = new List<object>(new object[] { value });
                    }
                }
            }
            /// <summary>
            /// Only defers to the base here. Unlike CampoComboArbol, it does not write the value to
            /// the container's object itself.
            /// </summary>
            internal override void AsignarValor()
            {
                base.AsignarValor();
            }
            /// <summary>
            /// Setting this rebuilds at once. Before CrearControles that rebuild does nothing, and
            /// CrearControles fills the list later.
            /// </summary>
            [RefreshProperties(RefreshProperties.Repaint), AttributeProvider(typeof(IListSource)), DefaultValue(null), XmlIgnore]
            public Object DataSource
            {
                get
                {
                    return _DataSource;
                }
                set
                {
                    _DataSource = value;
                    ActualizarDataSource();
                }
            }
            /// <summary>
            /// The name is stored as a BindingMemberInfo, and the rebuild uses only its
            /// BindingField. Each change triggers a rebuild.
            /// </summary>
            [Editor("System.Windows.Forms.Design.DataMemberFieldEditor", typeof(System.Drawing.Design.UITypeEditor))]
            public string DisplayMember
            {
                get
                {
                    return _DisplayMember.BindingMember;
                }
                set
                {
                    _DisplayMember = new BindingMemberInfo(value);
                    ActualizarDataSource();
                }
            }
            [Editor("System.Windows.Forms.Design.DataMemberFieldEditor", typeof(System.Drawing.Design.UITypeEditor))]
            public string ValueMember
            {
                get
                {
                    return _ValueMember.BindingMember;
                }
                set
                {
                    _ValueMember = new BindingMemberInfo(value);
                    ActualizarDataSource();
                }
            }
        }

        /// <summary>
        /// A single-choice combo whose drop-down is a TreeView. The tree is built from flat rows,
        /// where ParentMember holds the value of the row's parent and nodes carry their value in
        /// Tag.
        /// </summary>
        [LookupBindingProperties("DataSource", "DisplayMember", "ValueMember", "SelectedValue")]
        public class CampoComboArbol : Campo
        {
            object _DataSource;
            BindingMemberInfo _DisplayMember;
            BindingMemberInfo _ValueMember;
            /// <summary>
            /// Names the column or property that holds the parent row's value, which is matched
            /// against node Tags.
            /// </summary>
            BindingMemberInfo _ParentMember;
            TreeView _Arbol;

            /// <summary>
            /// Rows whose parent was not yet in the tree when they were read. They are placed after
            /// all rows have been read.
            /// </summary>
            List<NodoPendiente> _ListaPendientes = new List<NodoPendiente>();

            public CampoComboArbol(Campo c) : base(c)
            {
            }
            public CampoComboArbol()
            {
            }
            /// <summary>
            /// Only stores the settings. No control or tree exists until CrearControles runs.
            /// </summary>
            public CampoComboArbol(string rotulo, string propiedad, string textoAyuda, Object dataSource, string displayMember, string valueMember, string parentMember, bool enOrigenDatos)
            {
                Etiqueta = rotulo;
                Nombre = propiedad;
                TextoAyuda = textoAyuda;

                _DataSource = dataSource;
                _DisplayMember = new BindingMemberInfo(displayMember);
                _ValueMember = new BindingMemberInfo(valueMember);
                _ParentMember = new BindingMemberInfo(parentMember);
                EnOrigenDatos = enOrigenDatos;
            }
            /// <summary>
            /// Same layout steps as the checked combo, but the drop-down is a TreeView and a choice
            /// takes effect as soon as a node is selected.
            /// </summary>
            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                _Contenedor = contenedor;

                // 1 - Crear etiqueta

                _LEtiqueta = new KryptonLabel();

                _LEtiqueta.Location = new Point(0, 0);
                _LEtiqueta.AutoSize = true;
                if (_MostrarEtiqueta)
                {
                    _LEtiqueta.Text = Etiqueta;
                }
                else
                {
                    _LEtiqueta.Text = "";
                }
                _LEtiqueta.Visible = Visible;
                _LEtiqueta.Dock = DockStyle.Right;

                _LEtiqueta.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
                _LEtiqueta.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;

                _LEtiqueta.Margin = MargenEtiqueta;

                // 2 - Crear control de entrada


                var box = new PelveBex.Controles.CustomComboBox();
                box.Text = "";
                box.Location = new Point(0, 0);
                box.Enabled = !SoloLectura;
                box.Visible = Visible;
                box.Dock = DockStyle.Fill;
                box.DropDownStyle = ComboBoxStyle.DropDown;
                box.AllowResizeDropDown = false;
                box.DropDownSizeMode = Controles.CustomComboBox.SizeMode.UseComboSize;

                _Arbol = new TreeView();
                // Fixed row height of 24 for the tree nodes.
                _Arbol.ItemHeight = 24;
                // Selecting a node is what commits the value and raises the change event.
                _Arbol.AfterSelect += _Arbol_AfterSelect;

                // Closing only refreshes the text. The change event comes from AfterSelect
                // instead.
                box.DropDownClosed += box_DropDownClosed;
                box.DropDownControl = _Arbol;
                box.Margin = MargenControl;

                box.KeyDown += box_KeyDown;

                contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
                contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);

                box.Margin = new Padding(box.Margin.Left, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
                _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);

                // 3 - Añadir control a contenedor
                box.CreateControl();

                _Valor = box;
                ActualizarDataSource();
                ActualizaTextoCombo();
                // Expands all levels once, after the first fill. Later rebuilds from property
                // setters do not expand the tree again.
                _Arbol.ExpandAll();

                if (_MostrarEtiqueta)
                {
                    AnadirControl(_LEtiqueta, box, pos.X, pos.Y);
                }
                else
                {
                    box.Margin = new Padding(_LEtiqueta.Margin.Left + box.Margin.Left + 15, box.Margin.Top, box.Margin.Right, box.Margin.Bottom);
                    AnadirControl(box, pos.X, pos.Y);
                    contenedor.TLPanel.SetColumnSpan(box, 2);
                }

                // Clears the selection, then applies a value that was set before the tree existed.
                Valor = null;
                if (_ValorInicial != null)
                {
                    Valor = _ValorInicial;
                }

                return pos;
            }

            /// <summary>
            /// Closes the drop-down, writes the value to the bound object through AsignarValor,
            /// then raises OnValorCambiado, in that order.
            /// </summary>
            void _Arbol_AfterSelect(object sender, TreeViewEventArgs e)
            {
                ((object)_Valor as PelveBex.Controles.CustomComboBox).HideDropDown();
                AsignarValor();
                OnValorCambiado();
            }

            /// <summary>
            /// Every key is swallowed. Delete (46) clears the selection without raising
            /// OnValorCambiado.
            /// </summary>
            void box_KeyDown(object sender, KeyEventArgs e)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (e.KeyValue == 46) // tecla Supr
                {
                    Valor = null;
                }
            }
            void box_DropDownClosed(object sender, EventArgs e)
            {
                ActualizaTextoCombo();
            }

            /// <summary>
            /// Shows the selected node's text, or an empty text when nothing is selected.
            /// </summary>
            void ActualizaTextoCombo()
            {
                _Valor.Text = "";
                if (_Arbol.SelectedNode != null)
                {
                    _Valor.Text = _Arbol.SelectedNode.Text;
                }
            }

            internal override void Validar(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (!Visible)
                {
                    return;
                }
                // Valor is null whenever no node is selected, so a required field is empty exactly
                // when nothing is selected.
                if (this.Obligatorio && (Valor == null))
                {
                    e.Cancel = true;
                    Error = String.Format(PelveBex.Properties.Resources.GestorClase_Obligatorio, Etiqueta);
                    return;
                }
                base.Validar(sender, e);
            }

            /// <summary>
            /// Tests all nodes at one level first, then searches each node's subtree in turn. With
            /// duplicate values, the first match in that order wins. Tags are compared with Equals,
            /// so a boxed int does not match the same number as a long.
            /// </summary>
            TreeNode BuscarNodo(TreeNodeCollection nodos, object tag)
            {
                if (nodos == null)
                {
                    return null;
                }
                foreach (TreeNode nodo in nodos)
                {
                    if (nodo.Tag.Equals(tag))
                    {
                        return nodo;
                    }
                }
                foreach (TreeNode nodo in nodos)
                {
                    TreeNode hijo = BuscarNodo(nodo.Nodes, tag);
                    if (hijo != null)
                    {
                        return hijo;
                    }
                }
                return null;
            }

            /// <summary>
            /// A null or DBNull parent makes a root node. A parent value not found in the tree yet defers the
            /// row to _ListaPendientes.
            /// </summary>
            void AnadirElemento(object display, object value, object parent)
            {
                if (parent == null || parent is DBNull)
                {
                    var tnode = new TreeNode(display.ToString());
                    tnode.Tag = value;
                    _Arbol.Nodes.Add(tnode);
                    return;
                }
                else
                {
                    // The parent may be at any depth, because BuscarNodo searches the whole tree,
                    // not only the roots.
                    var nodo = BuscarNodo(_Arbol.Nodes, parent);
                    if (nodo != null)
                    {
                        var tnode = new TreeNode(display.ToString());
                        tnode.Tag = value;
                        nodo.Nodes.Add(tnode);
                    }
                    else
                    {
                        _ListaPendientes.Add(new NodoPendiente(display, value, parent));
                    }
                }
            }

            /// <summary>
            /// Rebuilds the whole tree from _DataSource while keeping the current selection. Rows
            /// are read in three ways depending on the first row's type. Each row goes through
            /// AnadirElemento, then pending rows are attached.
            /// </summary>
            void ActualizarDataSource()
            {
                if (_Valor != null)
                {
                    var val = Valor;
                    var box = _Valor;

                    _Arbol.Nodes.Clear();
                    _ListaPendientes.Clear();

                    if (_DataSource == null)
                    {
                        return;
                    }
                    if (_DataSource is IListSource || _DataSource is IList)
                    {
                        IList list;
                        if (_DataSource is IList)
                        {
                            list = (IList)_DataSource;
                        }
                        else
                        {
                            list = ((IListSource)_DataSource).GetList();
                        }
                        if (list.Count != 0)
                        {
                            Type elemento = list[0].GetType();
                            // For DataRow rows a missing parent comes back as DBNull.Value, not
                            // null. AnadirElemento treats such rows as roots as well.
                            if (elemento.IsAssignableFrom(typeof(System.Data.DataRowView)) || elemento.IsAssignableFrom(typeof(System.Data.DataRow)))
                            {
                                foreach (var item in list)
                                {
                                    var display = elemento.InvokeMember("Item", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, item, new object[] { _DisplayMember.BindingField });
                                    var value = elemento.InvokeMember("Item", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, item, new object[] { _ValueMember.BindingField });
                                    var parent = elemento.InvokeMember("Item", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty, null, item, new object[] { _ParentMember.BindingField });

                                    AnadirElemento(display, value, parent);
                                }
                            }
                            else if (elemento.GetProperty(_ValueMember.BindingField) != null)
                            {
                                PropertyInfo value_prop = elemento.GetProperty(_ValueMember.BindingField);
                                PropertyInfo display_prop = elemento.GetProperty(_DisplayMember.BindingField);
                                PropertyInfo parent_prop = elemento.GetProperty(_ParentMember.BindingField);
                                foreach (var item in list)
                                {
                                    var value = value_prop.GetValue(item, null);
                                    var display = display_prop.GetValue(item, null) ?? "";
                                    var parent = parent_prop.GetValue(item, null);

                                    AnadirElemento(display, value, parent);
                                }
                            }
                            else
                            {
                                //Es una lista sin propiedades...

                                PropertyInfo parent_prop = elemento.GetProperty(_ParentMember.BindingField);
                                foreach (var item in list)
                                {
                                    var parent = parent_prop != null ? parent_prop.GetValue(item, null) : null;

                                    AnadirElemento(item, item, parent);
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Falta de implementar esta conversion de datasources para el arbol");
                    }
                    // Up to one pass per initially pending row. Each pass attaches the rows whose
                    // parent has appeared by then. Rows C(parent B), B(parent A), A(root), read in
                    // that order, leave C and B pending. Pass 1 attaches B under A, and pass 2
                    // attaches C under B.
                    int numeroPendientes = _ListaPendientes.Count();
                    //Asignar nodos pendientes
                    for (int i = 0; i < numeroPendientes; i++)
                    {
                        // Loops over a copy, because matched rows are removed from
                        // _ListaPendientes inside the loop.
                        foreach (NodoPendiente nodo in _ListaPendientes.ToList())
                        {
                            TreeNode nodoArbol = BuscarNodo(_Arbol.Nodes, nodo.Padre);
                            if (nodoArbol != null)
                            {
                                TreeNode newNode = new TreeNode(nodo.Display.ToString());
                                newNode.Tag = nodo.Value;
                                nodoArbol.Nodes.Add(newNode);
                                _ListaPendientes.Remove(nodo);
                            }

                            if (_ListaPendientes.Count() == 0)
                            {
                                // Leaves only the inner loop. Once the list is empty, the
                                // remaining outer passes do nothing.
                                break;
                            }
                        }
                    }
                    // Rows whose parent never appears, including rows that name each other as
                    // parent, end up as root nodes.
                    foreach (NodoPendiente nodo in _ListaPendientes)
                    {
                        AnadirElemento(nodo.Display, nodo.Value, null);
                    }

                    // Re-selects the previous value if a node with that Tag still exists;
                    // otherwise the selection is cleared.
                    Valor = val;
                }
            }

            /// <summary>
            /// Holds one deferred row: its display object, its value and the parent value it waits
            /// for.
            /// </summary>
            class NodoPendiente
            {
                public NodoPendiente(object display, object value, object padre)
                {
                    Display = display;
                    Value = value;
                    Padre = padre;
                }

                public object Display { get; set; }
                public object Padre { get; set; }
                public object Value { get; set; }
            }

            /// <summary>
            /// Sets all four binding settings and rebuilds the tree once.
            /// </summary>
            public void SetDataSource(Object dataSource, string displayMember, string valueMember, string parentMember)
            {
                _DataSource = dataSource;
                _DisplayMember = new BindingMemberInfo(displayMember);
                _ValueMember = new BindingMemberInfo(valueMember);
                _ParentMember = new BindingMemberInfo(parentMember);

                ActualizarDataSource();
            }
            [XmlIgnore]
            public override Object Valor
            {
                get
                {
                    // Before CrearControles, the parked initial value is returned instead.
                    if (_Valor == null)
                    {
                        return _ValorInicial;
                    }
                    if (_Arbol.SelectedNode != null)
                    {
                        return _Arbol.SelectedNode.Tag;
                    }
                    return null;
                }
                set
                {
                    if (_Valor == null)
                    {
                        _ValorInicial = value;
                        return;
                    }
                    if (value == null)
                    {
                        _Arbol.SelectedNode = null;
                    }
                    else
                    {
                        // A value with no matching node makes BuscarNodo return null, which clears
                        // the selection.
                        _Arbol.SelectedNode = BuscarNodo(_Arbol.Nodes, value);
                    }

                    ActualizaTextoCombo();
                }
            }
            /// <summary>
            /// After the base step, and only when EnOrigenDatos is set, writes the selected Tag
            /// into the container's object property named _Nombre.
            /// </summary>
            internal override void AsignarValor()
            {
                base.AsignarValor();
                if (EnOrigenDatos)
                {
                    _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
                }
            }
            /// <summary>
            /// Each of the binding setters rebuilds the tree at once. Before the controls exist,
            /// the rebuild does nothing.
            /// </summary>
            [RefreshProperties(RefreshProperties.Repaint), AttributeProvider(typeof(IListSource)), DefaultValue(null), XmlIgnore]
            public Object DataSource
            {
                get
                {
                    return _DataSource;
                }
                set
                {
                    _DataSource = value;
                    ActualizarDataSource();
                }
            }
            [Editor("System.Windows.Forms.Design.DataMemberFieldEditor", typeof(System.Drawing.Design.UITypeEditor))]
            public string DisplayMember
            {
                get
                {
                    return _DisplayMember.BindingMember;
                }
                set
                {
                    _DisplayMember = new BindingMemberInfo(value);
                    ActualizarDataSource();
                }
            }
            [Editor("System.Windows.Forms.Design.DataMemberFieldEditor", typeof(System.Drawing.Design.UITypeEditor))]
            public string ValueMember
            {
                get
                {
                    return _ValueMember.BindingMember;
                }
                set
                {
                    _ValueMember = new BindingMemberInfo(value);
                    ActualizarDataSource();
                }
            }
            /// <summary>
            /// Changing the parent column rebuilds the tree, so nodes may move to different
            /// parents.
            /// </summary>
            [Editor("System.Windows.Forms.Design.DataMemberFieldEditor", typeof(System.Drawing.Design.UITypeEditor))]
            public string ParentMember
            {
                get
                {
                    return _ParentMember.BindingMember;
                }
                set
                {
                    _ParentMember = new BindingMemberInfo(value);
                    ActualizarDataSource();
                }
            }
        }
        public partial class CampoGestorClase : Campo
        {
            /// <summary>
            /// Exposes the base TipoBase under another name. Reads and writes go straight through.
            /// </summary>
            public Type TipoBaseGC { get { return base.TipoBase; } set { base.TipoBase = value; } }

            /// <summary>
            /// Hidden from the property grid. It reads the stored flag and writes through the base
            /// setter.
            /// </summary>
            [Browsable(false)]
            public override bool Visible { get { return _Visible; } set { base.Visible = value; } }
            /// <summary>
            /// The setter only stores the flag and does not go through the base setter.
            /// </summary>
            [Browsable(false)]
            public override bool SoloLectura { get { return _SoloLectura; } set { _SoloLectura = value; } }

            /// <summary>
            /// Hidden from the designer and from XML serialization. It reads and writes only the
            /// stored _Error field.
            /// </summary>
            [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), XmlIgnore]
            public override string Error { get { return _Error; } set { _Error = value; } }

            /// <summary>
            /// The value control seen as a GestorClase, or null when _Valor is not one.
            /// </summary>
            public GestorClase GestorClase { get { return _Valor as GestorClase; } }

            public CampoGestorClase(Campo c) : base(c)
            {
            }

            public CampoGestorClase()
            {
            }
            public CampoGestorClase(string rotulo)
            {
                Etiqueta = rotulo;
            }
        }
    }
}
