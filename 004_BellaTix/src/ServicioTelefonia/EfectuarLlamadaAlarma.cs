/*
 * A PGEvento message giving an IDAviso, a call Guid, the list of terminal IDs to call, an optional
 * origin terminal and an alarm identifier held as a string.
 */
using PelveBex;
using System;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class EfectuarLlamadaAlarma : PGEvento
    {
        public int IDAviso { get; set; }
        public Guid IDLlamada { get; set; }
        public List<int> IDTerminalesLlamada { get; set; }
        public int? IDTerminalOrigen { get; set; }
        public string GuidAlarma { get; set; }
    }
}
