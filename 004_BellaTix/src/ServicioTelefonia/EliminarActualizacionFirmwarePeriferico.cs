/*
 * A PGEvento message that names one terminal and one peripheral type ID.
 */
using PelveBex;

namespace BellaTix.ServicioTelefonia
{
    public class EliminarActualizacionFirmwarePeriferico : PGEvento
    {
        public int IDTipoPeriferico { get; set; }
        public int IDTerminal { get; set; }
    }
}
