using System;

namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Enum
{
    /// <summary>
    /// Periodicidad de envío de alarmas históricas.
    /// </summary>
    [Flags]
    public enum TipoPeriodicidad
    {
        /// <summary>
        /// Diaria.
        /// </summary>
        Diaria = 0,

        /// <summary>
        /// Semanal.
        /// </summary>
        Semanal = 1,

        /// <summary>
        /// Mensual.
        /// </summary>
        Mensual = 2,

        /// <summary>
        /// Anual
        /// </summary>
        Anual = 3
    }
}
