/*
 * Tests for ProcesadorFichajes that each build one working day and compare its output with values
 * worked out by hand. Most tests go through Jornada: it loads a planned 9:00–17:00 day, adds the
 * real punches and calls Run. The tests then read the processed punches, the worked and planned
 * periods and the per-day minute counters. Two tests call ProcesarFichajes directly instead, so
 * they can set assignment windows or supply inconsistent planned days.
 */
using System;
using System.Linq;
using ProcesadorFichajesLib;
using Xunit;

namespace ProcesadorFichajesLib.Tests
{
    // A worker planned 9:00-17:00 on one day; the values expected are worked out by hand.
    public class ProcesadorFichajesTests
    {
        /// <summary>
        /// Fixed day at midnight; every time in these tests is an offset from it, so expected
        /// values never depend on the clock.
        /// </summary>
        static readonly DateTime Dia = new DateTime(2026, 3, 2);
        static readonly TipoHora Normal = new TipoHora { Identificador = 1, Descripcion = "Normal" };
        /// <summary>
        /// Hour type the processor is expected to give to a planned period that has no real
        /// punches, as checked in the empty-day test.
        /// </summary>
        static readonly TipoHora Error = new TipoHora { Identificador = 9, Descripcion = "Error" };
        static readonly TipoIncidencia Inicio = new TipoIncidencia { Identificador = 1, Accion = TipoIncidencia.TipoAccion.InicioPeriodo, TipoHora = Normal };
        static readonly TipoIncidencia Fin = new TipoIncidencia { Identificador = 2, Accion = TipoIncidencia.TipoAccion.FinPeriodo, TipoHora = Normal };
        /// <summary>
        /// An Entrada incidence, used both as a wrong first planned punch and as a real punch that
        /// must not match the plain planned start.
        /// </summary>
        static readonly TipoIncidencia Medico = new TipoIncidencia { Identificador = 3, Accion = TipoIncidencia.TipoAccion.Entrada, TipoHora = Normal };

        /// <summary>
        /// For example, A(9, 10) is the day at 9:10.
        /// </summary>
        static DateTime A(int hora, int minuto) => Dia.AddHours(hora).AddMinutes(minuto);

        /// <summary>
        /// Every planned punch shares FechaReferencia Dia and IdFichajesTeoricos 1, so the start
        /// and end belong to the same planned day.
        /// </summary>
        static FichajeTeorico Teorico(int id, int hora, int minuto, TipoIncidencia tipo) =>
            new FichajeTeorico { Identificador = id, Fecha = A(hora, minuto), FechaReferencia = Dia, TipoIncidencia = tipo, TipoHora = Normal, IdFichajesTeoricos = 1 };

        /// <summary>
        /// Planned and real punches must all be passed to Set before Run; Run is given the
        /// following midnight.
        /// </summary>
        static ProcesadorFichajes Jornada(params FichajeReal[] reales)
        {
            var p = new ProcesadorFichajes { TipoHoraError = Error, TipoHoraNormal = Normal };
            p.Set(1, Teorico(1, 9, 0, Inicio));
            p.Set(1, Teorico(2, 17, 0, Fin));
            foreach (var real in reales) p.Set(real);
            p.Run(Dia.AddDays(1));
            return p;
        }

        /// <summary>
        /// A null tipo makes a plain punch, which is what the plain Inicio and Fin entries are
        /// expected to match.
        /// </summary>
        static FichajeReal Real(int id, int hora, int minuto, TipoIncidencia tipo = null) =>
            new FichajeReal { Identificador = id, Fecha = A(hora, minuto), TipoIncidencia = tipo };

        [Fact]
        public void UnaJornadaDaSusPeriodosMinutosRetrasoYSalidaAnticipada()
        {
            // Ten minutes late in and ten minutes early out.
            var p = Jornada(Real(11, 9, 10), Real(12, 16, 50));

            Assert.Equal(new[] { 11, 12 }, p.FichajesProcesados.Select(x => x.Real.Identificador));
            Assert.Equal(new[] { 1, 2 }, p.FichajesProcesados.Select(x => x.Teorico.Identificador));
            var periodo = Assert.Single(p.PeriodosTrabajados);
            Assert.Equal(A(9, 10), periodo.Inicial);
            Assert.Equal(A(16, 50), periodo.Final);
            Assert.Same(Normal, periodo.TipoHora);
            var teorico = Assert.Single(p.PeriodosTeoricos);
            Assert.Equal(A(9, 0), teorico.Inicial);
            Assert.Equal(A(17, 0), teorico.Final);

            p.GetInfoEntreFechas(Dia, Dia, out int reales, out int realesFactor, out int teoricos, out int teoricosFactor);
            // Real time 9:10 to 16:50 is 460 minutes, and planned time 9:00 to 17:00 is 480.
            Assert.Equal(460, reales);
            Assert.Equal(480, teoricos);
            p.GetRetrasoEntreFechas(Dia, Dia, out int retraso);
            // 9:10 minus 9:00 gives 10 minutes of lateness, and 17:00 minus 16:50 gives 10 minutes
            // of early leaving.
            Assert.Equal(10, retraso);
            p.GetAusenciasEntreFechas(Dia, Dia, out int salidaAnticipada);
            Assert.Equal(10, salidaAnticipada);
        }

        [Fact]
        public void SoloSeAsignaElFichajeDentroDeLaVentanaIzdaDcha()
        {
            var teorico = Teorico(1, 9, 0, Inicio);
            teorico.MinutosAsignacionIzda = 10;
            teorico.MinutosAsignacionDcha = 15;
            var procesados = new System.Collections.Generic.List<FichajeProcesado>();
            var p = new ProcesadorFichajes();

            // 8:45 is before the window (8:50-9:15); 9:15 is its last minute and is taken.
            p.ProcesarFichajes(new[] { teorico, Teorico(2, 17, 0, Fin) }.ToList(), new[] { Real(11, 8, 45), Real(12, 9, 15) }.ToList(), new System.Collections.Generic.List<RelacionFichajes>(), procesados);
            Assert.Equal(12, procesados.Single(x => x.Teorico == teorico).Real.Identificador);
            Assert.Null(procesados.Single(x => x.Real != null && x.Real.Identificador == 11).Teorico);

            // 9:16 is past the window: the planned start stays without a real punch.
            p.ProcesarFichajes(new[] { teorico, Teorico(2, 17, 0, Fin) }.ToList(), new[] { Real(12, 9, 16) }.ToList(), new System.Collections.Generic.List<RelacionFichajes>(), procesados);
            Assert.Null(procesados.Single(x => x.Teorico == teorico).Real);
        }

        [Fact]
        public void UnDiaTeoricoIncoherenteNoSeProcesaComoValido()
        {
            var p = new ProcesadorFichajes();
            var sinRelaciones = new System.Collections.Generic.List<RelacionFichajes>();
            var procesados = new System.Collections.Generic.List<FichajeProcesado>();

            // The day begins with an entry, not a start of period.
            Assert.Throws<Exception>(() => p.ProcesarFichajes(new[] { Teorico(1, 9, 0, Medico), Teorico(2, 17, 0, Fin) }.ToList(), new[] { Real(11, 9, 0) }.ToList(), sinRelaciones, procesados));
            // Two starts before the end.
            Assert.Throws<Exception>(() => p.ProcesarFichajes(new[] { Teorico(1, 9, 0, Inicio), Teorico(2, 13, 0, Inicio), Teorico(3, 17, 0, Fin) }.ToList(), new[] { Real(11, 9, 0) }.ToList(), sinRelaciones, procesados));
            // The manual relation of the end names real punch 12, which is not there.
            var relaciones = new[] { new RelacionFichajes { IdFichajeTeorico = 2, IdFichajeReal = 12 } }.ToList();
            Assert.Throws<Exception>(() => p.ProcesarFichajes(new[] { Teorico(1, 9, 0, Inicio), Teorico(2, 17, 0, Fin) }.ToList(), new[] { Real(11, 9, 0) }.ToList(), relaciones, procesados));
        }

        [Fact]
        public void UnFichajeDeOtraIncidenciaNoSeAsignaAunqueEsteEnLaVentana()
        {
            // The 9:05 Medico punch falls inside the default window, but its incidence differs
            // from the plain start's.
            var p = Jornada(Real(11, 9, 5, Medico), Real(12, 17, 0));

            Assert.Null(p.FichajesProcesados.Single(x => x.Teorico != null && x.Teorico.Identificador == 1).Real);
            Assert.Null(p.FichajesProcesados.Single(x => x.Real != null && x.Real.Identificador == 11).Teorico);
        }

        [Fact]
        public void RetrasoDentroDeLaToleranciaCuentaSoloSiLaJornadaRealEsMasCorta()
        {
            // The tolerance is 10 minutes. Arriving 5 minutes late and working 9:05 to 17:10 gives
            // 485 minutes, which is not below 480, so no lateness is counted.
            Assert.Equal(0, Jornada(Real(11, 9, 5), Real(12, 17, 10)).GetNumRetrasosEntreFechas(Dia, Dia, 10));
            // Working 9:05 to 17:00 gives 475 minutes, which is below 480, so the same 5-minute
            // delay counts.
            Assert.Equal(1, Jornada(Real(11, 9, 5), Real(12, 17, 0)).GetNumRetrasosEntreFechas(Dia, Dia, 10));
            // A 20-minute delay is beyond the tolerance, so it counts even though 490 minutes were
            // worked.
            Assert.Equal(1, Jornada(Real(11, 9, 20), Real(12, 17, 30)).GetNumRetrasosEntreFechas(Dia, Dia, 10));
            // Arriving early counts no lateness, even though the worker left an hour early.
            Assert.Equal(0, Jornada(Real(11, 8, 55), Real(12, 16, 0)).GetNumRetrasosEntreFechas(Dia, Dia, 10));
        }

        [Fact]
        public void SalidaAnticipadaNoSeCuentaCuandoElParYaEsUnRetraso()
        {
            // Leaving 30 minutes early exceeds the 10-minute tolerance, so it counts one early
            // departure.
            Assert.Equal(1, Jornada(Real(11, 9, 0), Real(12, 16, 30)).GetNumAusenciasEntreFechas(Dia, Dia, 10));
            // The 9:30 arrival already makes the pair a late one, so the early departure is not
            // counted again.
            Assert.Equal(0, Jornada(Real(11, 9, 30), Real(12, 16, 30)).GetNumAusenciasEntreFechas(Dia, Dia, 10));
            Assert.Equal(0, Jornada(Real(11, 9, 0), Real(12, 17, 0)).GetNumAusenciasEntreFechas(Dia, Dia, 10));
        }

        [Fact]
        public void UnaJornadaSinFichajesQuedaNoRealizadaConPeriodoDeError()
        {
            var p = Jornada();

            Assert.All(p.FichajesProcesados, x => Assert.Equal(FichajeProcesado.TipoEstado.NoRealizado, x.Estado));
            var periodo = Assert.Single(p.PeriodosTrabajados);
            // With no real punches, the single period covers the planned 9:00 to 17:00 and takes
            // the Error hour type instead of Normal.
            Assert.Same(Error, periodo.TipoHora);
            Assert.Equal(A(9, 0), periodo.Inicial);
            Assert.Equal(A(17, 0), periodo.Final);
        }

        [Fact]
        public void HorarioLibreNocturnoSeCierraConElFinDelDiaSiguiente()
        {
            // Centre open from 22:00 for 4 hours; the worker punches in at 23:00 and out at 1:00.
            var libre = new TipoHora { Identificador = 5, Descripcion = "Libre" };
            var p = new ProcesadorFichajes { TipoHoraError = Error, TipoHoraNormal = Normal, TipoHoraHorarioLibre = libre };
            // Opening at 22:00 for 4 hours runs to 2:00 the next day, so both the 23:00 and the
            // 1:00 punches fall inside it.
            p.SetHoraApertura(22, 0);
            p.SetHorasCentroAbierto(4, 0);
            p.Set(Real(11, 23, 0));
            p.Set(new FichajeReal { Identificador = 12, Fecha = Dia.AddDays(1).AddHours(1) });
            // Run is given the end of the second day so that the 1:00 punch, which falls on the
            // next day, is processed; no planned punches are set.
            p.Run(Dia.AddDays(2));

            var periodo = Assert.Single(p.PeriodosTrabajados);
            Assert.Equal(A(23, 0), periodo.Inicial);
            // The resulting period spans midnight and lasts two hours.
            Assert.Equal(Dia.AddDays(1).AddHours(1), periodo.Final);
        }

        [Fact]
        public void LosMinutosRealesDeUnDiaEspecialPorTipoDeHoraSonLosMismosQueEnElTotal()
        {
            var p = new ProcesadorFichajes { TipoHoraError = Error, TipoHoraNormal = Normal };
            // The factor values are 1.5 times the plain minutes (300 gives 450), so a swap between
            // plain and factor outputs would show in the assertion.
            p.DiasEspeciales.Add(new DiaEspecial { Fecha = Dia, TipoHora = Normal, MinutosTeoricos = 300, MinutosTeoricosFactor = 450, MinutosReales = 300, MinutosRealesFactor = 450, HoraRealesValidas = true });
            p.Run(Dia.AddDays(1));

            p.GetInfoEntreFechasByTipoHora(Dia, Dia, Normal.Identificador, out int reales, out int realesFactor, out int teoricos, out int teoricosFactor, out int incidencias);
            // The order of the array matches the out parameters: reales, realesFactor, teoricos,
            // teoricosFactor.
            Assert.Equal(new[] { 300, 450, 300, 450 }, new[] { reales, realesFactor, teoricos, teoricosFactor });
        }
    }
}
