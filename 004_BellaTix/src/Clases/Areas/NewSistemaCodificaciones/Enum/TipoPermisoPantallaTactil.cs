/*
 * Touch screen permissions: menu access runs from -1 to -7 and actions from -8 to -19, each with
 * its own negative value. The names parallel TipoOpcionMenuTerminal, but the numbers differ
 * (Menu_alarmas is -1, MenuAlarmas is 1), so a cast does not convert between them.
 */
using System;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.Enum
{
    public enum TipoPermisoPantallaTactil
    {

        Menu_alarmas = -1,

        Menu_presencias = -2,

        Menu_llamadas = -3,

        Menu_tareas = -4,

        Menu_tareas_programadas = -5,

        Menu_historicos = -6,

        Menu_configuracion = -7,

        Aceptar_alarmas = -8,

        Atender_alarmas = -9,

        Atender_alarmas_medico = -10,

        Codificar_alarmas = -11,

        Ver_historico_Alarmas = -12,

        Ver_historico_Tareas = -13,

        Ver_historico_paciente = -14,

        Generar_Presencia_Verde = -15,

        Generar_Presencia_Amarilla = -16,

        Generar_Presencia_Azul = -17,

        Pantalla_Paciente_para_codificar = -18,

        Pantalla_Habitacion_para_codificar = -19
    }
}
