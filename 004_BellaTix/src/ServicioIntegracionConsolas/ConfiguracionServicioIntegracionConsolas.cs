/*
 * Console-integration settings: two timeouts and two alarm switches, all marked Obligatorio.
 * Validar rejects timeouts out of range, using messages taken from the project's resources.
 */
using BellaTix.Properties;
using PelveBex;
using static PelveBex.GestorClase;
using System;

namespace BellaTix.ServicioIntegracionConsolas
{
    public class ConfiguracionServicioIntegracionConsolas : PGConfiguracion
    {
        /// <summary>
        /// Values in force until something sets them: server timeout 10, session timeout 3, both
        /// alarm switches off.
        /// </summary>
        private int _TiempoTimeoutServidor = 10;
        private int _TiempoTimeoutSesion = 3;
        private bool _AtenderAlarmas = false;
        private bool _CodificarAlamas = false;

        [Obligatorio(true)]
        public int TiempoTimeoutServidor
        {
            get
            {
                return _TiempoTimeoutServidor;
            }

            set
            {
                _TiempoTimeoutServidor = value;
            }
        }

        [Obligatorio(true)]
        public int TiempoTimeoutSesion
        {
            get
            {
                return _TiempoTimeoutSesion;
            }

            set
            {
                _TiempoTimeoutSesion = value;
            }
        }

        [Obligatorio(true)]
        public bool AtenderAlarmas
        {
            get
            {
                return _AtenderAlarmas;
            }

            set
            {
                _AtenderAlarmas = value;
            }
        }

        [Obligatorio(true)]
        public bool CodificarAlarmas
        {
            get
            {
                return _CodificarAlamas;
            }

            set
            {
                _CodificarAlamas = value;
            }
        }

        /// <summary>
        /// Checks the server timeout first, so a bad server value is reported before a bad session
        /// value. The server timeout must be at least 1, while the session timeout may be 0 and
        /// only negatives throw: server 0 throws, session 0 passes.
        /// </summary>
        public override void Validar()
        {
            if (_TiempoTimeoutServidor <= 0)
            {
                throw new Exception(Properties.Resources.TiempoTimeoutServidorMayor0);
            }
            if (_TiempoTimeoutSesion < 0)
            {
                throw new Exception(Properties.Resources.TiempoTimeoutSesionMayor0);
            }
        }

        public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
        {
            return true;
        }
    }
}
