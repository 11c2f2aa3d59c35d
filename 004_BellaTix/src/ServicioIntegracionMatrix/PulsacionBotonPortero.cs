/*
 * Event carrying a single integer Identificador for a button press.
 */
using PelveBex;

namespace BellaTix.ServicioIntegracionMatrix
{
    public class PulsacionBotonPortero : PGEvento
    {
        public int Identificador { get; set; }
    }
}
