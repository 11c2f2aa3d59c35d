/*
 * Shows a dialog that edits an IList in place. A list box shows one row per element, and a single
 * editor edits the selected element; the Load handler picks that editor from TipoDato: a date
 * picker, a text box for int, uint, float or string, a combo box for enums, or a GestorClase panel
 * for any other type. The mode chosen at load drives every later switch. Each change of selection
 * first writes the editor's value back into Lista at the previous index (_AntIndice), then loads
 * the newly selected element, and the close button does that write-back one last time. Adding and
 * removing act on Lista directly and rebuild the list box, while DatosModificados records whether
 * anything changed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static PelveBex.GestorClase;

using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using System.Collections.Generic;
using System.Globalization;
using System.Collections;
using System.Reflection;

namespace PelveBex.Controles
{
    internal partial class EditorListas : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// The collection being edited; it is changed in place by assignment, Add and RemoveAt, so
        /// the caller sees every change. It must be set before the form loads, because Load
        /// enumerates it.
        /// </summary>
        public IList Lista { get; set; }
        /// <summary>
        /// Element type of Lista, which is read in Load to choose the editor mode; it must be
        /// non-null before the form is shown.
        /// </summary>
        public Type TipoDato { get; set; }
        public string Titulo { get; set; }
        /// <summary>
        /// Date format used both by the date picker and by the list box text in FECHA mode.
        /// </summary>
        public PGFormatoFecha FormatoFecha = PGFormatoFecha.Fecha;
        private bool _Insertable = true;
        /// <summary>
        /// When false, Load hides both add buttons and the remove button, so existing elements can
        /// still be edited but not added or removed.
        /// </summary>
        public bool Insertable 
        { 
            get
            {
                return _Insertable;
            }
            set
            {
                _Insertable = value;
            }
        }
        /// <summary>
        /// True once any add, remove or edited value differed from what Lista held; callers read it
        /// after the dialog closes.
        /// </summary>
        public bool DatosModificados
        {
            get
            {
                return _DatosModificados;
            }
        }
        /// <summary>
        /// Passed to a public SetPadre method, when the new object has one, each time an object is
        /// created by either add button.
        /// </summary>
        public Object ObjetoPadre { get; set; }

        /// <summary>
        /// Runtime type the GestorClase editor is currently configured for; the selection handler
        /// rebuilds the panel only when the selected object's type differs from it.
        /// </summary>
        private Type _AntTipo;
        private Control _Editor;
        private Control _Etiqueta;
        /// <summary>
        /// Index of the element whose value is currently in the editor, or -1 when the editor holds
        /// nothing that should be written back.
        /// </summary>
        private int _AntIndice = -1;
        private bool _DatosModificados;
        /// <summary>
        /// Never assigned in the GestorClase branch of Load, so it keeps its default of 0, which is
        /// GESTORCLASE.
        /// </summary>
        private Modo _ModoCampo;

        private enum Modo
        {
            GESTORCLASE = 0,
            FECHA = 1,
            TEXTO = 2,
            INT = 3,
            FLOAT = 4,
            ENUM = 5,
            UINT = 6
        }

        #region Inicializacioon
        public EditorListas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Looks for a type named RecursosGestorClase in the same assembly as tipo and returns the
        /// string from its public static property named exactly like tipo; otherwise it falls back
        /// to tipo.Name. It is used for the subtype menu labels.
        /// </summary>
        private string DarNombre(Type tipo)
        {
            Type t = tipo.Assembly.GetTypes().FirstOrDefault(x => x.Name == "RecursosGestorClase");
            if (t != null)
            {
                PropertyInfo p = t.GetProperties(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(x => x.Name == tipo.Name);
                if (p != null)
                {
                    return (string)p.GetValue(null, null);
                }
            }

            return tipo.Name;
        }
        /// <summary>
        /// True when tipo carries the GestorClase.InsertarHijasEnListas attribute, inherited ones
        /// included because of the true argument; Load then offers a menu of subclasses instead of
        /// the plain add button.
        /// </summary>
        private bool InsertarHijas(Type tipo)
        {
            Object[] atributos = tipo.GetCustomAttributes(true);
            foreach (Object objeto in atributos)
            {
                if (objeto is GestorClase.InsertarHijasEnListas)
                {
                    return true;
                }
            }
            return false;
        }
        private void EditorListas_Load(object sender, EventArgs e)
        {
            this.Text = Titulo;
            _DatosModificados = false;

            // IsAssignableFrom(typeof(DateTime)) is true for DateTime and also for any type
            // DateTime converts to, such as Object or an interface it implements, so the order of
            // these branches decides the mode for such types.
            if(TipoDato.IsAssignableFrom(typeof(DateTime)))
            {
                _ModoCampo = Modo.FECHA;
                KryptonLabel lb = new KryptonLabel();
                lb.Location = new Point(230, 31);
                lb.Text = PelveBex.Properties.Resources.EditorListas_Valor;
                kryptonPanel1.Controls.Add(lb);
                KryptonDateTimePicker picker = new KryptonDateTimePicker();
                picker.Location = new Point(lb.Left + lb.Width + 10, 30);
                picker.ValueChanged += new EventHandler(picker_ValueChanged);
                // CampoFecha decides whether this format shows a calendar drop-down; when it does
                // not, the picker uses up-down arrows instead.
                picker.ShowUpDown = !CampoFecha.MostrarCalendario(FormatoFecha);
                picker.CalendarShowToday = false;
                picker.Format = DateTimePickerFormat.Custom;
                picker.CustomFormat = PGUtilidades.FormatoDePGFormatoFecha(FormatoFecha);
                kryptonPanel1.Controls.Add(picker);
                _Editor = picker;
                _Etiqueta = lb;

            }
            else if (TipoDato.IsAssignableFrom(typeof(int)))
            {
                _ModoCampo = Modo.INT;
                KryptonLabel lb = new KryptonLabel();
                lb.Location = new Point(230, 31);
                lb.Text = PelveBex.Properties.Resources.EditorListas_Valor;
                kryptonPanel1.Controls.Add(lb);
                KryptonTextBox box = new KryptonTextBox();
                // The value box starts 10 pixels right of the label at x 230; its width of 351
                // minus (label width plus 30) keeps its right edge fixed, e.g. a label 40 wide
                // gives a box at x 280 that is 281 wide.
                box.Location = new Point(lb.Left + lb.Width + 10, 30);
                box.Size = new Size(351 - (lb.Width + 30), box.Height);
                // Leave is wired to a handler with an empty body, so values are only committed by
                // a change of selection or by the close button.
                box.Leave += new EventHandler(box_ValueChanged);
                // Only the numeric boxes get the key filter; the string box below accepts any key.
                box.KeyPress += new KeyPressEventHandler(box_KeyPress);
                kryptonPanel1.Controls.Add(box);
                _Editor = box;
                _Etiqueta = lb;
            }
            else if (TipoDato.IsAssignableFrom(typeof(uint)))
            {
                _ModoCampo = Modo.UINT;
                KryptonLabel lb = new KryptonLabel();
                lb.Location = new Point(230, 31);
                lb.Text = PelveBex.Properties.Resources.EditorListas_Valor;
                kryptonPanel1.Controls.Add(lb);
                KryptonTextBox box = new KryptonTextBox();
                box.Location = new Point(lb.Left + lb.Width + 10, 30);
                box.Size = new Size(351 - (lb.Width + 30), box.Height);
                box.Leave += new EventHandler(box_ValueChanged);
                box.KeyPress += new KeyPressEventHandler(box_KeyPress);
                kryptonPanel1.Controls.Add(box);
                _Editor = box;
                _Etiqueta = lb;
            }
            else if (TipoDato.IsAssignableFrom(typeof(float)))
            {
                _ModoCampo = Modo.FLOAT;
                KryptonLabel lb = new KryptonLabel();
                lb.Location = new Point(230, 31);
                lb.Text = PelveBex.Properties.Resources.EditorListas_Valor;
                kryptonPanel1.Controls.Add(lb);
                KryptonTextBox box = new KryptonTextBox();
                box.Location = new Point(lb.Left + lb.Width + 10, 30);
                box.Size = new Size(351 - (lb.Width + 30), box.Height);
                box.Leave += new EventHandler(box_ValueChanged);
                box.KeyPress += new KeyPressEventHandler(box_KeyPress);
                kryptonPanel1.Controls.Add(box);
                _Editor = box;
                _Etiqueta = lb;
            }
            else if (TipoDato.IsAssignableFrom(typeof(String)))
            {
                _ModoCampo = Modo.TEXTO;
                KryptonLabel lb = new KryptonLabel();
                lb.Location = new Point(230, 31);
                lb.Text = PelveBex.Properties.Resources.EditorListas_Valor;
                kryptonPanel1.Controls.Add(lb);
                KryptonTextBox box = new KryptonTextBox();
                box.Location = new Point(lb.Left + lb.Width + 10, 30);
                box.Size = new Size(351 - (lb.Width + 30), box.Height);
                box.Leave += new EventHandler(box_ValueChanged);
                kryptonPanel1.Controls.Add(box);
                _Editor = box;
                _Etiqueta = lb;
            }
            else if(TipoDato.IsEnum)
            {
                // Builds one display/value pair per enum member. The label comes from a
                // RecursosGestorClase property named TypeName_MemberName (e.g. Color_Rojo for
                // member Rojo of enum Color), or else the member name itself.
                List<ParCombo> opciones = new List<ParCombo>();
                string[] nombres = Enum.GetNames(TipoDato);
                Array valores = Enum.GetValues(TipoDato);

                Type t = TipoDato.Assembly.GetTypes().FirstOrDefault(x => x.Name == "RecursosGestorClase");
                
                for(int i = 0; i < nombres.Length; i++)
                {
                    String nombre = nombres[i];
                    
                    if(t != null)
                    {
                        PropertyInfo p = t.GetProperties(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(x => x.Name == TipoDato.Name + "_" + nombre);
                        if (p != null)
                        {
                            nombre = (string)p.GetValue(null, null);
                        }
                    }
                    opciones.Add(new ParCombo(nombre, valores.GetValue(i)));
                }

                _ModoCampo = Modo.ENUM;
                KryptonLabel lb = new KryptonLabel();
                lb.Location = new Point(230, 31);
                lb.Text = PelveBex.Properties.Resources.EditorListas_Valor;
                kryptonPanel1.Controls.Add(lb);
                KryptonComboBox box = new KryptonComboBox();
                box.Location = new Point(lb.Left + lb.Width + 10, 30);
                box.Size = new Size(351 - (lb.Width + 30), box.Height);
                box.Leave += new EventHandler(box_ValueChanged);
                box.DropDownStyle = ComboBoxStyle.DropDownList;
                // The combo box's DataSource is the same list that ActualizarLista later reads
                // back to turn enum values into their display text.
                box.DataSource = opciones;
                box.DisplayMember = "Texto";
                box.ValueMember = "Valor";
                kryptonPanel1.Controls.Add(box);
                _Editor = box;
                _Etiqueta = lb;
            }
            else
            {
                // Any other type is edited as an object through a GestorClase panel configured
                // from TipoDato, in compact layout.
                GestorClase c = new GestorClase();
                c.AutoSize = true;
                c.AutoValidate = AutoValidate.EnablePreventFocusChange;
                c.BackColor = System.Drawing.Color.Transparent;
                c.ImagenCabecera = null;
                c.Location = new System.Drawing.Point(220, 12);
                c.Margin = new Padding(3, 3, 30, 30);
                c.MostrarCabecera = true;
                c.TextoCabecera = PelveBex.Properties.Resources.EditorListas_Propiedades;
                c.OrigenDatos = null;
                c.Padding = new Padding(0, 0, 15, 0);
                c.SeparacionCabecera = 13;
                c.SeparacionVertical = 3;
                c.Size = new Size(351, 208);
                c.SoloLectura = false;
                c.TabIndex = 0;
                c.TextoCabecera = "";
                c.DatoActualizado += new GestorClase.Delegate_DatoActualizado(_GCDatos_DatoActualizado);
                kryptonPanel1.Controls.Add(c);

                // Repainting is suspended while the data source and default configuration are
                // rebuilt, then resumed once the layout is final.
                c.SuspenderRepintado = true;
                c.OrigenDatos = new OrigenDatos_Objeto(TipoDato);
                c.RegenerarConfiguracionDefecto();
                c.ModoVisualizacion = ModoVisualizacionGC.Compacto;
                c.SuspenderRepintado = false;

                _AntTipo = TipoDato;

                // Grows the form so the panel keeps a 70 pixel margin at the bottom, e.g. panel at
                // y 12 and 208 high ends at 220; for a form 250 high, 220 > 180, so the height
                // becomes 290.
                if (c.Location.Y + c.Size.Height > Size.Height - 70)
                {
                    Size = new Size(Size.Width, c.Location.Y + c.Size.Height + 70);
                }

                _Editor = c;
                _Etiqueta = null;
            }

            // ActualizarLista must run after _Editor is set, because it reads the enum combo's
            // data source and toggles the editor's visibility.
            ActualizarLista();

            if(_LBLista.Items.Count > 0)
            {
                // Setting the selection raises SelectedIndexChanged while _AntIndice is still -1,
                // so the handler only loads element 0 into the editor and writes nothing back.
                _LBLista.SelectedIndex = 0;
                _AntIndice = 0;
                _Editor.Focus();
            }

            // For abstract types, or types marked to insert subclasses, the add action becomes a
            // drop button whose menu lists every non-abstract type in TipoDato's assembly that
            // derives from it, directly or indirectly.
            if (TipoDato.IsAbstract || InsertarHijas(TipoDato))
            {
                _BAnadir2.Text = _BAnadir.Text;
                _BAnadir.Visible = false;
                _BAnadir2.Visible = true;

                _MMenuTipos.Items.Clear();

                IEnumerable<Type> hijas = TipoDato.Assembly.GetTypes().Where(x => x.IsSubclassOf(TipoDato) && !x.IsAbstract);

                KryptonContextMenuItems items = new KryptonContextMenuItems();

                foreach (Type hija in hijas)
                {
                    KryptonContextMenuItem item = new KryptonContextMenuItem();
                    // The menu item's Tag carries the concrete Type that item_Click instantiates.
                    item.Tag = hija;
                    item.Text = DarNombre(hija);
                    item.Click += new EventHandler(item_Click);
                    items.Items.Add(item);
                }
                _MMenuTipos.Items.Add(items);
            }
            else
            {
                _BAnadir2.Visible = false;
            }

            if (!_Insertable)
            {
                _BAnadir.Visible = false;
                _BAnadir2.Visible = false;
                _BEliminar.Visible = false;
            }
        }
        #endregion
        #region Eventos del editor
        private void box_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            String texto = _Editor.Text;

            String KeyChar = e.KeyChar.ToString();
            bool valid = Char.IsDigit(e.KeyChar);
            if (!valid)
            {
                // Accepted keys: digits, the culture's negative sign only with the caret at
                // position 0 and not in UINT mode, and in FLOAT mode the culture's decimal separator only if the text
                // has none yet. With a comma separator, "," is accepted once and "." is rejected.
                valid = KeyChar.Equals(nfi.NegativeSign) && _ModoCampo != Modo.UINT && (_Editor as KryptonTextBox).SelectionStart == 0;
            }
            if (!valid)
            {
                valid = _ModoCampo == Modo.FLOAT && KeyChar.Equals(nfi.NumberDecimalSeparator) && texto.IndexOf(nfi.NumberDecimalSeparator) == -1;
            }
            if (!valid)
            {
                // Backspace (char 8) and any Ctrl or Alt combination also pass; every other key is
                // dropped by setting Handled. Text pasted with Ctrl+V is therefore not filtered
                // here, and the TryParse calls at commit time leave the element unchanged when the
                // text does not parse.
                valid = (e.KeyChar == (char)8) || (ModifierKeys & (Keys.Control | Keys.Alt)) != 0;
                e.Handled = !valid;
            }
        }
        #endregion
        #region Cambios de datos
        private void picker_ValueChanged(object sender, EventArgs e)
        {
        }
        private void box_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Creates an instance of the subtype held in the clicked item's Tag, which needs a
        /// parameterless constructor, passes ObjetoPadre to its first public SetPadre method if
        /// any, then appends and selects it.
        /// </summary>
        void item_Click(object sender, EventArgs e)
        {
            Object o = Activator.CreateInstance((sender as KryptonContextMenuItem).Tag as Type);
            MethodInfo m = o.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(x => x.Name == "SetPadre");
            if (m != null)
            {
                m.Invoke(o, new object[] { ObjetoPadre });
            }
            int indice = Lista.Add(o);
            ActualizarLista();
            // When the previous index already equals the new one, the selection event is forced by
            // hand with _AntIndice reset to -1, so the handler loads the new object without first
            // copying the editor's contents over it.
            if (_AntIndice == indice)
            {
                _LBLista.SelectedIndex = indice;
                _AntIndice = -1;
                _LBLista_SelectedIndexChanged(this, EventArgs.Empty);
            }
            else
            {
                _LBLista.SelectedIndex = indice;
            }

            _DatosModificados = true;
        }
        /// <summary>
        /// Rebuilds the list box rows from Lista: formatted text for dates, the option label for
        /// enums, and the element itself otherwise. It hides the editor and its label when Lista is
        /// empty, so there is nothing to edit.
        /// </summary>
        private void ActualizarLista()
        {
            _LBLista.Items.Clear();
            foreach (Object o in Lista)
            {
                if (_ModoCampo == Modo.FECHA)
                {
                    _LBLista.Items.Add((o as DateTime?).Value.ToString(PGUtilidades.FormatoDePGFormatoFecha(FormatoFecha)));
                }
                else if (_ModoCampo == Modo.ENUM)
                {
                    // An enum element whose value matches no option in the combo's list adds no
                    // row.
                    IList lista = (_Editor as KryptonComboBox).DataSource as IList;
                    for(int i = 0; i < lista.Count; i++)
                    {
                        if((lista[i] as ParCombo).Valor.Equals(o))
                        {
                            _LBLista.Items.Add((lista[i] as ParCombo).Texto);
                            break;
                        }
                    }
                }
                else
                {
                    _LBLista.Items.Add(o);
                }
            }

            if (Lista.Count > 0)
            {
                _Editor.Visible = true;
                if(_Etiqueta != null)
                {
                    _Etiqueta.Visible = true;
                }
            }
            else
            {
                _Editor.Visible = false;
                if (_Etiqueta != null)
                {
                    _Etiqueta.Visible = false;
                }
            }
        }
        #endregion

        #region Seleccion de Objeto (Cambios de Tab)
        /// <summary>
        /// Commits the editor into Lista at _AntIndice, then loads the newly selected element and
        /// records its index. The guard _AntIndice &lt; Lista.Count skips the commit when that
        /// index no longer exists.
        /// </summary>
        private void _LBLista_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (_ModoCampo)
            {
                case Modo.ENUM:
                    KryptonComboBox eb = _Editor as KryptonComboBox;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count)
                    {
                        // SelectedValue is written back as is and the row text is refreshed from
                        // the selected option.
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], eb.SelectedValue);
                        Lista[_AntIndice] = eb.SelectedValue;
                        _LBLista.Items[_AntIndice] = (eb.SelectedItem as ParCombo).Texto;
                    }
                    if (_LBLista.SelectedIndex != -1)
                    {
                        eb.SelectedValue = Lista[_LBLista.SelectedIndex];
                        eb.Focus();
                    }
                break;
                case Modo.FECHA:
                    KryptonDateTimePicker dtp = _Editor as KryptonDateTimePicker;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count)
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], dtp.Value);
                        Lista[_AntIndice] = dtp.Value;
                        _LBLista.Items[_AntIndice] = dtp.Value.ToString(PGUtilidades.FormatoDePGFormatoFecha(FormatoFecha));
                    }
                    if (_LBLista.SelectedIndex != -1)
                    {
                        dtp.Value = (DateTime)Lista[_LBLista.SelectedIndex];
                        dtp.Focus();
                    }
                break;
                case Modo.INT:
                    KryptonTextBox ktb = _Editor as KryptonTextBox;
                    int valorInt;
                    // If the text does not parse as int, both the element and its row stay
                    // unchanged; the same holds for the uint and float cases below.
                    if (_AntIndice != -1 && _AntIndice < Lista.Count && int.TryParse(ktb.Text, out valorInt))
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], valorInt);
                        Lista[_AntIndice] = valorInt;
                        // The row shows the typed text rather than the parsed value, e.g. "007" is
                        // stored as 7 but shown as "007" until the list is rebuilt.
                        _LBLista.Items[_AntIndice] = ktb.Text;
                    }
                    if (_LBLista.SelectedIndex != -1)
                    {
                        ktb.Text = Lista[_LBLista.SelectedIndex].ToString();
                        ktb.Focus();
                    }
                    break;
                case Modo.UINT:
                    KryptonTextBox ktbu = _Editor as KryptonTextBox;
                    uint valorUint;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count && uint.TryParse(ktbu.Text, out valorUint))
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], valorUint);
                        Lista[_AntIndice] = valorUint;
                        _LBLista.Items[_AntIndice] = ktbu.Text;
                    }
                    if (_LBLista.SelectedIndex != -1)
                    {
                        ktbu.Text = Lista[_LBLista.SelectedIndex].ToString();
                        ktbu.Focus();
                    }
                    break;
                case Modo.FLOAT:
                    KryptonTextBox ktbf = _Editor as KryptonTextBox;
                    float valorFloat;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count && float.TryParse(ktbf.Text, out valorFloat))
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], valorFloat);
                        Lista[_AntIndice] = valorFloat;
                        _LBLista.Items[_AntIndice] = ktbf.Text;
                    }
                    if (_LBLista.SelectedIndex != -1)
                    {
                        ktbf.Text = Lista[_LBLista.SelectedIndex].ToString();
                        ktbf.Focus();
                    }
                    break;
                case Modo.TEXTO:
                    KryptonTextBox ktbt = _Editor as KryptonTextBox;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count)
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], ktbt.Text);
                        Lista[_AntIndice] = ktbt.Text;
                        _LBLista.Items[_AntIndice] = ktbt.Text;
                    }
                    if (_LBLista.SelectedIndex != -1)
                    {
                        ktbt.Text = Lista[_LBLista.SelectedIndex].ToString();
                        ktbt.Focus();
                    }
                    break;
                case Modo.GESTORCLASE:
                    GestorClase gc = _Editor as GestorClase;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count)
                    {
                        // The panel writes its controls into the object it is bound to, which is
                        // the element itself, so Lista needs no assignment here; only its modified
                        // flag is merged.
                        gc.LeerDatosDeControles();

                        _DatosModificados |= gc.DatosModificados;
                    }
                    if (_LBLista.SelectedIndex != -1)
                    {
                        // Elements can be different subclasses, so the panel is rebuilt for the
                        // selected object's runtime type only when that type changed, e.g. moving
                        // between two elements of the same subclass reuses the layout.
                        if(Lista[_LBLista.SelectedIndex].GetType() != _AntTipo)
                        {
                            gc.SuspenderRepintado = true;
                            gc.OrigenDatos = new OrigenDatos_Objeto(Lista[_LBLista.SelectedIndex].GetType());
                            gc.RegenerarConfiguracionDefecto();
                            gc.ModoVisualizacion = ModoVisualizacionGC.Compacto;
                            gc.SuspenderRepintado = false;
                            _AntTipo = Lista[_LBLista.SelectedIndex].GetType();
                        }
                        gc.Objeto = Lista[_LBLista.SelectedIndex];
                        gc.EscribirDatosEnControles();
                        gc.Focus();
                    }
                    break;
            }
            // Recorded last so the next change of selection knows which element the editor now
            // holds; -1 when nothing is selected.
            _AntIndice = _LBLista.SelectedIndex;
        }
        #endregion
        #region Acciones sobre datos
        /// <summary>
        /// Appends a default value for the mode (0, 0u, 0f, the current date and time, or an empty
        /// string). Enums and objects go through Activator.CreateInstance, which gives the zero
        /// member of an enum, or an object built with its parameterless constructor and handed
        /// ObjetoPadre through SetPadre.
        /// </summary>
        private void _BAnadir_Click(object sender, EventArgs e)
        {
            Object objeto;
            switch (_ModoCampo)
            {
                case Modo.INT:
                    objeto = 0;
                    break;
                case Modo.UINT:
                    objeto = (uint)0;
                    break;
                case Modo.FLOAT:
                    objeto = (float)0;
                    break;
                case Modo.FECHA:
                    objeto = DateTime.Now;
                    break;
                case Modo.TEXTO:
                    objeto = "";
                    break;
                default:
                    objeto = Activator.CreateInstance(TipoDato);
                    MethodInfo m = objeto.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(x => x.Name == "SetPadre");
                    if(m != null)
                    {
                        m.Invoke(objeto, new object[] { ObjetoPadre });
                    }
                    break;
            }

            int indice = Lista.Add(objeto);
            ActualizarLista();
            _DatosModificados = true;
            // Selecting the new index raises the handler, which first commits the editor into the
            // previously selected element (appending does not shift it), then loads the new one.
            _LBLista.SelectedIndex = indice;
        }
        /// <summary>
        /// Removes the selected element after confirmation, then selects the element now at the
        /// same position, or the last one, e.g. removing index 2 of 3 selects index 1.
        /// </summary>
        private void _BEliminar_Click(object sender, EventArgs e)
        {
            int pos = _LBLista.SelectedIndex;
            if (pos == -1)
            {
                return;
            }

            if (PGMessageBox.Preguntar(PelveBex.Properties.Resources.EditorListas_EliminarElElementoActual, PelveBex.Properties.Resources.EditorListas_Eliminar))
            {
                Lista.RemoveAt(pos);
                // Reset before the rebuild so the handler does not write the removed element's
                // editor value into whatever element now sits at that index.
                _AntIndice = -1;
                ActualizarLista();
                if (pos < _LBLista.Items.Count)
                {
                    _LBLista.SelectedIndex = pos;
                }
                else
                {
                    // When the list is now empty, Count - 1 is -1, so no row is selected and the
                    // editor stays hidden.
                    _LBLista.SelectedIndex = _LBLista.Items.Count - 1;
                }
                _DatosModificados = true;
            }
        }
        /// <summary>
        /// Repaints the form whenever the GestorClase panel reports an updated field.
        /// </summary>
        void _GCDatos_DatoActualizado(Object sender, Campo campo, EventArgs e)
        {
            Refresh();
        }
        #endregion
        #region Acciones de la barra de herramientas
        /// <summary>
        /// Opens the subtype menu built in Load, under the form's left side, whose items are
        /// handled by item_Click.
        /// </summary>
        private void _BAnadir2_Click(object sender, EventArgs e)
        {
            _MMenuTipos.Show(this, KryptonContextMenuPositionH.Left, KryptonContextMenuPositionV.Below);
        }
        #endregion

        /// <summary>
        /// Null-aware inequality: two nulls count as equal, one null as different, otherwise Equals
        /// decides. Boxed values compare by type and value, e.g. int 5 and int 5 give false, while
        /// int 5 and uint 5 give true.
        /// </summary>
        private bool ComprobarDistinto(Object uno, Object otro)
        {
            if(uno == null)
            {
                if(otro == null)
                {
                    return false;
                }
                return true;
            }

            if(otro == null)
            {
                return true;
            }

            return !uno.Equals(otro);
        }

        /// <summary>
        /// Runs the same final commit as the selection handler without touching the list box. The
        /// designer gives this button DialogResult.OK, so the form closes with OK after this
        /// handler.
        /// </summary>
        private void _BCerrar_Click(object sender, EventArgs e)
        {
            switch (_ModoCampo)
            {
                case Modo.ENUM:
                    KryptonComboBox eb = _Editor as KryptonComboBox;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count)
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], eb.SelectedValue);
                        Lista[_AntIndice] = eb.SelectedValue;
                    }
                    break;
                case Modo.FLOAT:
                    KryptonTextBox ktbf = _Editor as KryptonTextBox;
                    float valorFloat;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count && float.TryParse(ktbf.Text, out valorFloat))
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], valorFloat);
                        Lista[_AntIndice] = valorFloat;
                    }
                    break;
                case Modo.INT:
                    KryptonTextBox ktb = _Editor as KryptonTextBox;
                    int valorInt;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count && int.TryParse(ktb.Text, out valorInt))
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], valorInt);
                        Lista[_AntIndice] = valorInt;
                    }
                    break;
                case Modo.UINT:
                    KryptonTextBox ktbu = _Editor as KryptonTextBox;
                    uint valorUint;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count && uint.TryParse(ktbu.Text, out valorUint))
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], valorUint);
                        Lista[_AntIndice] = valorUint;
                    }
                    break;
                case Modo.TEXTO:
                    KryptonTextBox ktbt = _Editor as KryptonTextBox;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count)
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], ktbt.Text);
                        Lista[_AntIndice] = ktbt.Text;
                    }
                    break;
                case Modo.FECHA:
                    KryptonDateTimePicker dtp = _Editor as KryptonDateTimePicker;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count)
                    {
                        _DatosModificados |= ComprobarDistinto(Lista[_AntIndice], dtp.Value);
                        Lista[_AntIndice] = dtp.Value;
                    }
                    break;
                case Modo.GESTORCLASE:
                    GestorClase gc = _Editor as GestorClase;
                    if (_AntIndice != -1 && _AntIndice < Lista.Count)
                    {
                        gc.LeerDatosDeControles();

                        _DatosModificados |= gc.DatosModificados;
                    }
                    break;
            }
        }
    }
}
