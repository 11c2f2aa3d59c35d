/*
 * Declares a report type whose only state is a private report name field.
 */
using System.Data.Common;
using System.Data.SqlClient;

using InterfazWEB.Utilidades;

using BD;
using BellaTix;

namespace InterfazWEB.Clases
{
    public class WebInforme
    { 
    private string NombreInforme;

    }
}
