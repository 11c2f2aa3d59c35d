/*
 * A PGEvento message reporting how a call to an extension progressed. It gives one TipoAccion
 * value, an optional IDAviso, an optional line Guid and an alarm Guid.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioTelefonia
{
    public class ProgresoLlamada : PGEvento
    {
        public enum TipoAccion
        {
            DESCOLGADA,
            COLGADA,
            NO_RESPONDE,
            ERROR_TELEFONO,
            CONGESTION
        }
        public string Extension { get; set; }
        public int? IDAviso { get; set; }
        public TipoAccion Accion { get; set; }
        public Guid? IDLinea { get; set; }

        //Automatización
        public Guid GuidAlarma { get; set; }
    }
}
