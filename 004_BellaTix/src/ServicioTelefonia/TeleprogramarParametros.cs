/*
 * A PGEvento message for one terminal that carries parameter ID and string value pairs. Its nested
 * ParametroTeleprogramacion is a separate type from the same-named one in TeleleerParametros.
 */
using PelveBex;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class TeleprogramarParametros : PGEvento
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
