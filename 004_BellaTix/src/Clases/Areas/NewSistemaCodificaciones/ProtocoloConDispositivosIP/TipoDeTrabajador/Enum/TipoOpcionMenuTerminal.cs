/*
 * Option assigned to a terminal menu position: 1 to 7 select menus, SinConfigurar is 0 and Hueco
 * is 255.
 */
using System;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.TipoDeTrabajador.Enum
{
    public enum TipoOpcionMenuTerminal
    {
        MenuConfiguracion = 7,
        MenuHistoricos = 6,
        MenuTareasProgramadas = 5,
        MenuTareas = 4,
        MenuLlamadas = 3,
        MenuPresencias = 2,
        MenuAlarmas = 1,
        Hueco = 255,
        SinConfigurar = 0,

    }
}
