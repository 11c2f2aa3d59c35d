/*
 * Event payloads for an Intercall zone: a zone id, a timestamp and, for presence, whether it is a
 * start.
 */
using System;
using PelveBex;

namespace BellaTix
{
    public class EventoPresenciaIntercall : PGEvento
    {
        public int IdZona;
        public DateTime Fecha;
        public bool Inicio;
    }
    public class EventoAlarmaIntercallAceptada : PGEvento
    {
        public int IdZona;
        public DateTime Fecha;
    }
}
