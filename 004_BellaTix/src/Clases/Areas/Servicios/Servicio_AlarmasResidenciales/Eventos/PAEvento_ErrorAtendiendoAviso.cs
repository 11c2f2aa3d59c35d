using BellaTix.ServicioAlarmas;
using PelveBex;
using System;

namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Eventos
{
    /// <summary>
    /// Event raised when an alarm notice cannot be attended; it carries the firing ID, any pending
    /// action and the reason as text.
    /// </summary>
    public class PAEvento_ErrorAtendiendoAviso:PGEvento
    {
        /// <summary>
        /// Es el ID del PAConfiguracionPantallaEnvio, que forma parte del espacio de memoria de aceptacion de alarmas.
        /// </summary>
        public int IDDisparoAviso
        {
            get;
            set;
        }
        /// <summary>
        /// Es el ID de BD de la accion pendiente, en caso que hubiera una.
        /// </summary>
        public int? IDAccionPendiente
        {
            get;
            set;
        }
        /// <summary>
        /// Es el mensaje de por que no se resuelve la alarma.
        /// </summary>
        public string MensajeError
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Reply to an acceptance request. Referencia pairs it with the request that caused it, and
    /// Resultado reports whether the acceptance succeeded.
    /// </summary>
    public class RespuestaAceptacion : PGEvento
    {
        public Guid Referencia
        {
            get;
            set;
        }

        public bool Resultado
        {
            get;
            set;
        }

        /// <summary>
        /// Null when no notice ID applies to this reply.
        /// </summary>
        public int? IDAviso
        {
            get;
            set;
        }

        public string GuidAlarma
        {
            get;
            set;
        }

    }

    /// <summary>
    /// Carries no data; the event type alone is the request for the presence state.
    /// </summary>
    public class PAEvento_SolicitarEstadoPresencias :PGEvento
    { }
}
