using System;
using System.Collections.Generic;
using BellaTix.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso;
using PelveBex;
using Xunit;

namespace BellaTix.Tests
{
    public class Tests_Avisos
    {
        // A notice on Mondays and Thursdays from Monday 5 January 2026 at 08:00 to 20 January
        // fires on those days at the time it started, and no more once the range is over; the
        // schedule is stored as XML between firings.
        [Fact]
        public void ProgramacionPeriodica_DiasSemana_DisparaEnLosDiasDelRango()
        {
            var programacion = new SAProgramacionAviso_Periodico
            {
                RangoFechas = new PGRangoFecha(new DateTime(2026, 1, 5, 8, 0, 0), new DateTime(2026, 1, 20, 23, 59, 59)),
                TipoPeriodicidad = SAProgramacionAviso_Periodico.SATipoPeriodicidad.DiasSemana,
                DiasSemana = new List<DayOfWeek> { DayOfWeek.Monday, DayOfWeek.Thursday }
            };

            var disparos = new List<DateTime>();
            while (programacion.Vivo)
            {
                programacion.Disparar();
                disparos.Add(programacion.UltimaFechaDisparo.Value);
                programacion = (SAProgramacionAviso_Periodico)PGObjetoSerializableXML.Deserializar(programacion.Serializar());
            }

            Assert.Equal(new[] { 5, 8, 12, 15, 19 }, disparos.ConvertAll(x => x.Day));
            Assert.All(disparos, x => Assert.Equal(new TimeSpan(8, 0, 0), x.TimeOfDay));
        }

        // Monthly on "the first Monday": from Monday 1 February 2027 at 10:00 it fires on 1 March,
        // 5 April and 3 May (the first Mondays, not the 1st of each month), at 10:00 each time.
        [Fact]
        public void ProgramacionPeriodica_MensualMismoDiaDeLaSemana_DisparaElEnesimoDiaALaHora()
        {
            var programacion = new SAProgramacionAviso_Periodico
            {
                RangoFechas = new PGRangoFecha(new DateTime(2027, 2, 1, 10, 0, 0), null),
                TipoPeriodicidad = SAProgramacionAviso_Periodico.SATipoPeriodicidad.Meses
            };
            programacion.CogerSoloElXDiaDeLaSemana = true;

            var disparos = new List<DateTime>();
            for (int i = 0; i < 4; i++)
            {
                programacion.Disparar();
                disparos.Add(programacion.UltimaFechaDisparo.Value);
            }

            Assert.Equal(new[] { new DateTime(2027, 2, 1, 10, 0, 0), new DateTime(2027, 3, 1, 10, 0, 0), new DateTime(2027, 4, 5, 10, 0, 0), new DateTime(2027, 5, 3, 10, 0, 0) }, disparos);
        }
    }
}
