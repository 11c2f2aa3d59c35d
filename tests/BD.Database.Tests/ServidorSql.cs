using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace BD.Database.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) on a free port of 127.0.0.1 over a fresh
    /// database made from the scripts of 001_BD/sql, and points the ConexionBD setting at that
    /// port (keeping the rest of app.config's string where the project has one). Shared by the
    /// test projects that read the database.
    /// </summary>
    public sealed class ServidorSql : IDisposable
    {
        private readonly Process _proceso;
        private readonly string _rutaBD;
        public readonly string Raiz;
        public readonly int Puerto;
        public readonly string CadenaConexion;

        public ServidorSql()
        {
            Raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Raiz, "CareHome.sln"))) Raiz = Path.GetDirectoryName(Raiz.TrimEnd(Path.DirectorySeparatorChar));

            Puerto = PuertoLibre();

            _rutaBD = Path.Combine(Path.GetTempPath(), "bd-tests-" + Guid.NewGuid().ToString("N") + ".db");
            string dll = Path.Combine(Raiz, "stubs", "SqlServer", "bin",
#if DEBUG
                "Debug",
#else
                "Release",
#endif
                "net10.0", "SqlServer.dll");
            string sql = Path.Combine(Raiz, "001_BD", "sql");
            _proceso = Process.Start(new ProcessStartInfo("dotnet",
                "\"" + dll + "\" --port " + Puerto + " --db \"" + _rutaBD + "\" --schema \"" + Path.Combine(sql, "Schema.sql") + "\" --schema \"" + Path.Combine(sql, "SchemaExtra.sql") + "\" --schema \"" + Path.Combine(sql, "Functions.sql") + "\" --seed \"" + Path.Combine(sql, "Seed.sql") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            try
            {
                _proceso.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine(e.Data); };
                _proceso.BeginErrorReadLine();
                string linea;
                while ((linea = _proceso.StandardOutput.ReadLine()) != null && !linea.Contains("listening")) { }
                Assert.False(linea == null, "the SQL Server stand-in did not start");

                // The setting as app.config gives it (connectionStrings, as .NET's settings
                // provider reads it; Mono's does not within the test domain), with the port of
                // this run.
                var ajuste = ConfigurationManager.ConnectionStrings["BD.Properties.Settings.ConexionBD"];
                var cadena = new SqlConnectionStringBuilder(ajuste == null ? "Data Source=127.0.0.1;Initial Catalog=Pruebas;User ID=sa;Password=prueba" : ajuste.ConnectionString);
                Assert.StartsWith("127.0.0.1", cadena.DataSource);
                cadena.DataSource = "127.0.0.1," + Puerto;
                CadenaConexion = cadena.ConnectionString;
                BD.Properties.Settings.Default["ConexionBD"] = CadenaConexion;
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>A free TCP port of 127.0.0.1, as the system gives it at this moment.</summary>
        public static int PuertoLibre()
        {
            var escucha = new TcpListener(IPAddress.Loopback, 0);
            escucha.Start();
            int puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
            escucha.Stop();
            return puerto;
        }

        /// <summary>Runs sql on this database, valores bound in order as @p0, @p1...</summary>
        public void Ejecutar(string sql, params object[] valores)
        {
            using (var c = new SqlConnection(CadenaConexion))
            using (var cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            try { _proceso.Kill(); _proceso.WaitForExit(5000); } catch { }
            _proceso.Dispose();
            foreach (var f in new[] { _rutaBD, _rutaBD + "-wal", _rutaBD + "-shm" })
                try { File.Delete(f); } catch { }
        }
    }

    [CollectionDefinition("ServidorSql")]
    public class ColeccionServidorSql : ICollectionFixture<ServidorSql> { }
}
