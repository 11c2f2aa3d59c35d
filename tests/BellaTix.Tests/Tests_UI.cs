using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using BD;
using BellaTix.Clases;
using Xunit;

// The database tests point the application's one connection string at their own stand-in: they
// must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BellaTix.Tests
{
    public partial class Tests_UI : IClassFixture<Tests_UI.BaseDatos>
    {
        /// <summary>
        /// The SQL Server stand-in (stubs/SqlServer) on 127.0.0.1 with a fresh database made from the
        /// schema that ships with 001_BD, and the application's connection string pointing at it.
        /// </summary>
        public sealed class BaseDatos : IDisposable
        {
            private readonly Process _Proceso;
            private readonly string _Fichero;
            public readonly string CadenaConexion;

            public BaseDatos()
            {
                string raiz = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(raiz, "CareHome.sln")))
                    raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
                string dll = Path.Combine(raiz, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
                string esquema = Path.Combine(raiz, "001_BD", "sql", "Schema.sql");

                TcpListener l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();

                _Fichero = Path.Combine(Path.GetTempPath(), "bellatix-ui-tests-" + Guid.NewGuid().ToString("N") + ".db");
                _Proceso = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + puerto + " --db \"" + _Fichero + "\" --schema \"" + esquema + "\"")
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
                CadenaConexion = "Data Source=127.0.0.1," + puerto + ";Initial Catalog=BellaTixTests;User ID=sa;Password=prueba;";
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

        private readonly BaseDatos _BD;

        public Tests_UI(BaseDatos bd)
        {
            _BD = bd;
        }

        // A worker whose calendar gives a shift 8:00-15:00 on Monday 2 March 2026 clocks in at 8:10
        // and out at 15:00: one worked period 8:10-15:00, 410 real minutes of 420 planned, and 10
        // minutes late.
        [Fact]
        public void ProcesarFichajes_TrabajadorConCalendario_DaPeriodoYRetrasoCalculadosAMano()
        {
            DateTime dia = new DateTime(2026, 3, 2);
            _BD.Ejecutar("INSERT INTO PREA_TipoHora (ID, Nombre, Color, Codigo, FactorCorreccion, Eliminable, Modificable) VALUES (-1, 'Normal', 'FF00FF00', 'N', 1, 0, 0)");
            _BD.Ejecutar("INSERT INTO PREA_TipoHora (ID, Nombre, Color, Codigo, FactorCorreccion, Eliminable, Modificable) VALUES (-2, 'Error', 'FFFF0000', 'E', 1, 0, 0)");

            using (BDDataContext dc = new BDDataContext())
            {
                PREA_TipoHora normal = dc.PREA_TipoHoras.Single(x => x.ID == -1);
                TRA_Trabajador trabajador = new TRA_Trabajador
                {
                    PAC_Persona = new PAC_Persona { Nombre = "Ana", Apellido1 = "Ruiz" },
                    PGT_Usuario = new PGT_Usuario { Login = "ana" },
                };
                PREA_TipoJornada manana = new PREA_TipoJornada { Nombre = "Mañana", Codigo = "M", Color = "FF0000FF", JornadaLaboral = true, JornadaRemunerada = true };
                PREA_GrupoMarcaPeriodoTipoJornada grupo = new PREA_GrupoMarcaPeriodoTipoJornada { Nombre = "Principal", Principal = true, PREA_TipoJornada = manana };
                PREA_TipoIncidencia entrada = new PREA_TipoIncidencia { Nombre = "Entrada", Color = "FF00FF00", IDTipoAccion = 0, PREA_TipoHora = normal };
                PREA_TipoIncidencia salida = new PREA_TipoIncidencia { Nombre = "Salida", Color = "FFFF0000", IDTipoAccion = 4, PREA_TipoHora = normal };
                PREA_MarcaPeriodoTipoJornada marcaEntrada = new PREA_MarcaPeriodoTipoJornada { Minutos = 480, PREA_TipoIncidencia = entrada, PREA_TipoHora = normal, MinutosAsignacionPRE = 30, MinutosAsignacionPOST = 30, PREA_GrupoMarcaPeriodoTipoJornada = grupo };
                PREA_MarcaPeriodoTipoJornada marcaSalida = new PREA_MarcaPeriodoTipoJornada { Minutos = 900, PREA_TipoIncidencia = salida, PREA_TipoHora = normal, MinutosAsignacionPRE = 30, MinutosAsignacionPOST = 30, PREA_GrupoMarcaPeriodoTipoJornada = grupo };

                PREA_Calendario calendario = new PREA_Calendario();
                dc.PREA_CalendarioTrabajadors.InsertOnSubmit(new PREA_CalendarioTrabajador { PREA_Calendario = calendario, TRA_Trabajador = trabajador });
                dc.PREA_DiasCalendarios.InsertOnSubmit(new PREA_DiasCalendario { PREA_Calendario = calendario, Fecha = dia, PREA_TipoJornada = manana, AplicarATrabajadores = true });

                dc.PREA_FichajeTeoricos.InsertOnSubmit(new PREA_FichajeTeorico { TRA_Trabajador = trabajador, Fecha = dia, Minutos = 480, PREA_TipoHora = normal, PREA_TipoIncidencia = entrada, PREA_MarcaPeriodoTipoJornada = marcaEntrada });
                dc.PREA_FichajeTeoricos.InsertOnSubmit(new PREA_FichajeTeorico { TRA_Trabajador = trabajador, Fecha = dia, Minutos = 900, PREA_TipoHora = normal, PREA_TipoIncidencia = salida, PREA_MarcaPeriodoTipoJornada = marcaSalida });
                dc.PREA_Fichajes.InsertOnSubmit(new PREA_Fichaje { TRA_Trabajador = trabajador, Fecha = dia.AddHours(8).AddMinutes(10), IDTipoIdentificacion = 0 });
                dc.PREA_Fichajes.InsertOnSubmit(new PREA_Fichaje { TRA_Trabajador = trabajador, Fecha = dia.AddHours(15), IDTipoIdentificacion = 0 });
                dc.SubmitChanges();
            }

            using (BDDataContext dc = new BDDataContext())
            {
                TRA_Trabajador trabajador = dc.TRA_Trabajadors.Single();
                ProcesamientoFichajes.ProcesarFichajes(dc, trabajador, dia, dia, false, dia.AddDays(1), out var periodos, out var fichajes);

                var periodo = Assert.Single(periodos.Where(x => x.FechaReferencia.Date == dia));
                Assert.Equal(dia.AddHours(8).AddMinutes(10), periodo.Inicial);
                Assert.Equal(dia.AddHours(15), periodo.Final);
                ProcesamientoFichajes.InfoPeriodo(dia, dia, out int reales, out int realesFactor, out int teoricos, out int teoricosFactor);
                Assert.Equal(410, reales);
                Assert.Equal(420, teoricos);
                Assert.Equal(10, ProcesamientoFichajes.InfoAusenciaRetrasoFechas(dia, dia, (int)PREA_Contador.EnumTipoSistema.Retraso, 0, out int dias));
            }
        }
    }
}
