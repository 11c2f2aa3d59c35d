using System;
using System.Collections.Generic;
using System.Linq;
using BD;
using BD.Database.Tests;
using BellaTix.Clases;
using BellaTix.ConfiguracionRecursosXML;
using PelveBex;
using Xunit;

namespace BellaTix.Tests
{
    [Collection("ServidorSql")]
    public class Tests_Devices
    {
        private readonly ServidorSql _servidor;

        public Tests_Devices(ServidorSql servidor) { _servidor = servidor; }

        // A device configuration made by CrearRecurso: an NX0015 without an IP is refused, and
        // once filled in it is stored in REC_Recurso.Configuracion as XML and read back.
        [Fact]
        public void NX0015_CrearRecurso_ValidaYGuardaLaConfiguracionComoXML()
        {
            var configuracion = (NX0015)PGObjetoSerializableXML.CrearInstancia("NX0015");
            int id;
            using (var dc = new BDDataContext())
            {
                REC_Recurso recurso = Recursos.CreacionRecursos.CrearRecurso(dc, "NX0015-101", "Habitación 101", (int)REC_TipoRecurso.EnumTipoSistema.NX0015, configuracion, -1);

                Assert.Equal((int)REC_TipoRecurso.EnumTipoSistema.NX0015, recurso.IDTipoRecurso);
                Assert.Equal(-1, recurso.REC_HistoricoEstadoRecursos.Single().IDTipoEstadoRecurso);
                var ex = Assert.ThrowsAny<Exception>(() => recurso.LeerConfiguracion().ValidarConfiguracion());
                Assert.Equal(Properties.Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc, ex.Message);

                configuracion.IP = "192.168.1.40";
                configuracion.Mac = "00.1A.2B.3C.4D.5E";
                configuracion.ValidarConfiguracion();
                recurso.EscribirConfiguracion(configuracion);
                recurso.Nombre = "NX0015-101";
                dc.REC_Recursos.InsertOnSubmit(recurso);
                dc.SubmitChanges();
                id = recurso.ID;
            }
            using (var dc = new BDDataContext())
            {
                var leida = (NX0015)dc.REC_Recursos.Single(x => x.ID == id).LeerConfiguracion();
                Assert.Equal("192.168.1.40", leida.IP);
                Assert.Equal("00:1A:2B:3C:4D:5E", leida.Mac);
                leida.ValidarConfiguracion();
            }
        }

        // Two IP devices may not share an IP address: the check of all resources reports it.
        [Fact]
        public void NX0015_MismaIPEnDosRecursos_SeRechaza()
        {
            var recursos = new List<Recursos.ValidacionRecurso.RecursoConfiguracion>();
            foreach (string mac in new[] { "00:1A:2B:3C:4D:01", "00:1A:2B:3C:4D:02" })
            {
                var configuracion = new NX0015 { IP = "192.168.1.40", Mac = mac };
                var recurso = new REC_Recurso { Nombre = mac, IDTipoRecurso = (int)REC_TipoRecurso.EnumTipoSistema.NX0015 };
                recurso.EscribirConfiguracion(configuracion);
                recursos.Add(new Recursos.ValidacionRecurso.RecursoConfiguracion(recurso));
            }

            List<string> errores = Recursos.ValidacionRecurso.ValidarConfiguracionTodosRecursos(recursos, null);

            Assert.Single(errores);
            Assert.Contains(Properties.Resources.ConfiguracionRecursoXML_YaExisteUnDispositivoConLaMismaDireccionIP, errores[0]);
        }

        // The licence stays in force: a card type (not installable) is only created within the
        // licence, so without a licence CrearRecurso refuses it.
        [Fact]
        public void Tarjeta_SinLicencia_CrearRecursoLaRechaza()
        {
            _servidor.Ejecutar("SET IDENTITY_INSERT REC_TipoRecurso ON; " +
                "INSERT INTO REC_TipoRecurso (ID, Nombre, AsignableATrabajador, AsignableACliente, Gestionable, SoloLectura, ClaseXML, IDImagen, Instalable, " +
                "AsignableAContacto, AsignableAVehiculo, AsignableAContrata, LectorHuella, Referencia, TagLocalizacion, DispositivoIP) " +
                "VALUES (-2, 'Tarjeta RFID', 1, 1, 1, 0, 'Dispositivo_RFID', 0, 0, 0, 0, 0, 0, 'Tarjeta RFID', 0, 0); " +
                "SET IDENTITY_INSERT REC_TipoRecurso OFF");
            using (var dc = new BDDataContext())
            {
                var configuracion = new Dispositivo_RFID { CodigoRFID = "0123456789" };
                var ex = Assert.ThrowsAny<Exception>(() => Recursos.CreacionRecursos.CrearRecurso(dc, "0123456789", "0123456789", -2, configuracion, -1));
                Assert.Contains("licencia", ex.Message);
                Assert.Empty(dc.GetChangeSet().Inserts);
            }
        }

        // Two units of one type under the same controller: serials of a type whose prefix lies
        // above the signed int range are accepted, and units with no bus position do not clash.
        [Fact]
        public void NewValidador_SerieSobreIntMaxYSinPosicionDeBus_SeAceptan()
        {
            var controlador = new REC_Recurso { ID = 1, Nombre = "Controlador" };
            var recurso = new REC_Recurso { ID = 2, Nombre = "Unidad A", IDTipoRecurso = -300, NSerie = "3539992577" };
            var otro = new REC_Recurso { ID = 3, Nombre = "Unidad B", IDTipoRecurso = -300, NSerie = "3539992578" };

            NewValidador.Validar(recurso, null, controlador, otro, null, controlador);
        }

        // A terminal action on a presence event in zone 2 sends the zone in the first register.
        [Fact]
        public void NewAccion_EventoPresenciaEnZona_EnviaLaZona()
        {
            var accion = new NewAccion { Origen = -1, EventoOrigen = 0xB0, ZonaOrigen = 2, PresenciaAzul = true, Destino = -2 };
            var configuracion = new List<Protocolo.Configuracion.ParConfig>();

            accion.GetConfiguracion(3, configuracion);

            Assert.Equal((0x12C4 << 16) + 0x6002, int.Parse(configuracion.Single(x => x.IDParametro == 1603).Valor));
        }

        // An input's texts exported again into the same list replace its earlier ones; another
        // input keeps its own slot.
        [Fact]
        public void NewEntradaTerminal_TextosExportadosDeNuevo_SeReemplazan()
        {
            var entrada = new NewEntradaTerminal { TextoLargo = "Puerta principal", TextoMedio = "Puerta", TextoCorto = "P" };
            var configuracion = new List<Protocolo.Configuracion.ParConfig>();
            new NewEntradaTerminal { TextoLargo = "Ventana" }.GetConfiguracion(4, configuracion);

            entrada.GetConfiguracion(3, configuracion);
            entrada.TextoLargo = "Puerta jardín";
            entrada.GetConfiguracion(3, configuracion);

            var largos = configuracion.Where(x => x.IDParametro >= 30000 && x.IDParametro < 31000).Select(x => x.Valor);
            Assert.Equal(new[] { "0004Ventana", "0003Puerta jardín" }, largos);
        }

        // A bed sensor whose time windows are left unset, as a new one has them, is valid.
        [Fact]
        public void SensorCama_SinRangosHorarios_EsValido()
        {
            new Sensor_Cama_NX0320 { Posicion = 1 }.ValidarConfiguracion();
        }
    }
}
