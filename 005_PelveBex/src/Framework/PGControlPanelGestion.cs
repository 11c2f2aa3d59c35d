/*
 * Builds a management panel whose header carries a bar of seven buttons, each click re-raised as a
 * panel event, with the caller's control laid out under the header. It also holds a read-only grid
 * for such a panel, which reports its current row's Tag on each selection change and can pause
 * painting. A title, a description and titled parts are rendered as plain text. One read-only flag
 * drives both SoloLectura and the individual Enabled setters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex
{
    /// <summary>
    /// A panel with a title, a description and a bar of buttons (new, edit, delete, up, down and
    /// two extra ones) above the control it holds. Each button raises its Pulsado event; the
    /// caller says which buttons show and which are enabled. SoloLectura leaves only up/down.
    /// </summary>
    public class PGControlPanelGestion : UserControl
    {
        public delegate void Delegate_BotonPulsado(object sender);

        /// <summary>
        /// Handlers receive the panel, not the clicked button, as sender.
        /// </summary>
        public event Delegate_BotonPulsado BotonNuevoPulsado;
        public event Delegate_BotonPulsado BotonEditarPulsado;
        public event Delegate_BotonPulsado BotonEliminarPulsado;
        public event Delegate_BotonPulsado BotonSubirPulsado;
        public event Delegate_BotonPulsado BotonBajarPulsado;
        public event Delegate_BotonPulsado BotonExtra1Pulsado;
        public event Delegate_BotonPulsado BotonExtra2Pulsado;

        private readonly KryptonHeader _Cabecera = new KryptonHeader();
        private readonly FlowLayoutPanel _Barra = new FlowLayoutPanel();
        private readonly KryptonButton _BNuevo, _BEditar, _BEliminar, _BSubir, _BBajar, _BExtra1, _BExtra2;
        private readonly System.Windows.Forms.ToolTip _Ayuda = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// Read-only flag checked by the Enabled setters of new, edit, delete and the two extras;
        /// up and down ignore it.
        /// </summary>
        private bool _SoloLectura;

        public PGControlPanelGestion()
        {
            _Cabecera.Dock = DockStyle.Top;
            // The buttons sit in the header strip, first thing on its left, as Krypton's header
            // buttons do: callers place their control below it (ControlTipos at y = 40).
            _Barra.Dock = DockStyle.Left;
            _Barra.AutoSize = true;
            _Barra.WrapContents = false;
            _Barra.FlowDirection = FlowDirection.LeftToRight;
            // Each handler checks its event for null before raising it, so a click with no
            // subscriber does nothing; the order of these calls is the buttons' left-to-right
            // order on the bar, since Boton appends each one.
            _BNuevo = Boton(Properties.Resources.BotonNuevo, "Nuevo", delegate { if (BotonNuevoPulsado != null) BotonNuevoPulsado(this); });
            _BEditar = Boton(Properties.Resources.MI_Editar, "Editar", delegate { if (BotonEditarPulsado != null) BotonEditarPulsado(this); });
            _BEliminar = Boton(Properties.Resources.BotonEliminar, "Eliminar", delegate { if (BotonEliminarPulsado != null) BotonEliminarPulsado(this); });
            _BSubir = Boton(null, "▲", delegate { if (BotonSubirPulsado != null) BotonSubirPulsado(this); });
            _BBajar = Boton(null, "▼", delegate { if (BotonBajarPulsado != null) BotonBajarPulsado(this); });
            // The extra buttons start with no text or image; the caller supplies them through
            // BotonExtra1Imagen, BotonExtra2Imagen and the matching Tooltip properties.
            _BExtra1 = Boton(null, "", delegate { if (BotonExtra1Pulsado != null) BotonExtra1Pulsado(this); });
            _BExtra2 = Boton(null, "", delegate { if (BotonExtra2Pulsado != null) BotonExtra2Pulsado(this); });
            _BExtra1.Visible = false;
            _BExtra2.Visible = false;
            _Cabecera.Controls.Add(_Barra);
            // Adding the header runs OnControlAdded, which leaves it at the back, so it docks
            // before anything the caller adds later.
            Controls.Add(_Cabecera);
        }

        /// <summary>
        /// Builds one auto-sized button, hooks the click handler and appends it to the bar; the
        /// constructor keeps the returned button to drive its Visible and Enabled states.
        /// </summary>
        private KryptonButton Boton(Image imagen, string texto, System.EventHandler click)
        {
            KryptonButton b = new KryptonButton();
            b.Values.Image = imagen;
            b.Text = texto;
            b.AutoSize = true;
            b.Height = 26;
            b.Margin = new Padding(1);
            b.Click += click;
            _Barra.Controls.Add(b);
            return b;
        }

        /// <summary>The controls the caller adds fill the space below the title and the buttons.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Bringing the caller's control to the front puts it first in z-order. WinForms docks
            // from the back, so the header takes its top strip before a docked caller control is
            // laid out in the space left. Where they overlap, the caller's control is drawn on
            // top.
            if (e.Control != _Cabecera && e.Control != _Barra)
                e.Control.BringToFront();
        }

        public string Titulo { get { return _Cabecera.Values.Heading; } set { _Cabecera.Values.Heading = value; } }
        public string Descripcion { get { return _Cabecera.Values.Description; } set { _Cabecera.Values.Description = value; } }
        public Image Imagen { get { return _Cabecera.Values.Image; } set { _Cabecera.Values.Image = value; } }

        [DefaultValue(false)]
        public bool SoloLectura
        {
            get { return _SoloLectura; }
            set
            {
                _SoloLectura = value;
                // Turning read-only off enables all five again, including any the caller had
                // disabled one by one; up and down keep their state either way.
                _BNuevo.Enabled = _BEditar.Enabled = _BEliminar.Enabled = _BExtra1.Enabled = _BExtra2.Enabled = !value;
            }
        }

        /// <summary>
        /// The Visible getters read the WinForms Visible property, which is false while the panel
        /// itself is not shown, even right after it is set to true.
        /// </summary>
        public bool BotonNuevoVisible { get { return _BNuevo.Visible; } set { _BNuevo.Visible = value; } }
        /// <summary>
        /// Enabled is ANDed with the read-only flag: with SoloLectura true, setting
        /// BotonNuevoEnabled = true leaves the button disabled until SoloLectura is set false.
        /// </summary>
        public bool BotonNuevoEnabled { get { return _BNuevo.Enabled; } set { _BNuevo.Enabled = value && !_SoloLectura; } }
        public bool BotonEditarVisible { get { return _BEditar.Visible; } set { _BEditar.Visible = value; } }
        public bool BotonEditarEnabled { get { return _BEditar.Enabled; } set { _BEditar.Enabled = value && !_SoloLectura; } }
        public bool BotonEliminarVisible { get { return _BEliminar.Visible; } set { _BEliminar.Visible = value; } }
        public bool BotonEliminarEnabled { get { return _BEliminar.Enabled; } set { _BEliminar.Enabled = value && !_SoloLectura; } }
        public bool BotonSubirVisible { get { return _BSubir.Visible; } set { _BSubir.Visible = value; } }
        /// <summary>
        /// Up and down are never limited by read-only, so reordering stays available in read-only
        /// mode.
        /// </summary>
        public bool BotonSubirEnabled { get { return _BSubir.Enabled; } set { _BSubir.Enabled = value; } }
        public string BotonSubirTexto { get { return _BSubir.Text; } set { _BSubir.Text = string.IsNullOrEmpty(value) ? "▲" : value; } }   // no text: the arrow
        public bool BotonBajarVisible { get { return _BBajar.Visible; } set { _BBajar.Visible = value; } }
        public bool BotonBajarEnabled { get { return _BBajar.Enabled; } set { _BBajar.Enabled = value; } }
        public string BotonBajarTexto { get { return _BBajar.Text; } set { _BBajar.Text = string.IsNullOrEmpty(value) ? "▼" : value; } }   // no text: the arrow
        public bool BotonExtra1Visible { get { return _BExtra1.Visible; } set { _BExtra1.Visible = value; } }
        public bool BotonExtra1Enabled { get { return _BExtra1.Enabled; } set { _BExtra1.Enabled = value && !_SoloLectura; } }
        public Image BotonExtra1Imagen { get { return _BExtra1.Values.Image; } set { _BExtra1.Values.Image = value; } }
        public string BotonExtra1Tooltip { get { return _Ayuda.GetToolTip(_BExtra1); } set { _Ayuda.SetToolTip(_BExtra1, value); } }
        public bool BotonExtra2Visible { get { return _BExtra2.Visible; } set { _BExtra2.Visible = value; } }
        public bool BotonExtra2Enabled { get { return _BExtra2.Enabled; } set { _BExtra2.Enabled = value && !_SoloLectura; } }
        public Image BotonExtra2Imagen { get { return _BExtra2.Values.Image; } set { _BExtra2.Values.Image = value; } }
        public string BotonExtra2Tooltip { get { return _Ayuda.GetToolTip(_BExtra2); } set { _Ayuda.SetToolTip(_BExtra2, value); } }
    }

    /// <summary>The text of a configuration: a title, a description and its parts, one "title: value" per line.</summary>
    public class PGTextoCompuesto
    {
        public PGTextoCompuesto() { }

        public PGTextoCompuesto(string titulo)
        {
            Titulo = titulo;
        }

        public PGTextoCompuesto(string titulo, string descripcion)
        {
            Titulo = titulo;
            Descripcion = descripcion;
        }

        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>What the text describes, for its caller.</summary>
        public object Tag { get; set; }
        /// <summary>
        /// A get-only list created with the object; the order parts are added, here or through
        /// AñadirApartado, is the order ToString writes them.
        /// </summary>
        public System.Collections.Generic.List<Apartado> Apartados { get; } = new System.Collections.Generic.List<Apartado>();

        /// <summary>
        /// The key is stored on the part but not written by ToString; repeated keys are allowed and
        /// each part is kept.
        /// </summary>
        public void AñadirApartado(string clave, string titulo, string valor)
        {
            Apartados.Add(new Apartado(titulo, valor) { Clave = clave });
        }

        public override string ToString()
        {
            // A null title starts the text empty, and lines are joined with a bare newline.
            // Example: title Red, no description and one part Puerto/59999 give "Red\nPuerto:
            // 59999".
            System.Text.StringBuilder sb = new System.Text.StringBuilder(Titulo ?? "");
            if (!string.IsNullOrEmpty(Descripcion))
                sb.Append("\n").Append(Descripcion);
            foreach (Apartado a in Apartados)
                sb.Append("\n").Append(a.Titulo).Append(": ").Append(a.Valor);
            return sb.ToString();
        }

        /// <summary>One part of the text: a title and its value.</summary>
        public class Apartado
        {
            public Apartado(string titulo, string valor)
            {
                Titulo = titulo;
                Valor = valor;
            }

            public string Clave { get; set; }
            public string Titulo { get; set; }
            public string Valor { get; set; }
        }
    }
}

namespace PelveBex.Controles
{
    /// <summary>A grid shown inside a management panel (PGControlPanelGestion): whole rows selected, no row headers.</summary>
    public class PGDataGridEnPanel : KryptonDataGridView
    {
        /// <summary>
        /// Rows can be selected but not edited, added, deleted or resized by the user, so they are
        /// filled from code.
        /// </summary>
        public PGDataGridEnPanel()
        {
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ReadOnly = true;
        }

        private bool _SuspenderRepintado;

        /// <summary>While true the grid is not painted; set back to false it repaints once.</summary>
        [DefaultValue(false)]
        public bool SuspenderRepintado
        {
            get { return _SuspenderRepintado; }
            // Setting true only stops later paints; setting false calls Invalidate so the grid is
            // drawn again.
            set
            {
                _SuspenderRepintado = value;
                if (!value) Invalidate();
            }
        }

        /// <summary>Raised when the selected row changes; SelectedObject is the row's Tag (null with no row).</summary>
        public event EventHandler<GrupoEventArgs> OnGrupoSeleccionado;

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            // Reads CurrentRow after the base handler runs; with no current row it passes null,
            // and a row whose Tag was never set also gives null.
            OnGrupoSeleccionado?.Invoke(this, new GrupoEventArgs(CurrentRow?.Tag));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Skipping base.OnPaint leaves the area undrawn while suspended; the grid's data and
            // selection can still change underneath.
            if (!_SuspenderRepintado)
                base.OnPaint(e);
        }
    }

    /// <summary>The object of the row chosen in a PGDataGridEnPanel.</summary>
    public class GrupoEventArgs : EventArgs
    {
        public GrupoEventArgs(object selectedObject)
        {
            SelectedObject = selectedObject;
        }

        public object SelectedObject { get; private set; }
    }
}
