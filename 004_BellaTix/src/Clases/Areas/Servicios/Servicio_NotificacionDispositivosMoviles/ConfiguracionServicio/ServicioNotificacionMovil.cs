/*
 * Settings for the mobile-device notification service: the IP address and port of a REST API
 * server, the port used for device communication, and a default notification kind. Only
 * Puerto_Comm_Dispositivos is left visible in property-grid editors, and Validar performs no
 * checks.
 */
using System;
using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDispositivosMoviles.ConfiguracionServicio
{
    public class ServicioNotificacionMovil : PGConfiguracion
    {
        /// <summary>
        /// This is a flags enum. VISUAL is 1, SONORA is 1 &lt;&lt; 1 = 2, and VISUAL_SONORA is
        /// their bitwise OR, 3, because &lt;&lt; binds tighter than |. A value can therefore be
        /// tested for either part.
        /// </summary>
        [Flags]
        public enum TipoNotificacion
        {
            NADA = 0,
            VISUAL = 1,
            SONORA = 1 << 1,
            VISUAL_SONORA = 1 | 1 << 1
        }

        /// <summary>
        /// The default ports are 56666 and 56667. _NotificacionDefecto has no initialiser, so it
        /// starts as NADA (0).
        /// </summary>
        int _Puerto_ServidorAPIRest = 56666;
        int _Puerto_Comm_Dispositivos = 56667;
        TipoNotificacion _NotificacionDefecto;

        [DireccionIPAttribute]
        [System.ComponentModel.Browsable(false)]
        public string IP_ServidorAPIRest { get; set; }

        [Obligatorio(true)]
        [System.ComponentModel.Browsable(false)]
        public int Puerto_ServidorAPIRest
        {
            get
            {
                return _Puerto_ServidorAPIRest;
            }
            set
            {
                _Puerto_ServidorAPIRest = value;
            }
        }

        [Obligatorio(true)]
        /// <summary>
        /// Puerto donde los dispositivos se registran para que se puedan enviar notificaciones
        /// </summary>
        public int Puerto_Comm_Dispositivos
        {
            get
            {
                return _Puerto_Comm_Dispositivos;
            }
            set
            {
                _Puerto_Comm_Dispositivos = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public TipoNotificacion NotificacionDefecto
        {
            get
            {
                return _NotificacionDefecto;
            }
            set
            {
                _NotificacionDefecto = value;
            }
        }

        public override void Validar()
        {
        }
    }
}
