/*
 * A PGEvento message that carries only a list named Terminales of terminal IDs.
 */
using PelveBex;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class ConsultarEstadoTeleprogramacion : PGEvento
    {
        public List<int> Terminales { get; set; }
    }
}
