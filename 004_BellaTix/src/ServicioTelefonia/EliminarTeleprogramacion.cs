/*
 * A PGEvento message that names one terminal and one parameter ID.
 */
using PelveBex;

namespace BellaTix.ServicioTelefonia
{
    public class EliminarTeleprogramacion : PGEvento
    {
        public int IDTerminal { get; set; }
        public int IDParametro { get; set; }
    }
}
