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

        // Monthly on "the second Tuesday": from Tuesday 13 January 2026 it fires on 10 February
        // and 10 March (the second Tuesdays), not on the 13th of each month.
        [Fact]
        public void ProgramacionPeriodica_MensualMismoDiaDeLaSemana_DisparaElEnesimoDia()
        {
            var programacion = new SAProgramacionAviso_Periodico
            {
                RangoFechas = new PGRangoFecha(new DateTime(2026, 1, 13), null),
                TipoPeriodicidad = SAProgramacionAviso_Periodico.SATipoPeriodicidad.Meses
            };
            programacion.CogerSoloElXDiaDeLaSemana = true;

            var disparos = new List<DateTime>();
            for (int i = 0; i < 3; i++)
            {
                programacion.Disparar();
                disparos.Add(programacion.UltimaFechaDisparo.Value);
            }

            Assert.Equal(new[] { new DateTime(2026, 1, 13), new DateTime(2026, 2, 10), new DateTime(2026, 3, 10) }, disparos);
        }
    }
}
