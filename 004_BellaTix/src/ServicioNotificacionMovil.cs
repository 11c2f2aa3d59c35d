/*
 * Holds settings for a REST server address and port, a device communication port and a default
 * notification kind, each exposed as a property over a private field or an auto-property.
 * Browsable(false) hides three of them from property grids, leaving Puerto_Comm_Dispositivos
 * visible. Validar adds no checks of its own.
 */
using System;
using static PelveBex.GestorClase;
using System.ComponentModel;
using BD;
using PelveBex;

namespace BellaTix
{
    public class ServicioNotificacionMovil : PGConfiguracion
    {
        private int _Puerto_ServidorAPIRest = 56666;
        private int _Puerto_Comm_Dispositivos = 56667;

        /// <summary>
        /// Never assigned an initial value, so it starts as NADA (0).
        /// </summary>
        private TipoNotificacion _NotificacionDefecto;

        /// <summary>
        /// This is a Flags enum, so values combine bitwise; VISUAL_SONORA is VISUAL | SONORA (0x1 |
        /// 0x2 = 0x3).
        /// </summary>
        [Flags]
        public enum TipoNotificacion
        {
            NADA = 0x0,
            VISUAL = 0x1,
            SONORA = 0x2,
            VISUAL_SONORA = 0x3,
        }
               
        [DireccionIPAttribute]
        [Browsable(false)]
        public string IP_ServidorAPIRest
        {
            get;
            set;
        }

        [ObligatorioAttribute(true)]
        [Browsable(false)]
        public int Puerto_ServidorAPIRest
        {
            get { return _Puerto_ServidorAPIRest; }
            set { _Puerto_ServidorAPIRest = value; }
        }

        [ObligatorioAttribute(true)]
        public int Puerto_Comm_Dispositivos
        {
            get { return _Puerto_Comm_Dispositivos; }
            set { _Puerto_Comm_Dispositivos = value; }
        }

        [Browsable(false)]
        public TipoNotificacion NotificacionDefecto
        {
            get { return _NotificacionDefecto; }
            set { _NotificacionDefecto = value; }
        }
      
        public override void Validar()
        { }
    }
}
