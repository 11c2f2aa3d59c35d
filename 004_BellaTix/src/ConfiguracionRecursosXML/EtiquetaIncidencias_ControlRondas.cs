/*
 * RFID round-control tag that also carries a required incident name, empty by default.
 */
using BD;
using Newtonsoft.Json;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class EtiquetaIncidencias_ControlRondas : Dispositivo_RFID
    {
        [Obligatorio(true)]
        public string NombreIncidencia { get; set; } = "";
    }
}
