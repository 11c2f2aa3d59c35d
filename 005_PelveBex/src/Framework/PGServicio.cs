using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex
{
    /// <summary>A service the server runs; Info tells its name and state.</summary>
    public abstract class PGServicio
    {
        public class TInfoServicio
        {
            public string Nombre { get; set; }
            public string Estado { get; set; }
            public DateTime? FechaInicio { get; set; }
        }

        public abstract TInfoServicio Info { get; }
    }

    /// <summary>One row of the server panel: a service's name and state.</summary>
    public class PGControlServicio : UserControl
    {
        private readonly KryptonLabel _LNombre = new KryptonLabel { AutoSize = true, Dock = DockStyle.Left };
        private readonly KryptonLabel _LEstado = new KryptonLabel { AutoSize = true, Dock = DockStyle.Right };
        private PGServicio.TInfoServicio _InfoServicio;

        public PGControlServicio()
        {
            Height = 24;
            Controls.Add(_LNombre);
            Controls.Add(_LEstado);
        }

        public PGServicio.TInfoServicio InfoServicio
        {
            get { return _InfoServicio; }
            set { Actualizar(value); }
        }

        public void Actualizar(PGServicio.TInfoServicio info)
        {
            _InfoServicio = info;
            _LNombre.Text = info == null ? "" : info.Nombre;
            _LEstado.Text = info == null ? "" : info.Estado + (info.FechaInicio.HasValue ? " (" + info.FechaInicio.Value + ")" : "");
        }
    }

    /// <summary>
    /// Stand-in for the Windows service installer of the server (PAServidor): these machines have
    /// no Windows services, so the service is never installed and installing does nothing.
    /// </summary>
    public class NXServiceInstaller
    {
        public bool IsServiceInstalled() { return false; }
        public void Install() { }
        public void Uninstall() { }
        public void Start() { }
    }
}
