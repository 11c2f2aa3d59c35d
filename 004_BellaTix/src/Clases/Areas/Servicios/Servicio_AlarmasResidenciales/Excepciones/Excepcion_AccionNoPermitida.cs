/*
 * Exception subclass that adds no members; its two constructors pass either nothing or a message
 * text to Exception.
 */
using System;

namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Excepciones
{
    public class Excepcion_AccionNoPermitida : Exception
    {
        public Excepcion_AccionNoPermitida() : base() { }
        public Excepcion_AccionNoPermitida(string textoError) : base(textoError) { }
    }
}
