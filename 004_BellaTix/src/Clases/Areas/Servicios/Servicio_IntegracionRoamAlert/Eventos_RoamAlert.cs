/*
 * Three event types built on PGEvento: one carries a resource ID with a list of antenna entries,
 * each holding a plant ID, an antenna point and a distance in metres; one returns a position and
 * an optional zone under a Guid reference; one carries only a tag number.
 */
using System;
using System.Collections.Generic;

namespace BellaTix.Clases.Areas.Servicios.Servicio_IntegracionRoamAlert
{
    public class NotificarPosicionRecurso : PelveBex.PGEvento
    {
        public uint IDRecurso;
        public List<PotenciaRecibida> Potencias;
        public class PotenciaRecibida
        {
            public int IDPlanta;
            public System.Drawing.Point PosicionAntena;
            public float DistanciaEnMetros;
        }
    }

    public class RespuestaPosicionRecurso : PelveBex.PGEvento
    {
        public Guid Referencia;
        // Recurso
        public uint IDRecurso;
        public System.Drawing.Point Posicion;
        /// <summary>
        /// Nullable, so a response can carry a position without any zone.
        /// </summary>
        public int? IDZona;
    }

    public class EventoTagPulsado : PelveBex.PGEvento
    {
        public uint Tag;
    }
}
