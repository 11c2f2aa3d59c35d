/*
 * A PGEvento message that carries only a list of terminal IDs.
 */
using PelveBex;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class ConsultarEstadoFirmware : PGEvento
    {
        public List<int> IDTerminales { get; set; }
    }
}
