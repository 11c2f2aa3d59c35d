using System;
using System.Linq;
using BD;
using BD.Database.Tests;
using BellaTix.Clases;
using Xunit;

namespace BellaTix.Tests
{
    /// <summary>
    /// The time clock and the search definitions over the SQL Server stand-in (ServidorSql).
    /// </summary>
    [Collection("ServidorSql")]
    public partial class Tests_UI
    {
        private readonly ServidorSql _servidor;

        public Tests_UI(ServidorSql servidor) { _servidor = servidor; }

        // A worker whose calendar gives a shift 8:00-15:00 on Monday 2 March 2026 clocks in at 8:10
        // and out at 15:00: one worked period 8:10-15:00, 410 real minutes of 420 planned, and 10
        // minutes late.
        [Fact]
        public void ProcesarFichajes_TrabajadorConCalendario_DaPeriodoYRetrasoCalculadosAMano()
        {
            DateTime dia = new DateTime(2026, 3, 2);
            // The fixed IDs -1 and -2 are inserted only when absent, so the insert does not fail
            // on a database that already holds them.
            _servidor.Ejecutar("INSERT INTO PREA_TipoHora (ID, Nombre, Color, Codigo, FactorCorreccion, Eliminable, Modificable) SELECT -1, 'Normal', 'FF00FF00', 'N', 1, 0, 0 WHERE NOT EXISTS (SELECT 1 FROM PREA_TipoHora WHERE ID = -1)");
            _servidor.Ejecutar("INSERT INTO PREA_TipoHora (ID, Nombre, Color, Codigo, FactorCorreccion, Eliminable, Modificable) SELECT -2, 'Error', 'FFFF0000', 'E', 1, 0, 0 WHERE NOT EXISTS (SELECT 1 FROM PREA_TipoHora WHERE ID = -2)");

            int idTrabajador;
            using (BDDataContext dc = new BDDataContext())
            {
                PREA_TipoHora normal = dc.PREA_TipoHoras.Single(x => x.ID == (int)PREA_TipoHora.EnumTipoSistema.HoraNormal);
                TRA_Trabajador trabajador = new TRA_Trabajador
                {
                    PAC_Persona = new PAC_Persona { Nombre = "Ana", Apellido1 = "Ruiz" },
                    PGT_Usuario = new PGT_Usuario { Login = "ana" },
                };
                PREA_TipoJornada manana = new PREA_TipoJornada { Nombre = "Mañana", Codigo = "M", Color = "FF0000FF", JornadaLaboral = true, JornadaRemunerada = true };
                PREA_GrupoMarcaPeriodoTipoJornada grupo = new PREA_GrupoMarcaPeriodoTipoJornada { Nombre = "Principal", Principal = true, PREA_TipoJornada = manana };
                PREA_TipoIncidencia entrada = new PREA_TipoIncidencia { Nombre = "Entrada", Color = "FF00FF00", IDTipoAccion = 0, PREA_TipoHora = normal };
                PREA_TipoIncidencia salida = new PREA_TipoIncidencia { Nombre = "Salida", Color = "FFFF0000", IDTipoAccion = 4, PREA_TipoHora = normal };
                // Minutes are counted from midnight: 480 is 8:00 and 900 is 15:00, the planned
                // shift.
                PREA_MarcaPeriodoTipoJornada marcaEntrada = new PREA_MarcaPeriodoTipoJornada { Minutos = 480, PREA_TipoIncidencia = entrada, PREA_TipoHora = normal, MinutosAsignacionPRE = 30, MinutosAsignacionPOST = 30, PREA_GrupoMarcaPeriodoTipoJornada = grupo };
                PREA_MarcaPeriodoTipoJornada marcaSalida = new PREA_MarcaPeriodoTipoJornada { Minutos = 900, PREA_TipoIncidencia = salida, PREA_TipoHora = normal, MinutosAsignacionPRE = 30, MinutosAsignacionPOST = 30, PREA_GrupoMarcaPeriodoTipoJornada = grupo };

                PREA_Calendario calendario = new PREA_Calendario();
                dc.PREA_CalendarioTrabajadors.InsertOnSubmit(new PREA_CalendarioTrabajador { PREA_Calendario = calendario, TRA_Trabajador = trabajador });
                dc.PREA_DiasCalendarios.InsertOnSubmit(new PREA_DiasCalendario { PREA_Calendario = calendario, Fecha = dia, PREA_TipoJornada = manana, AplicarATrabajadores = true });

                // The planned clock-ins for the day, one per mark.
                dc.PREA_FichajeTeoricos.InsertOnSubmit(new PREA_FichajeTeorico { TRA_Trabajador = trabajador, Fecha = dia, Minutos = 480, PREA_TipoHora = normal, PREA_TipoIncidencia = entrada, PREA_MarcaPeriodoTipoJornada = marcaEntrada });
                dc.PREA_FichajeTeoricos.InsertOnSubmit(new PREA_FichajeTeorico { TRA_Trabajador = trabajador, Fecha = dia, Minutos = 900, PREA_TipoHora = normal, PREA_TipoIncidencia = salida, PREA_MarcaPeriodoTipoJornada = marcaSalida });
                // The real clock-ins are 8:10 in and 15:00 out.
                dc.PREA_Fichajes.InsertOnSubmit(new PREA_Fichaje { TRA_Trabajador = trabajador, Fecha = dia.AddHours(8).AddMinutes(10), IDTipoIdentificacion = 0 });
                dc.PREA_Fichajes.InsertOnSubmit(new PREA_Fichaje { TRA_Trabajador = trabajador, Fecha = dia.AddHours(15), IDTipoIdentificacion = 0 });
                // One SubmitChanges inserts the whole object graph. The worker's IDPersona is only
                // known after it.
                dc.SubmitChanges();
                idTrabajador = trabajador.IDPersona;
            }

            // A new context reads the rows back from the database instead of reusing the objects
            // created above.
            using (BDDataContext dc = new BDDataContext())
            {
                TRA_Trabajador trabajador = dc.TRA_Trabajadors.Single(x => x.IDPersona == idTrabajador);
                ProcesamientoFichajes.ProcesarFichajes(dc, trabajador, dia, dia, false, dia.AddDays(1), out var periodos, out var fichajes);

                var periodo = Assert.Single(periodos.Where(x => x.FechaReferencia.Date == dia));
                Assert.Equal(dia.AddHours(8).AddMinutes(10), periodo.Inicial);
                Assert.Equal(dia.AddHours(15), periodo.Final);
                // reales = 15:00 − 8:10 = 410 minutes. teoricos = 900 − 480 = 420 minutes.
                ProcesamientoFichajes.InfoPeriodo(dia, dia, out int reales, out int realesFactor, out int teoricos, out int teoricosFactor);
                Assert.Equal(410, reales);
                Assert.Equal(420, teoricos);
                // The 10 minutes of delay are 8:10 against the 8:00 mark.
                Assert.Equal(10, ProcesamientoFichajes.InfoAusenciaRetrasoFechas(dia, dia, (int)PREA_Contador.EnumTipoSistema.Retraso, 0, out int dias));
            }
        }
    }
}
