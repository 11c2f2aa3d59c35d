using BellaTix.ConfiguracionRecursosXML;
using BD;
using static PelveBex.GestorClase;
using PelveBex.Controles;
using PelveBex;
using System;
using BellaTix.ServicioAlarmas;
using BellaTix.Properties;
using System.Net;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Settings for an aisle display reached over TCP. The address must parse as an IP address.
    /// </summary>
    public class Display_Pasillo : ConfiguracionRecursoXML
    {
        public string DireccionIP
        {
            get;
            set;
        }


        /// <summary>
        /// Default TCP port 4001.
        /// </summary>
        private int _PuertoTCP = 4001;
        public int PuertoTCP
        {
            get
            {
                return _PuertoTCP;
            }
            set
            {
                _PuertoTCP = value;
            }
        }
        public NotificarAccionRealizadaAlarma.TAccion Accion
        {
            get;
            set;
        }
        public bool UsarTextoLargo
        {
            get;
            set;
        }

        /// <summary>
        /// Rejects an empty value or one that IPAddress.TryParse refuses. IPv4 and IPv6 text both
        /// pass.
        /// </summary>
        internal override void Validar()
        {
            IPAddress ip = null;
            if (string.IsNullOrEmpty(DireccionIP) || !IPAddress.TryParse(DireccionIP, out ip))
            {
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
            }
        }

        /// <summary>
        /// ValidarIP is passed this display's address, the other configuration and the other
        /// resource's name.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            ValidarIP(DireccionIP, configAValidar, recursoAValidar.Nombre);
        }
    }
}
