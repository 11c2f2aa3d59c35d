/*
 * A PGEvento message holding DECT and terminal extension strings, an optional IDAviso, an optional
 * IDTerminal and an alarm Guid.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioTelefonia
{
    public class ConversacionFinalizada : PGEvento
    {
        public string ExtensionDECT { get; set; }

        public int? IDAviso { get; set; }

        public string ExtensionTerminal { get; set; }

        public int? IDTerminal { get; set; }

        public Guid GuidAlarma { get; set; }
    }
}
