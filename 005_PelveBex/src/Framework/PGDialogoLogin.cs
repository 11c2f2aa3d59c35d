/*
 * A login dialog checks the typed user and password through PGSesion.ComprobarLogin and stays
 * open, showing an error, until a check succeeds or the user cancels. A second window lists update
 * messages grouped by version number. In both forms the bottom bar is added after the filling
 * area, so it docks first, keeps its height, and the area takes the rest.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex
{
    /// <summary>
    /// Asks for the user and password and checks them (PGSesion.ComprobarLogin); IDUsuario is the
    /// user who logged in. Given a login, it unlocks that session (another user may still log in).
    /// </summary>
    public class PGDialogoLogin : KryptonForm
    {
        private readonly KryptonTextBox _EUsuario = new KryptonTextBox { Width = 200 };
        private readonly KryptonTextBox _EPassword = new KryptonTextBox { Width = 200, UseSystemPasswordChar = true };
        private readonly KryptonLabel _LError = new KryptonLabel { AutoSize = true, ForeColor = Color.DarkRed };

        public PGDialogoLogin() : this(null) { }

        public PGDialogoLogin(string login)
        {
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 150);

            TableLayoutPanel tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            tabla.Controls.Add(new KryptonLabel { Text = "Usuario", AutoSize = true }, 0, 0);
            tabla.Controls.Add(_EUsuario, 1, 0);
            tabla.Controls.Add(new KryptonLabel { Text = "Contraseña", AutoSize = true }, 0, 1);
            tabla.Controls.Add(_EPassword, 1, 1);
            // Row 2, under the password field, holds the error text, which stays empty until a
            // failed attempt.
            tabla.Controls.Add(_LError, 1, 2);
            KryptonButton bAceptar = new KryptonButton { Text = "Aceptar" };
            KryptonButton bCancelar = new KryptonButton { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            // Laid out right to left, so Cancelar, added first, ends at the right edge with
            // Aceptar to its left.
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            Controls.Add(tabla);
            Controls.Add(botones);
            // Enter clicks Aceptar, which has no DialogResult of its own, so the form only closes
            // when Aceptar() sets OK; Escape closes it with Cancel.
            AcceptButton = bAceptar;
            CancelButton = bCancelar;
            bAceptar.Click += delegate { Aceptar(); };

            // With a known login the user field is filled and the cursor starts in the password
            // box.
            if (login != null)
            {
                _EUsuario.Text = login;
                ActiveControl = _EPassword;
            }
        }

        /// <summary>The user who logged in; null until the login is accepted.</summary>
        public int? IDUsuario { get; private set; }

        private void Aceptar()
        {
            // Overwritten on every attempt, so it is null again after a failed one and is only
            // non-null once the dialog has closed with OK.
            IDUsuario = PGSesion.ComprobarLogin(_EUsuario.Text, _EPassword.Text);
            if (IDUsuario == null)
            {
                _LError.Text = "Usuario o contraseña incorrectos";
                // Selecting the password lets the user type over it straight away.
                _EPassword.SelectAll();
                _EPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>The messages of the database update, by version.</summary>
    public class VentanaAvisos : KryptonForm
    {
        private readonly TextBox _EMensajes = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };

        public VentanaAvisos()
        {
            Text = Application.ProductName;
            Size = new Size(600, 400);
            StartPosition = FormStartPosition.CenterScreen;
            KryptonButton bCerrar = new KryptonButton { Text = "Cerrar", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(_EMensajes);
            Controls.Add(bCerrar);
            AcceptButton = bCerrar;
        }

        /// <summary>Each version's messages, shown under its number.</summary>
        public Dictionary<int, List<string>> ListaMensajes
        {
            set
            {
                // Versions are listed in ascending order with a blank line between them, and a
                // null dictionary clears the text. Example: {3: [a], 2: [b, c]} gives Versión 2
                // with lines "  - b" and "  - c", a blank line, then Versión 3 with "  - a".
                _EMensajes.Text = string.Join("\r\n\r\n", (value ?? new Dictionary<int, List<string>>()).OrderBy(p => p.Key)
                    .Select(p => "Versión " + p.Key + ":\r\n" + string.Join("\r\n", p.Value.Select(m => "  - " + m))));
            }
        }
    }
}
