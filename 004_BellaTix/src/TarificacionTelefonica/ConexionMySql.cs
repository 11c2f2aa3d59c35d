/*
 * Wraps one MySQL connection used to exchange telephone tariff data with a remote server. Conectar
 * must run first, because every other method works through the shared _Conexion field.
 * BuscarInfoOperador checks operator credentials. DescargarTarifas first runs that check on the
 * same connection, then reads compressed, XML-serialised OperadorTelefonico rows keyed by tariff
 * id. InsertarTarifaMySql writes one such row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data;
using MySql.Data.MySqlClient;
using PelveBex;

namespace BellaTix.TarificacionTelefonica
{
    public class ConexionMySql
    {
        MySqlConnection _Conexion = null;

        /// <summary>
        /// Any failure while building or opening the connection is swallowed and reported only as
        /// false.
        /// </summary>
        public bool Conectar(string servidor, string bd, string usuario, string pass)
        {
            try
            {
                string connectionString = string.Format("server={0};database={1};uid={2}; PASSWORD={3};", servidor, bd, usuario, pass);

                _Conexion = new MySqlConnection(connectionString);
                _Conexion.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Does nothing before Conectar has run.
        /// </summary>
        public void CerrarConexion()
        {
            if (_Conexion == null) return;
            _Conexion.Close();
        }

        /// <summary>
        /// Returns the operator id when a row matches both user and password, otherwise null.
        /// nombreOperador carries either the operator name or a resource message that explains the
        /// failure.
        /// </summary>
        public int? BuscarInfoOperador(string usuario, string password, out string nombreOperador)
        {
            int idOperador = -1;
            nombreOperador = "";
            if (_Conexion == null)
            {
                nombreOperador = BellaTix.Properties.Resources.Tarifas_SeHaProducidoUnErrorConectandoConLaBaseDeDatos_Etc;
                return null;
            }
            using (MySqlCommand comando = new MySqlCommand())
            {
                comando.Connection = _Conexion;
                comando.CommandText = "SELECT * FROM OperadorTarificacion WHERE Usuario = ?usuario AND Password = ?password";
                comando.Parameters.Add(new MySqlParameter("?usuario", usuario));
                comando.Parameters.Add(new MySqlParameter("?password", password));
                comando.Prepare();
                MySqlDataReader Lector = comando.ExecuteReader();
                if (Lector.HasRows)
                {
                    // If several rows match, each read overwrites the previous one, so the last
                    // row's id and name are kept.
                    while (Lector.Read())
                    {
                        try
                        {
                            idOperador = (int)Lector["ID"];
                            nombreOperador = Lector["Nombre"].ToString();
                        }
                        catch
                        {
                            // A row whose ID is not an int leaves idOperador unchanged, so with a
                            // single such row the method returns null along with this message.
                            nombreOperador = BellaTix.Properties.Resources.Tarifas_SeHaProducidoUnErrorAlLeerLaInformacionDelOper_Etc;
                        }
                    }
                }
                else
                    nombreOperador = BellaTix.Properties.Resources.Tarifas_LosDatosIntroducidosNoCorrespondenANingpnOpera_Etc;
                // The reader has to be closed before another command runs on this connection,
                // which DescargarTarifas relies on right after calling this method.
                Lector.Close();

                if (idOperador != -1)
                    return idOperador;
                return null;
            }
        }
        /// <summary>
        /// The operator must have IDRemoto set, because .Value on an empty nullable throws before
        /// the command runs. The tariff column receives the serialised operator passed through
        /// PGUtilidades.Zip, which DescargarTarifas reads back with UnZip and Deserializar.
        /// </summary>
        public void InsertarTarifaMySql(OperadorTelefonico operador, DateTime fechaAplicacion)
        {
            MySqlCommand comando = new MySqlCommand();
            comando.Connection = _Conexion;
            comando.CommandText = string.Format("INSERT INTO TarificacionTelefonica (IDOperador, FechaAplicacion, Tarifa, PrefijoInternacional) VALUES ({0}, ?fecha, ?tarifa, ?Prefijo)", operador.IDRemoto.Value);
            try
            {
                comando.Parameters.Clear();
                comando.Parameters.Add(new MySqlParameter("?fecha", operador.Version.FechaAplicación));
                comando.Parameters.Add(new MySqlParameter("?tarifa", PGUtilidades.Zip(operador.Serializar())));
                comando.Parameters.Add(new MySqlParameter("?Prefijo", operador.PrefijoInternacional));
                comando.ExecuteNonQuery();
            }
            finally
            {
                if (comando != null)
                    comando.Dispose();
            }
        }

        /// <summary>
        /// Returns null with error set when there is no connection or a query throws. It returns an
        /// empty dictionary when the credentials match no operator or no rows qualify. Otherwise it
        /// maps each IDTarifa to its deserialised operator.
        /// </summary>
        public Dictionary<int, OperadorTelefonico> DescargarTarifas(int? ultimoIDTarifaDescargado, string prefijoInternacional, string usuario, string password, out string error)
        {
            error = "";
            if (_Conexion == null)
            {
                error = BellaTix.Properties.Resources.Tarifas_NoHayAbiertaNingunaConexionConElServidorRemoto_Etc;
                return null;
            }

            Dictionary<int, OperadorTelefonico> Tarifas = new Dictionary<int, OperadorTelefonico>();
            using (MySqlCommand comando = new MySqlCommand())
            {
                comando.Connection = _Conexion;
                try
                {
                    string NombreOperador;
                    if (BuscarInfoOperador(usuario, password, out NombreOperador) == null)
                        return Tarifas;

                    // Excludes tariffs from operators flagged OperadorTest = 1 and keeps only the
                    // requested international prefix.
                    comando.CommandText = "SELECT * FROM TarificacionTelefonica WHERE IDoperador NOT IN (" +
                                          "    SELECT ID FROM OperadorTarificacion WHERE OperadorTest = 1 " +
                                          ") AND PrefijoInternacional = ?prefijo";
                    comando.Parameters.Add(new MySqlParameter("?prefijo", prefijoInternacional));

                    // Supports incremental downloads: with a last id of 120, only rows with
                    // IDTarifa above 120 are read; the value is an int formatted into the query
                    // text.
                    if (ultimoIDTarifaDescargado != null)
                        comando.CommandText += string.Format(" AND IDTarifa > {0}", ultimoIDTarifaDescargado);
                    comando.Prepare();
                    MySqlDataReader Lector = comando.ExecuteReader();
                    if (Lector.HasRows)
                    {
                        while (Lector.Read())
                        {
                            try
                            {
                                // Rows that fail to cast, unzip or deserialise are skipped
                                // silently, and a repeated IDTarifa replaces the earlier entry.
                                byte[] bytes = (byte[])Lector["Tarifa"];
                                OperadorTelefonico operador = (OperadorTelefonico)PGObjetoSerializableXML.Deserializar(typeof(OperadorTelefonico), PGUtilidades.UnZip(bytes));
                                Tarifas[(int)Lector["IDTarifa"]] = operador;
                            }
                            catch
                            { }
                        }
                        Lector.Close();
                        return Tarifas;
                    }
                    Lector.Close();
                    return Tarifas;
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    return null;
                }
            }
        }
    }
}
