/*
 * Event type with no data beyond what PelveBex.PGEvento provides.
 */
using BD;
using PelveBex;
using System.Data.Linq;

namespace BellaTix.GestionPlazas
{    
    public class PGEvento_CambioPlaza : PelveBex.PGEvento
    {
        public PGEvento_CambioPlaza() { }
    }   
}
