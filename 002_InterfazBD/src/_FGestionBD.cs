using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace InterfazBD
{
    /// <summary>
    /// Ventana de selección de la base de datos: servidor, base de datos, usuario y contraseña.
    /// CadenaCodificacion entra con la cadena de conexión actual y sale con la elegida al aceptar.
    /// </summary>
    public partial class _FGestionBD : Form
    {
        private string _CadenaCodificacion;

        public _FGestionBD()
        {
            InitializeComponent();
        }

        public string CadenaCodificacion
        {
            get
            {
                return _CadenaCodificacion;
            }
            set
            {
                _CadenaCodificacion = value;
                string servidor, bd, usuario, password;
                GestionBD.ObtenerParametrosConexionDeCadena(value, out servidor, out bd, out usuario, out password);
                txtServidor.Text = servidor;
                cmbBD.Text = bd;
                txtUsuario.Text = usuario;
                txtPassword.Text = password;
            }
        }

        /// <summary>
        /// Lists the databases the user can reach on the server when the list is opened.
        /// </summary>
        private void cmbBD_DropDown(object sender, EventArgs e)
        {
            List<string> lista = GestionBD.LeerListaBdUsuario(txtServidor.Text, txtUsuario.Text, txtPassword.Text);
            if (lista == null) return;
            string bd = cmbBD.Text;
            cmbBD.Items.Clear();
            cmbBD.Items.AddRange(lista.ToArray());
            cmbBD.Text = bd;
        }

        /// <summary>
        /// A string that cannot be built (CrearCadenaConexion shows why) keeps the window open.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            string cadena = GestionBD.CrearCadenaConexion(txtServidor.Text, cmbBD.Text, txtUsuario.Text, txtPassword.Text);
            if (String.IsNullOrEmpty(cadena)) return;
            GestionBD.GuardarInfoDialog(txtServidor.Text, cmbBD.Text, txtUsuario.Text, txtPassword.Text,
                                        GestionBD.LeerVersionBD(txtServidor.Text, cmbBD.Text, txtUsuario.Text, txtPassword.Text));
            _CadenaCodificacion = cadena;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
