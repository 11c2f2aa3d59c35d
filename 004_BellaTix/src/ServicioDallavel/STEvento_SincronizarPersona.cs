/*
 * Event carrying only the ID of the person to synchronise.
 */
using Eventos;
using BD;
using PelveBex;
using System.Data.Linq;

namespace BellaTix.ServicioDallavel
{
    public class STEvento_SincronizarPersona : PGEventoIP
    {
        public int IDPersona { get; set; }
    }
}
