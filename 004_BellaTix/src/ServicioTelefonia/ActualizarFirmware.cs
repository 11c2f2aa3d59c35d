/*
 * A PGEvento message holding a list of terminal IDs, an IP-device flag and a device type ID.
 */
using PelveBex;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class ActualizarFirmware : PGEvento
    {
        public List<int> IDTerminales { get; set; }

        public bool EsDispositivoIP { get; set; }

        public int IDTipoDispositivo { get; set; }
    }
}
