/*
 * A PGEvento message that pairs a list of terminal IDs with one peripheral type ID.
 */
using PelveBex;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class ActualizarFirmwarePeriferico : PGEvento
    {
        public List<int> IDTerminales { get; set; }

        public int IDTipoPeriferico { get; set; }
    }
}
