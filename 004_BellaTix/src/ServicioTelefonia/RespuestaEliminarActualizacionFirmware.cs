/*
 * A PGEvento message that names one terminal by its ID.
 */
using PelveBex;

namespace BellaTix.ServicioTelefonia
{
    public class RespuestaEliminarActualizacionFirmware : PGEvento
    {
        public int IDTerminal { get; set; }
    }
}
