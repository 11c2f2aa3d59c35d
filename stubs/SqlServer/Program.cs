// Stand-in for SQL Server (not Microsoft's product): a small server that speaks the TDS protocol
// on 127.0.0.1 to the framework's own SqlClient, so that LINQ to SQL and the project's given T-SQL
// run unchanged. The data is kept in SQLite (Microsoft.Data.Sqlite); the T-SQL that is sent is
// translated (Traductor.cs). Every result comes from the data.
//
//   dotnet run --project stubs/SqlServer -- --port 14330 --db /tmp/carehome.db
//       --schema 001_BD/sql/Schema.sql --schema 001_BD/sql/SchemaExtra.sql
//       --schema 001_BD/sql/Functions.sql --seed 001_BD/sql/Seed.sql
//
// The schema scripts (in their order), then the seed script, run when the database file is new.
// Any user name and password are accepted. SQLSTANDIN_TRAZA=1 in the environment logs what is sent.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int puerto = 14330;
            string bd = Path.Combine(Path.GetTempPath(), "sqlserver-standin.db");
            var scripts = new System.Collections.Generic.List<string>();
            string semilla = null;
            for (int i = 0; i < args.Length - 1; i++)
            {
                switch (args[i])
                {
                    case "--port": puerto = int.Parse(args[++i]); break;
                    case "--db": bd = args[++i]; break;
                    case "--schema": scripts.Add(args[++i]); break;
                    case "--seed": semilla = args[++i]; break;
                }
            }

            var motor = new Motor(bd);
            if (motor.BaseVacia())
            {
                if (semilla != null) scripts.Add(semilla);
                foreach (string script in scripts)
                {
                    using (var sesion = new Sesion(motor))
                    {
                        foreach (string lote in Sesion.PartirLotes(File.ReadAllText(script)))
                            sesion.EjecutarLote(lote, null, new Respuesta());
                        Console.WriteLine("ran " + script + (sesion.Errores > 0 ? " (" + sesion.Errores + " batches failed, see above)" : ""));
                    }
                }
            }

            var escucha = new TcpListener(IPAddress.Loopback, puerto);
            escucha.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + puerto + " (data: " + bd + ")");
            while (true)
            {
                TcpClient cliente = escucha.AcceptTcpClient();
                cliente.NoDelay = true;
                var hilo = new Thread(() => new ConexionTds(cliente, motor).Atender()) { IsBackground = true };
                hilo.Start();
            }
        }
    }
}
