using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace PelveBex.Tests
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlServer) on 127.0.0.1 with an empty database of its own,
    /// and the application's connection string pointing at it, for the tests that read the
    /// database.
    /// </summary>
    public sealed class ServidorSqlPrueba : IDisposable
    {
        private readonly Process _Proceso;
        private readonly string _Fichero;

        public string CadenaConexion { get; }

        public ServidorSqlPrueba()
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "CareHome.sln")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
            string dll = Path.Combine(raiz, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");

            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            _Fichero = Path.Combine(Path.GetTempPath(), "pelvebex-tests-" + Guid.NewGuid().ToString("N") + ".db");
            _Proceso = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + puerto + " --db \"" + _Fichero + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            string linea;
            while ((linea = _Proceso.StandardOutput.ReadLine()) != null && !linea.Contains("listening")) { }
            if (linea == null)
            {
                Dispose();
                throw new InvalidOperationException("el servidor SQL de prueba no arrancó");
            }

            CadenaConexion = "Data Source=127.0.0.1," + puerto + ";Initial Catalog=PelveBexTests;User ID=sa;Password=prueba;";
            BD.Properties.Settings.Default["ConexionBD"] = CadenaConexion;
        }

        public void Ejecutar(string sql)
        {
            using (var c = new System.Data.SqlClient.SqlConnection(CadenaConexion))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, c))
            {
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            try { _Proceso.Kill(); } catch { }
            _Proceso.Dispose();
            try { File.Delete(_Fichero); } catch { }
        }
    }
}
