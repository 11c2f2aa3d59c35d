/*
 * A PGEvento message for one terminal that carries a list of parameter ID and string value pairs,
 * held in a nested PGObjetoSerializableXML class.
 */
using PelveBex;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class TeleleerParametros : PGEvento
    {
        public int IDTerminal { get; set; }
        public List<ParametroTeleprogramacion> ListaParametros { get; set; }

        public class ParametroTeleprogramacion : PGObjetoSerializableXML
        {
            public int IDParametro { get; set; }
            public string Valor { get; set; }
        }
    }
}
