/*
 * Event carrying the outcome of creating an alarm. It holds the originating actor (a public field,
 * unlike the other members), a Guid reference, an optional notice ID, a success flag and the
 * notice itself, plus long, medium and short texts for the message, the origin name and the zone.
 * It contains no logic.
 */
using PelveBex;
using System;
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Enum;
using System.Linq.Expressions;

namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Eventos
{
    public class AlarmaCreada : PGEvento
    {
        public BellaTix.SistemaAvisos.SAActorAviso Origen;

        public System.Guid Referencia { get; set; }

        public int? IDAviso { get; set; }

        public bool Resultado { get; set; }

        public string Texto { get; set; }

        public string TextoMedio { get; set; }

        public string TextoCorto { get; set; }

        public BellaTix.SistemaAvisos.SAAviso Aviso { get; set; }
        public string NombreOrigen { get; set; }
        public string NombreOrigenMedio { get; set; }
        public string NombreOrigenCorto { get; set; }

        public string Zona { get; set; }
        public string ZonaMedio { get; set; }
        public string ZonaCorto { get; set; }
        public string GuidAlarma { get; set; }
    }
}
