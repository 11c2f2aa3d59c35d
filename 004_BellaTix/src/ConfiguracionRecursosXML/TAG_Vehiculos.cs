using PelveBex;
using BD;
using static PelveBex.GestorClase;
using System.Resources;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración de recurso XML para los TAG de vehículos
    /// </summary>
    public class TAG_Vehiculos : Dispositivo_RFID
    {
        /// <summary>
        /// The base constructor runs first, so any default it sets for the device type is replaced
        /// here.
        /// </summary>
        public TAG_Vehiculos():base()
        {
            // Every vehicle tag is created as an adhesive RFID device.
            this.TipoDispositivo = Dispositivo_RFID.TipoDispositivoRFID.Adhesivo;
        }
    }

}
