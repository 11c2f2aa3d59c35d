/*
 * A PGEvento reply holding an int Valor, a CORRECTO or ERROR outcome, a Referencia Guid and an
 * alarm Guid.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioTelefonia
{
    public class RespuestaDatoTerminal : PGEvento
    {
        public enum TipoRespuesta
        {
            CORRECTO,
            ERROR
        }
        public Guid Referencia { get; set; }

        public int Valor { get; set; }

        public TipoRespuesta Respuesta { get; set; }

        public Guid GuidAlarma { get; set; }
    }
}
