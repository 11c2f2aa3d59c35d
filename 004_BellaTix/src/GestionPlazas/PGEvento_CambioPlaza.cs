using BD;
using PelveBex;
using PelveBex.Eventos;
using PlugIns;
using PlugIns.DeteccionMovimiento;
using ProcesadorFichajes;
using ProtocoloTerminal;
using ProxyBD.AccesoBD;
using System.Data.Linq;

namespace BellaTix.GestionPlazas
{    
    /// <summary>
    /// Event raised when a place changes; it carries no data.
    /// </summary>
    public class PGEvento_CambioPlaza : PelveBex.PGEvento
    {
        public PGEvento_CambioPlaza() { }
    }   
}
