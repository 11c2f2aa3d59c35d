/*
 * Console permissions as single-bit flags, so a console's permission set is the bitwise OR of its
 * members, and a permission is checked by masking it. Each member has its own bit from 0x1 upward,
 * 33 bits in all. For example, PermisosConAlarmasActivas with PermisosConCodificarAlarmas gives
 * 0x201.
 */
using System;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.TipoDeTrabajador.Enum
{
	public enum TipoPermisoConsola : long
	{
        PermisosConAlarmasActivas = 0x1,
        PermisosConAlarmasPendientesDeCodificar = 0x2,
        PermisosConLlamadaAlarma = 0x4,
        PermisosConLlamadaAlarmaDeshabilitada = 0x8,
        PermisosConCancelarAlarmaNormal = 0x10,
        PermisosConCancelarAlarmaBanyo = 0x20,
        PermisosConCancelarAlarmaAyuda = 0x40,
        PermisosConCancelarAlarmaMedica = 0x80,
        PermisosConFinalizarAlarmaDeshabilitada = 0x100,
        PermisosConCodificarAlarmas = 0x200,
        PermisosConMenuNotificaciones = 0x400,
        PermisosConSilenciadoTemporal = 0x800,
        PermisosConSilenciadoNuevaAlarma = 0x1000,
        PermisosConSilenciadoIncondicional = 0x2000,

        PermisosConPresencias = 0x4000,
        PermisosConLlamadaPresencia = 0x8000,
        PermisosConMenuTerminales = 0x10000,
        PermisosConLlamadaTerminales = 0x20000,

        PermisosConMenuConsolas = 0x40000,
        PermisosConLlamadaConsolas = 0x80000,
        PermisosConHabilitarConsola = 0x100000,
        PermisosConDeshabilitarConsola = 0x200000,

        PermisosConCapturarConsola = 0x400000,
        PermisosConCapturarConsolaComoRespaldo= 0x800000,
        PermisosConAnularCapturas= 0x1000000,
        PermisosConCodificarNuevaTarea = 0x2000000,
        PermisosConCodificarTareaProg = 0x4000000,
        PermisosConMenuConfiguracion = 0x8000000,
        PermisosConMenuCalibracion = 0x10000000,
        PermisosConLlamadaMarcando = 0x20000000,
        PermisosConLlamadasDeshabilitada = 0x40000000,
        /// <summary>
        /// 0x80000000 is bit 31 and 0x100000000 is bit 32. Neither fits a signed 32-bit int, which
        /// is why the enum is based on long.
        /// </summary>
        PermisosConPresenciaPreviaRequeridaParaCodificarNuevaTarea = 0x80000000,
        PermisosConPresenciaPreviaRequeridaParaCodificarTareaProg = 0x100000000


    }
}
