/*
 * RFID round-control tag extended with a required installation-zone text, empty by default.
 */
using BD;
using Newtonsoft.Json;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class Etiqueta_ControlRondas : Dispositivo_RFID
    {
        [Obligatorio(true)]
        public string ZonaInstalacion { get; set; } = "";
    }
}
