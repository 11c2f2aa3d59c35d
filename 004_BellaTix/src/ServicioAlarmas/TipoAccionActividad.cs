/*
 * Three action kinds with explicit values; zero, EntradaSalidaOAtender, is the default.
 */
using BD;
using BellaTix;
using System.Data.SqlClient;
using ProcesadorFichajesLib;

namespace BellaTix.ServicioAlarmas
{
    public enum TipoAccionActividad {
        EntradaSalidaOAtender = 0,
        Entrada = 1,
        Salida = 2
    }
}
