/*
 * Narrows an access-record DataTable to the rows a logged-in user may see. Administrators get the
 * table unchanged. For anyone else, the user's person ID is read from the session, and then the
 * first group they manage is looked up. A non-manager sees only their own rows. A manager sees
 * rows of that group and of every descendant group, plus rows of any client person. All lookups
 * run on the caller's connection, which must already be open, and the result is a filtered copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using PelveBex;
using BellaTix;

namespace BellaTix
{
    public static partial class Buscadores
    {
        public class BuscadoresAccesos
        {
            public static DataTable FiltrarAccesosPorUsuarioLogeado(SqlConnection conexion, PGSesion sesion, DataTable table)
            {
                // A missing session stops the filter before any query runs.
                if (sesion == null)
                    throw new NullReferenceException("La sesion debe ser establecida!");
                if (sesion.EsUsuarioAdministrador)
                    return table;

                string query = "";
                int IDPer = IdPersonaDesdeSesion(conexion, sesion);
                // Zero means the person manages no group; any other value is the managed group's
                // ID.
                int iDGru = EsUserResponsableDeGrupo(conexion, IDPer);
                if (iDGru == 0)
                {
                    query = "IDPersona = " + IDPer;
                }
                else
                {
                    string[] grupos = GruposRelacionados(conexion, iDGru).ToArray();
                    string[] clientes = ListaClientes(conexion).ToArray();
                    // For groups 5 and 7 and client 12 the filter becomes "IDGrupo IN (5,7) OR
                    // IDPersona IN (12)"; with no clients the OR clause is dropped, and the table
                    // must hold both columns.
                    query = "IDGrupo IN (" + string.Join(",", grupos) + ")" + (clientes.Length > 0 ? " OR IDPersona IN (" + string.Join(",", clientes) + ")" : "");
                }
                // DataView filter expression syntax applies here, not SQL; no sort is given, and
                // ToTable keeps the source table's name on the copy.
                using (DataView dv = new DataView(table, query, "", DataViewRowState.CurrentRows))
                {
                    return dv.ToTable(table.TableName);
                }
            }

            private static int IdPersonaDesdeSesion(SqlConnection conexion, PGSesion sesion)
            {
                using (SqlCommand cmd = new SqlCommand("SELECT IDPersona FROM TRA_Trabajador WHERE IDUsuario = " + sesion.IDUsuario, conexion))
                {
                    // ExecuteScalar returns null when the user has no worker row, and unboxing
                    // that null to int throws.
                    return (int)cmd.ExecuteScalar();
                }
            }

            private static int EsUserResponsableDeGrupo(SqlConnection conexion, int IDPersona)
            {
                using (SqlCommand cmd = new SqlCommand("SELECT IDGrupo, EsResponsable FROM PREA_Grupo_Trabajador WHERE IDTrabajador = " + IDPersona, conexion))
                {
                    // Stays 0 when the worker has no membership rows or none of them is flagged as
                    // manager.
                    int IDResponsable = 0;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // The first membership row in which the worker is manager gives the group.
                        while (reader.Read())
                        {
                            if (reader.GetBoolean(1))
                            {
                                IDResponsable = reader.GetInt32(0);
                                break;
                            }
                        }
                    }
                    return IDResponsable;
                }
            }

            private static IList<string> GruposRelacionados(SqlConnection conexion, int baseGru)
            {
                // A zero base returns just "0" without querying.
                if (baseGru == 0)
                    return new List<string>() { baseGru.ToString() };
                // The recursive CTE starts from the base group's children and follows IDGrupoPadre
                // links down every level; for base 3 with child 8 and grandchild 11 the list
                // becomes 3, 8, 11.
                using (SqlCommand cmd = new SqlCommand(";WITH r AS (SELECT ID FROM PREA_Grupo WHERE IDGrupoPadre = " + baseGru + " UNION ALL SELECT d.ID FROM PREA_Grupo d INNER JOIN r ON d.IDGrupoPadre = r.ID) SELECT ID FROM r;", conexion))
                {
                    IList<string> grupos = new List<string>() { baseGru.ToString() };
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            grupos.Add(reader.GetInt32(0).ToString());
                        }
                    }
                    return grupos;
                }
            }

            private static IList<string> ListaClientes(SqlConnection conexion)
            {
                // Every client person ID is returned, with no filter.
                using (SqlCommand cmd = new SqlCommand(";SELECT IDPersona FROM CLI_Cliente;", conexion))
                {
                    IList<string> clientes = new List<string>();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            clientes.Add(reader.GetInt32(0).ToString());
                        }
                    }
                    return clientes;
                }
            }
        }
    }

}
