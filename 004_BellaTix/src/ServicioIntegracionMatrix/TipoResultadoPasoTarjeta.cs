/*
 * Nine outcome codes with explicit values 0 to 8; zero, NoRealizadoProcesoIdentificacion, is also
 * the enum's default.
 */
using BD;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data.SqlClient;
using ProcesadorFichajesLib;
using System.Net.Mail;

namespace BellaTix.ServicioIntegracionMatrix
{
    public enum TipoResultadoPasoTarjeta
    {
        NoRealizadoProcesoIdentificacion = 0,
        LectorDesconocido = 1,
        PresenciaConocido = 2,
        PresenciaDesconocido = 3,
        AccesosDesconocido = 4,
        AccesosSinPermiso = 5,
        AccesosConPermiso = 6,
        /// <summary>
        /// C# allows casting any integer, even one outside 0 to 8, to this enum, which yields an
        /// unnamed value.
        /// </summary>
        TarjetaValidaPendientePIN=7,
        PINValidoPendienteTarjeta=8
    }
}
