using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Eventos;

namespace PelveBex
{
    /// <summary>
    /// The server's main window: reads the nucleus' configuration and the licence, shows the
    /// services panel (PGFControlServicios) with a row per service of the database, and listens
    /// for the clients' events (PGServidorEventosTCP) on the port of DireccionServidor.
    /// </summary>
    public class PGFContenedorServidor : KryptonForm, PGIContenedorServidor
    {
        internal static PGFContenedorServidor _VentanaPrincipal;

        /// <summary>The running server window, as the application's classes see it.</summary>
        public static PGIContenedorServidor IContenedorServidor
        {
            get { return _VentanaPrincipal; }
        }

        private readonly PGServidorEventosTCP _ServidorEventos = new PGServidorEventosTCP();
        private readonly PGFControlServicios _ControlServicios = new PGFControlServicios { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill };

        public PGConfiguracionNucleo ConfiguracionNucleo { get; private set; }
        public PGLicencia Licencia { get; private set; }

        /// <summary>The events the clients send arrive here.</summary>
        public PGServidorEventosTCP ServidorEventos
        {
            get { return _ServidorEventos; }
        }

        /// <summary>A service of the database (PGT_Servicio) as its row of the panel shows it.</summary>
        private class ServicioBD : PGServicio
        {
            public BD.PGT_Servicio Servicio;

            public override TInfoServicio Info
            {
                get { return new TInfoServicio { Nombre = Servicio.Nombre, Estado = Servicio.Activo ? "Activo" : "Inactivo" }; }
            }
        }

        public PGFContenedorServidor(Type claseLicencia)
        {
            PGLicencia.ClaseLicencia = claseLicencia;
            _VentanaPrincipal = this;
            Text = Application.ProductName;
            Icon = SystemIcons.Application;
            Size = new Size(1024, 720);
            Controls.Add(_ControlServicios);
            Shown += PGFContenedorServidor_Shown;
            FormClosing += delegate { _ServidorEventos.FinalizarServidor(); };
            _ServidorEventos.EventoRecibido += delegate (PGServidorEventosTCP servidor, PGDireccionTCP direccion, PGEvento evento)
            {
                PGLog.LogInfo("Evento recibido de " + direccion + ": " + evento.NombreEvento);
            };
        }

        private void PGFContenedorServidor_Shown(object sender, EventArgs e)
        {
            if (!PGFContenedorCliente.ConectarConBD(false))
            {
                Close();
                return;
            }
            ConfiguracionNucleo = PGConfiguracionNucleo.DeBD();
            string strError;
            Licencia = PGFContenedorCliente.LeerLicencia(out strError, false, true);
            if (strError != "")
            {
                PGMessageBox.Avisar(strError);
                PGLog.LogInfo(strError);
            }

            _ControlServicios._TLServicios.Controls.Clear();
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                foreach (BD.PGT_Servicio servicio in bd.PGT_Servicios.OrderBy(s => s.ID))
                {
                    PGControlServicio control = new PGControlServicio { Dock = DockStyle.Top, Tag = new ServicioBD { Servicio = servicio } };
                    _ControlServicios._TLServicios.Controls.Add(control);
                }
            }
            _ControlServicios.ActualizarServicios();
            _ControlServicios.Show();

            _ServidorEventos.IniciarServidor(ConfiguracionNucleo.DireccionServidor.Puerto);
        }

        /// <summary>
        /// Sends the event to the client at that address; with none it is the server's own: a restart
        /// request restarts the server, any other goes to every connected client.
        /// </summary>
        public void EnviarEvento(PGDireccionTCP? direccion, PGEvento evento)
        {
            if (direccion.HasValue)
            {
                _ServidorEventos.EnviarEnvento(direccion.Value, evento);
                return;
            }
            if (evento is PGEvento_ReiniciarServidor)
            {
                Application.Restart();
                return;
            }
            foreach (PGDireccionTCP cliente in _ServidorEventos.ClientesConectados)
                _ServidorEventos.EnviarEnvento(cliente, evento);
        }
    }
}
