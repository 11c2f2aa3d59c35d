/*
 * PGImportarImagen shows a fixed-size image preview with buttons to load an image from a file or
 * clear it. Both buttons raise ImagenCambiada after changing Imagen, whereas setting Imagen from
 * code does not. PGCustomRadioButton re-raises the base CheckedChanged through its own event.
 * PGToolTip keeps a title per control and applies it just before each tooltip appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex.Controles
{
    /// <summary>A picture with buttons to load it from a file or clear it.</summary>
    public class PGImportarImagen : UserControl
    {
        private readonly PictureBox _Imagen = new PictureBox();
        private readonly KryptonButton _BCargar = new KryptonButton();
        private readonly KryptonButton _BBorrar = new KryptonButton();

        public event EventHandler ImagenCambiada;

        public PGImportarImagen()
        {
            _Imagen.SizeMode = PictureBoxSizeMode.Zoom;
            _Imagen.BorderStyle = BorderStyle.FixedSingle;
            // Fixed pixel layout: a 64 by 64 picture with the buttons starting at x 68, inside a
            // 100 by 66 control.
            _Imagen.SetBounds(0, 0, 64, 64);
            _BCargar.Text = "...";
            _BCargar.SetBounds(68, 0, 30, 22);
            _BBorrar.Text = "X";
            _BBorrar.SetBounds(68, 26, 30, 22);
            _BCargar.Click += delegate
            {
                using (OpenFileDialog dialogo = new OpenFileDialog())
                {
                    dialogo.Filter = "Imágenes|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.ico";
                    // A cancelled dialog returns before the event, so ImagenCambiada is raised
                    // only when an image was chosen.
                    if (dialogo.ShowDialog() != DialogResult.OK)
                        return;
                    Imagen = Image.FromFile(dialogo.FileName);
                }
                if (ImagenCambiada != null) ImagenCambiada(this, EventArgs.Empty);
            };
            _BBorrar.Click += delegate
            {
                Imagen = null;
                if (ImagenCambiada != null) ImagenCambiada(this, EventArgs.Empty);
            };
            Controls.Add(_Imagen);
            Controls.Add(_BCargar);
            Controls.Add(_BBorrar);
            Size = new Size(100, 66);
        }

        public Image Imagen
        {
            get { return _Imagen.Image; }
            // Setting this directly does not raise ImagenCambiada.
            set { _Imagen.Image = value; }
        }
    }

    /// <summary>An option button whose CheckedChanged the group of options listens to.</summary>
    public class PGCustomRadioButton : RadioButton
    {
        public delegate void Delegate_CheckedChanged(object sender, EventArgs e);

        /// <summary>
        /// The new keyword hides the base event. Handlers added through a PGCustomRadioButton
        /// reference get this event, while handlers added through a RadioButton reference get the
        /// base one.
        /// </summary>
        public new event Delegate_CheckedChanged CheckedChanged;

        public PGCustomRadioButton()
        {
            base.CheckedChanged += delegate (object s, EventArgs e)
            {
                if (CheckedChanged != null) CheckedChanged(this, e);
            };
        }
    }
}

namespace PelveBex.ToolTip
{
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>A tooltip with a title and a text per control.</summary>
    public class PGToolTip : System.Windows.Forms.ToolTip
    {
        private readonly Dictionary<Control, string> _Titulos = new Dictionary<Control, string>();

        public PGToolTip(IContainer contenedor) : base(contenedor)
        {
            Popup += delegate (object s, PopupEventArgs e)
            {
                string titulo;
                // ToolTipTitle is a single value shared by all controls of this tooltip, so it is
                // reset to empty for controls without a title so that the previous title does not
                // carry over.
                ToolTipTitle = (e.AssociatedControl != null && _Titulos.TryGetValue(e.AssociatedControl, out titulo)) ? titulo : "";
            };
        }

        public void SetTitulo(Control control, string titulo)
        {
            // The indexer replaces any title already set for the control.
            _Titulos[control] = titulo;
        }

        public void SetTexto(Control control, string texto)
        {
            // With EliminarSaltosDeLinea set, "a\r\nb" becomes "a b". The text is converted when
            // it is set, so changing the flag later leaves texts already assigned as they are.
            SetToolTip(control, (EliminarSaltosDeLinea && texto != null) ? texto.Replace("\r", "").Replace("\n", " ") : texto);
        }

        /// <summary>Shows texts on one line: their line breaks become spaces.</summary>
        public bool EliminarSaltosDeLinea { get; set; }
    }
}
