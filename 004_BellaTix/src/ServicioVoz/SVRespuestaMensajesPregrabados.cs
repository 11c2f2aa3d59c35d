/*
 * A PGEvento reply whose Mensajes list is created empty and has no setter, so callers fill that
 * same list in place.
 */
using BellaTix.ServicioTelefonia;
using PelveBex;
using System.Collections.Generic;

namespace BellaTix.ServicioVoz
{
    public class SVRespuestaMensajesPregrabados : PGEvento
    {
        public List<MensajePregrabado> Mensajes
        {
            get { return _Mensajes; }
        }
        private List<MensajePregrabado> _Mensajes = new List<MensajePregrabado>();
    }
}
