/*
 * A PGEvento message naming a line and a call by optional Guids, plus an alarm Guid.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioTelefonia
{
    public class ColgarLlamada : PGEvento
    {
        public Guid? IDLinea { get; set; }
        public Guid? IDLlamada { get; set; }

        //Automatización
        public Guid GuidAlarma { get; set; }
    }
}
