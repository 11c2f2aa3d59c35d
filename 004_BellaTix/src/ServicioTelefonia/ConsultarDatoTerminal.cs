/*
 * A PGEvento query about one terminal. The kind of data asked for is chosen by Consulta, whose
 * nested enum has a single member, TEMPERATURA.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioTelefonia
{
    public class ConsultarDatoTerminal : PGEvento
	{
        public int IDTerminal { get; set; }
        
        public enum TipoConsulta
        {
            TEMPERATURA
        }

        public TipoConsulta Consulta { get; set; }

        public Guid GuidAlarma { get; set; }
    }
}
