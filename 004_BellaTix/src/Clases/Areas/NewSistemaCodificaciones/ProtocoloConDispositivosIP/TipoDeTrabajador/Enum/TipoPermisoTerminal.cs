using System;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.TipoDeTrabajador.Enum
{
    /// <summary>
    /// ESTAS SON LAS MASCARAS DE LOS PERMISOS DE TERMINALES, EN REDIS SE ESTAN USANDO ESTOS VALORES ASI QUE CUIDADO SI SOBREILUMINAN
    /// </summary>
    public enum TipoPermisoTerminal : int
    {
        /// <summary>
        /// Presencia(s) de color azul.
        /// </summary>
        GenerarPresenciaAzul = 196608,

        /// <summary>
        /// Presencia(s) de color amarillo.
        /// </summary>
        GenerarPresenciaAmarilla = 131072,

        /// <summary>
        /// Presencia(s) de color verde.
        /// </summary>
        GenerarPresenciaVerde = 65536,

        /// <summary>
        /// Selección de la habitación en que codificar una presencia.
        /// </summary>
        SeleccionarHabitacionParaCodificar = 0x0800,

        /// <summary>
        /// Selección del cama en que codificar una presencia.
        /// </summary>
        SeleccionarPacienteParaCodificar = 0x0400,

        /// <summary>
        /// Posibilidad de consultar el histórico de un paciente.
        /// </summary>
        VerHistoricoPaciente = 0x0200,

        /// <summary>
        /// Posibilidad de consultar el histórico de tareas.
        /// </summary>
        VerHistoricoTareas = 0x0100,

        /// <summary>
        /// Posibilidad de consultar el histórico de alarmas.
        /// </summary>
        VerHistoricoAlarmas = 0x0080,

        /// <summary>
        /// Posibilidad de codificar alarmas.
        /// </summary>
        CodificarAlarmas = 0x0040,

        /// <summary>
        /// Posibilidad de atender una alarma por parte de un médico o enfermero.
        /// </summary>
        AtenderAlarmasMedico = 0x0020,

        /// <summary>
        /// Possibility of attending an alarm.
        /// </summary>
        AtenderAlarmas = 0x0010,

        /// <summary>
        /// Posibilidad de aceptar alarmas pendientes de atender.
        /// </summary>
        AceptarAlarmas = 0x0008,

        /// <summary>
        /// Supervisor sobre toda la nave.
        /// </summary>
        SupervisorGlobal = 0x0004,

        /// <summary>
        /// Supervisor sobre la planta que le ha sido asignada.
        /// </summary>
        SupervisorLocal = 0x0002,

        /// <summary>
        /// El trabajador aún no tiene permisos asignados?
        /// </summary>
        PermisoVacio = 0


    }
}
