/*
 * Event carrying a MiFare card code and the ID of the person it is imported for.
 */
using Eventos;
using BD;
using PelveBex;
using System.Data.Linq;

namespace BellaTix.ServicioDallavel
{
    public class STEvento_ImportarTarjetaMiFare : PGEventoIP
    {
        public string CodigoMiFare { get; set; }
        public int IDPersona { get; set; }
    }
}
