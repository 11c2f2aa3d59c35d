using System;
using System.Collections.Generic;
using System.Linq;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.Excepciones;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PAAgenda;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica;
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

        // Phone book: a number added and not yet saved (ID 0) can be edited keeping its own name
        // and number; another entry's number is still refused.
        [Fact]
        public void AgendaCentro_TelefonoNuevoSinGuardar_SeEditaYSigueRechazandoRepetidos()
        {
            var agenda = new PAAgendaCentro();
            agenda.NuevoTelefonoEnAgenda(new PATelefonoAgendaCentro("900100200", "Recepción"));
            agenda.NuevoTelefonoEnAgenda(new PATelefonoAgendaCentro("900100300", "Cocina"));

            agenda.ActualizarTelefonoEnAgenda(true, 0, "900100200", "Recepción", true, true, "Rec");

            Assert.True(agenda.ListaTelefonos[0].Favorito);
            Assert.Throws<PAExcepcionAgenda_TelefonoRepetido>(() => agenda.ActualizarTelefonoEnAgenda(true, 0, "900100300", "Recepción", true, false, "Rec"));
        }

        // Voice messages: an 8-bit WAV (unsigned samples, 0x80 is silence) converted to 16 bits at
        // twice the rate keeps silence at 0 and gives every source sample two frames.
        [Fact]
        public void MensajeAudio_Wav8BitsA16BitsYDobleFrecuencia_SilencioEnCeroYSinErrores()
        {
            var wav = new BellaTix.ServicioVoz.MensajeAudio { Formato = new BellaTix.ServicioVoz.FormatoAudio(8000, false, 8), Datos = new byte[] { 0x80, 0x80, 0xFF, 0x00 } };

            var convertido = wav.ConvertirFormato(new BellaTix.ServicioVoz.FormatoAudio(16000, false, 16));

            Assert.Equal(new BellaTix.ServicioVoz.FormatoAudio(16000, false, 16), convertido.Formato);
            var muestras = Enumerable.Range(0, 8).Select(i => BitConverter.ToInt16(convertido.Datos, 2 * i)).ToArray();
            Assert.Equal(new short[] { 0, 0, 0, 0, 0x7F00, 0x7F00, -0x8000, -0x8000 }, muestras);
        }

        // Stereo to mono on 8-bit audio averages unsigned samples; 16 bits back to 8 gives 0x80 for
        // silence.
        [Fact]
        public void MensajeAudio_Wav8BitsEstereoAMono_MediaSinSigno()
        {
            var estereo = new BellaTix.ServicioVoz.MensajeAudio { Formato = new BellaTix.ServicioVoz.FormatoAudio(8000, true, 8), Datos = new byte[] { 0x7F, 0x81, 0x80, 0x80 } };
            Assert.Equal(new byte[] { 0x80, 0x80 }, estereo.ConvertirFormato(new BellaTix.ServicioVoz.FormatoAudio(8000, false, 8)).Datos);

            var silencio16 = new BellaTix.ServicioVoz.MensajeAudio { Formato = new BellaTix.ServicioVoz.FormatoAudio(8000, false, 16), Datos = new byte[] { 0x00, 0x00, 0x00, 0x7F } };
            Assert.Equal(new byte[] { 0x80, 0xFF }, silencio16.ConvertirFormato(new BellaTix.ServicioVoz.FormatoAudio(8000, false, 8)).Datos);
        }

        // A service configuration just created, with its defaults, passes its own validation.
        [Fact]
        public void ConfiguracionServicio_Nueva_ValidaConSusValoresPorDefecto()
        {
            new BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.ConfiguracionServicio.Configuracion_Servicio_NotificacionDeInformes().Validar();
            new BellaTix.Clases.Areas.Servicios.Servicio_IntegracionRoamAlert.ConfiguracionServicioRoamAlert().Validar();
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
