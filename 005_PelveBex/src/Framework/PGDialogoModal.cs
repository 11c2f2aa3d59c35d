using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex
{
    /// <summary>
    /// A modal dialog showing a title, a description and a control, with Aceptar and Cancelar
    /// buttons (or Cancelar alone). Accepting asks every OnAceptar handler first: the dialog only
    /// closes when none of them refuses.
    /// </summary>
    public class PGDialogoModal : KryptonForm
    {
        public enum TModo { AceptarCancelar, Cancelar }

        /// <summary>Returns false to keep the dialog open.</summary>
        public delegate bool Delegate_General(object sender);

        public event Delegate_General OnAceptar;

        private readonly KryptonHeader _Cabecera = new KryptonHeader();
        private readonly Panel _Contenido = new Panel();
        private readonly FlowLayoutPanel _Botones = new FlowLayoutPanel();
        private readonly KryptonButton _BAceptar = new KryptonButton();
        private readonly KryptonButton _BCancelar = new KryptonButton();
        private TModo _Modo = TModo.AceptarCancelar;

        public PGDialogoModal()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AutoScaleMode = AutoScaleMode.Font;

            _BAceptar.Text = "Aceptar";
            _BAceptar.Values.Image = Properties.Resources.Aceptar;
            _BAceptar.Click += delegate { Aceptar(); };
            _BCancelar.Text = "Cancelar";
            _BCancelar.Values.Image = Properties.Resources.Cancelar;
            _BCancelar.DialogResult = DialogResult.Cancel;
            CancelButton = _BCancelar;

            _Botones.FlowDirection = FlowDirection.RightToLeft;
            _Botones.Dock = DockStyle.Bottom;
            _Botones.Height = 36;
            _Botones.Controls.Add(_BCancelar);
            _Botones.Controls.Add(_BAceptar);
            _Cabecera.Dock = DockStyle.Top;
            _Contenido.Dock = DockStyle.Fill;
            _Contenido.Padding = new Padding(6);

            Controls.Add(_Contenido);
            Controls.Add(_Botones);
            Controls.Add(_Cabecera);
        }

        public string TextoBotonAceptar
        {
            get { return _BAceptar.Text; }
            set { _BAceptar.Text = value; }
        }

        /// <summary>The control the dialog shows.</summary>
        public Control Control { get; private set; }

        public TModo Modo
        {
            get { return _Modo; }
            set
            {
                _Modo = value;
                _BAceptar.Visible = value == TModo.AceptarCancelar;
            }
        }

        /// <summary>Puts the title, description and control in the dialog without showing it.</summary>
        internal void Preparar(string titulo, string descripcion, Control control)
        {
            Text = titulo;
            _Cabecera.Values.Heading = titulo;
            _Cabecera.Values.Description = descripcion;
            _Contenido.Controls.Clear();
            Control = control;
            if (control != null)
            {
                // A form (FEditarCampo) is shown inside the dialog as a plain control.
                if (control is Form) { ((Form)control).TopLevel = false; ((Form)control).FormBorderStyle = FormBorderStyle.None; control.Visible = true; }
                control.Location = new Point(_Contenido.Padding.Left, _Contenido.Padding.Top);
                _Contenido.Controls.Add(control);
                Size tam = control.AutoSize ? control.GetPreferredSize(control.Size) : control.Size;
                ClientSize = new Size(
                    System.Math.Max(tam.Width, 300) + _Contenido.Padding.Horizontal,
                    tam.Height + _Contenido.Padding.Vertical + _Cabecera.Height + _Botones.Height);
                control.Dock = DockStyle.Fill;
            }
        }

        /// <summary>Mono's ShowDialog disables every open form, a form shown inside the dialog too.</summary>
        protected override void OnLoad(System.EventArgs e)
        {
            if (Control is Form) Control.Enabled = true;
            base.OnLoad(e);
        }

        /// <summary>Shows the dialog; true when it was accepted.</summary>
        public bool Mostrar(string titulo, string descripcion, Control control)
        {
            Preparar(titulo, descripcion, control);
            return ShowDialog() == DialogResult.OK;
        }

        private void Aceptar()
        {
            if (OnAceptar != null && OnAceptar.GetInvocationList().Cast<Delegate_General>().Any(d => !d(this)))
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Asks the user to choose one of the options; the index of the chosen one, or null when
        /// the dialog is cancelled.
        /// </summary>
        public static int? PedirOpcion(string titulo, string descripcion, string texto, List<string> opciones, int seleccion)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.FlowDirection = FlowDirection.TopDown;
            panel.AutoSize = true;
            panel.Controls.Add(new KryptonLabel { Text = texto, AutoSize = true });
            List<RadioButton> botones = new List<RadioButton>();
            for (int i = 0; i < opciones.Count; i++)
            {
                RadioButton b = new RadioButton { Text = opciones[i], AutoSize = true, Checked = i == seleccion };
                botones.Add(b);
                panel.Controls.Add(b);
            }
            using (PGDialogoModal d = new PGDialogoModal())
            {
                if (!d.Mostrar(titulo, descripcion, panel))
                    return null;
            }
            int elegida = botones.FindIndex(b => b.Checked);
            return elegida < 0 ? null : elegida;
        }
    }
}
