/*
 * A PGEvento reply to a call for one extension. It gives a ResultadoLlamada outcome, the call
 * Guid, an optional IDAviso, optional line and origin line Guids, and an alarm Guid.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioTelefonia
{
    public class RespuestaLlamada : PGEvento
    {
        public enum ResultadoLlamada
        {
            LLAMANDO,
            NO_HAY_MAS_LINEAS,
            NO_HE_PODIDO_LLAMAR
        }
        public string Extension { get; set; }
        public int? IDAviso { get; set; }
        public ResultadoLlamada Resultado { get; set; }
        public Guid? IDLinea { get; set; }
        public Guid? IDLineaOrigen { get; set; }
        public Guid IDLlamada { get; set; }

        //Automatización
        public Guid GuidAlarma { get; set; }
    }
}
