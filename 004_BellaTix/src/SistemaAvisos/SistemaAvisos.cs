/*
 * Four enums with explicit numbers for the notices system; none of them starts at zero.
 */
using ProcesadorFichajesLib;
using BD;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Net.Mail;
using Newtonsoft.Json;
using System.Drawing.Design;
using System.Windows.Forms;


namespace BellaTix.SistemaAvisos
{
    public enum SATipoAviso
    {
        Mensaje=1,
        Tarea=2,
        Alarma=3
    }
    
    /// <summary>
    /// Numbering starts at 3 here; since no enum in this namespace defines zero, each one's default
    /// value matches no named member.
    /// </summary>
    public enum SATipoAccionAlarma
    {
        Aceptar = 3,
        Atender = 4,  
        Codificar = 5
    }
    public enum SATipoAsignacionAviso
    {
        Uno = 1,
        Todos = 2
    }

    /// <summary>
    /// Members run from 1 to 7 with no gaps.
    /// </summary>
    public enum SATipoActor
    {
        Cliente = 1,
        Trabajador = 2,
        Recurso = 3,
        Zona = 4,
        GrupoTrabajador=5,
        TodosTrabajadores=6,
        Sistema = 7
    }

   
}
