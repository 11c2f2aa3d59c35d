/*
 * Settings for the NX1071 integration service, in two grid groups. The connection group holds
 * Puerto (default 6661), PuertoUDP (default 11111) and UDP detection, which is on by default. The
 * configuration group holds two debug-message switches and an automatic update interval. Validar
 * adds no checks of its own.
 */
using System;
using System.ComponentModel;
using System.Linq;

using BellaTix.Properties;

using PelveBex;
using static PelveBex.GestorClase;
using BD;

namespace BellaTix.Clases.Areas.Servicios.Servicio_IntegracionNX1071.ConfiguracionServicio
{
    public class ServicioIntegracionNX1071 : PGConfiguracion
    {
        #region ConfiguracionGeneral

        [CategoryAttribute("01Conexion")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public int Puerto { get; set; } = 6661;

        [CategoryAttribute("01Conexion")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public int PuertoUDP { get; set; } = 11111;

        [CategoryAttribute("01Conexion")]
        public Boolean HabilitarDeteccionUDP { get; set; } = true;

        [CategoryAttribute("02Configuracion")]
        public bool MostrarMensajesDebug { get; set; }

        [CategoryAttribute("02Configuracion")]
        public bool MostrarMensajesPING { get; set; }

        /// <summary>
        /// The default of 120 lies inside the 30 to 1440 bounds set by Min and Max.
        /// </summary>
        [PelveBex.GestorClase.Min(30)]
        [PelveBex.GestorClase.Max(1440)]
        [PelveBex.GestorClase.ValorFueraDeRango(0)]
        [CategoryAttribute("02Configuracion")]
        public Int32 TiempoActualizacionAutomatica { get; set; } = 120;

        #endregion

        public override void Validar()
        {

        }
    }
}
