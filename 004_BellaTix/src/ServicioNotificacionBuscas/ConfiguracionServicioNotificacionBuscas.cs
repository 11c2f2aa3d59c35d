/*
 * Settings for the pager notification service: a destination IP address and a TCP port that
 * defaults to 6000.
 */
using System;
using PelveBex;
using System.Xml.Serialization;
using System.Net;

namespace BellaTix.ServicioNotificacionBuscas
{
    public class ConfiguracionServicioNotificacionBuscas : PGConfiguracion
    {
        public ConfiguracionServicioNotificacionBuscas() : base()
        {
            this._PuertoTCP = 6000;
        }

        string _DireccionIP;
        public string DireccionIP
        {
            get { return _DireccionIP; }
            set { _DireccionIP = value; }
        }

        int _PuertoTCP;
        public int PuertoTCP
        {
            get { return _PuertoTCP; }
            set { _PuertoTCP = value; }
        }

        public override void Validar()
        {
            IPAddress DirIP;
            // IPAddress.TryParse accepts IPv4 and IPv6 text; an empty or unparsable address
            // throws, and the port is never range-checked.
            if (string.IsNullOrEmpty(this.DireccionIP) || !IPAddress.TryParse(this.DireccionIP, out DirIP))
                throw new Exception(BellaTix.Properties.Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
        }

        /// <summary>
        /// Does no setup, ignores both arguments and always reports success.
        /// </summary>
        public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
        {
            return true;
        }
    }
}
