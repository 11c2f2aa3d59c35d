using System;

namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Enum
{
    /// <summary>
    /// Estos son los tipos de realización de tareas.
    /// </summary>
    public enum TModoRealizacionTareasBVerde
    {
        /// <summary>
        /// En este modo las presencias de color verde no tienen ningún efecto sobre las alarmas de tipo tareas. Esta será 
        /// la actitud más habitual para integradores que busquen implementar el sistema de alarmas bajo el paradigma de los 
        /// SCALL exteriores clásicos.
        /// </summary>
        No_Realiza_Tareas = 0,

        /// <summary>
        /// En este modo, las llamadas de color verde tienen un efecto equivalente a cancelar las tareas que esten en espera para el 
        /// paciente indicado en dicha presencia.
        /// </summary>
        Tareas_Puntuales = 1,

        /// <summary>
        /// En este modo, una presencia de color verde tiene el mismo efecto que una presencia color amarillo.
        /// </summary>
        Tareas_Con_Inicio_Fin = 2
    };

    /// <summary>
    /// Estos son los tipos indican si es precisa una presencia en la habitación para atender una tarea.
    /// </summary>
    public enum TPresenciaParaAtenderTareas
    {
        /// <summary>
        /// En este caso las tareas precisan de una presencia en la habitación del paciente.
        /// </summary>
        Presencia_Obligatoria_Habitacion = 0,

        /// <summary>
        /// Para atender el aviso no es necesaria la presencia en la habitación.
        /// </summary>
        Presencia_No_Obligatoria = 1
    };
}
