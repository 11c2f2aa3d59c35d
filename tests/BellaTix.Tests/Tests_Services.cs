using System;
using System.Collections.Generic;
using System.Linq;
using BellaTix.TarificacionTelefonica;
using Xunit;

namespace BellaTix.Tests
{
    public class Tests_Services
    {
        // Tariffs: a day rule and a night rule that wraps past midnight cover every day; a call is
        // priced by the rule whose time range holds the call's second of the day.
        [Fact]
        public void Tarifa_ReglasDiaYNoche_ValidaYEligeLaReglaDeLaLlamada()
        {
            Regla dia = ReglaTodosLosDias(8, 0, 0, 19, 59, 59, 0.02m);
            Regla noche = ReglaTodosLosDias(20, 0, 0, 7, 59, 59, 0.01m);
            var tarifa = new Tarifa { Nombre = "Nacional", IDTipoTarifa = 3, ListaReglas = new List<Regla> { dia, noche } };

            Assert.True(tarifa.Validar());
            Assert.Equal("", tarifa.ErrorTarifa);

            // 21:30 and 03:00 fall in the night rule, 10:15 in the day rule.
            Assert.Same(noche, tarifa.ListaReglas.Single(r => r.ContieneHora(21 * 3600 + 30 * 60)));
            Assert.Same(noche, tarifa.ListaReglas.Single(r => r.ContieneHora(3 * 3600)));
            Assert.Same(dia, tarifa.ListaReglas.Single(r => r.ContieneHora(10 * 3600 + 15 * 60)));
        }

        [Fact]
        public void Tarifa_HuecoOSolapamiento_NoValida()
        {
            // Nothing covers 20:00-21:59:59.
            var hueco = new Tarifa
            {
                IDTipoTarifa = 3,
                ListaReglas = new List<Regla> { ReglaTodosLosDias(8, 0, 0, 19, 59, 59, 0.02m), ReglaTodosLosDias(22, 0, 0, 7, 59, 59, 0.01m) }
            };
            Assert.False(hueco.Validar());
            Assert.NotEqual("", hueco.ErrorTarifa);

            // 19:00-19:59:59 is in both rules: each rule reports the other.
            var solape = new Tarifa
            {
                IDTipoTarifa = 3,
                ListaReglas = new List<Regla> { ReglaTodosLosDias(8, 0, 0, 19, 59, 59, 0.02m), ReglaTodosLosDias(19, 0, 0, 7, 59, 59, 0.01m) }
            };
            Assert.False(solape.Validar());
            Assert.All(solape.ListaReglas, r => Assert.NotEqual("", r.ErrorRegla));
        }

        private static Regla ReglaTodosLosDias(int h1, int m1, int s1, int h2, int m2, int s2, decimal costeMinuto)
        {
            return new Regla
            {
                Lunes = true, Martes = true, Miercoles = true, Jueves = true, Viernes = true, Sabado = true, Domingo = true,
                HoraInicio = new DateTime(2010, 1, 1, h1, m1, s1),
                HoraFin = new DateTime(2010, 1, 1, h2, m2, s2),
                CosteMinuto = costeMinuto
            };
        }
    }
}
