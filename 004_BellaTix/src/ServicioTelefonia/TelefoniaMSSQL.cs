/*
 * Two code enums: terminal action commands numbered 9002 to 9006, and teleprogramming states 0 to
 * 4, where zero, PENDIENTE, is the default.
 */
using BD;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Data.SqlClient;
using ProcesadorFichajesLib;
using System.Net.Mail;
using BellaTix;

namespace BellaTix.ServicioTelefonia
{
    /// <summary>
    /// No member is zero, so default(ComandoAccionTerminal) is an unnamed value rather than a
    /// listed command.
    /// </summary>
    public enum ComandoAccionTerminal
    {
        ATENDER_ALARMA = 9002,
        PROGRAMAR_ACCESOS = 9003,
        TAREAS_PENDIENTES = 9004,
        FIN_PRESENCIA = 9005,
        PROGRAMAR_TAGSATENCION = 9006
    }
    public enum EstadoTeleprogramacion
    {
        PENDIENTE = 0,//Pendiente de teleprogramar
        TELEPROGRAMANDO = 1, //en curso
        FINALIZADAOK = 2,  //finalizada correctamente
        ERROR = 3, //Mal
        FINALIZADAERROR = 4,   //finalizada con algun error

    }
}
