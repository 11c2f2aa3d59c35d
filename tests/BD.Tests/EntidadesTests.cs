using System.Data.Linq;
using System.Linq;
using BD;
using Xunit;

namespace BD.Tests
{
    public class EntidadesTests
    {
        // Setting one side of an association fills the other, in memory, as the generated
        // setters and attach/detach do.
        [Fact]
        public void AsignarZonaYPadreMantieneAmbosLados()
        {
            var planta = new PLA_Zona { ID = 1 };
            var habitacion = new PLA_Zona { ID = 2 };
            var recurso = new REC_Recurso { ID = 10 };

            habitacion.IDPadrePLA_Zona = planta;
            habitacion.REC_Recursos.Add(recurso);

            Assert.Contains(habitacion, planta.PLA_Zona_PLA_Zonas);
            Assert.Equal(1, habitacion.IDPadre);
            Assert.Same(habitacion, recurso.PLA_Zona);
            Assert.Equal(2, recurso.IDZona);

            recurso.PLA_Zona = planta;
            Assert.Empty(habitacion.REC_Recursos);
            Assert.Contains(recurso, planta.REC_Recursos);
        }

        // PAC_Persona.EliminarDeBD loops until LiberarRecurso has taken every resource out of
        // the person's REC_Recursos.
        [Fact]
        public void LiberarRecursoLoSacaDeLaPersonaYAnotaElHistorico()
        {
            var persona = new PAC_Persona { ID = 5 };
            var recurso = new REC_Recurso { ID = 10 };
            recurso.PAC_Persona = persona;
            Assert.Contains(recurso, persona.REC_Recursos);

            recurso.LiberarRecurso();

            Assert.Empty(persona.REC_Recursos);
            Assert.Null(recurso.IDPersona);
            var historico = recurso.REC_HistoricoAsignacionRecursos.Single();
            Assert.Null(historico.IDPersona);
            Assert.Equal(10, historico.IDRecurso);
        }

        // An action type with pending actions is refused before anything is queued; the message
        // comes from BD's embedded resources.
        [Fact]
        public void TipoAccionEnUsoNoSeElimina()
        {
            var tipo = new SBA_TipoAccion { ID = 5 };
            tipo.SBA_AccionPendientes.Add(new SBA_AccionPendiente());

            using (var dc = new BDDataContext("Data Source=127.0.0.1,1"))
            {
                var e = Assert.Throws<System.Exception>(() => tipo.EliminarDeBD(dc));
                Assert.Equal("El tipo de acción no se puede eliminar porque esta siendo utilizado", e.Message);
                Assert.Empty(dc.GetChangeSet().Deletes);
            }
        }

        // SBA_TipoAviso.EliminarDeBD walks its action types with foreach while each one queues
        // its own delete.
        [Fact]
        public void TipoAvisoSeEliminaConSusTiposDeAccion()
        {
            var aviso = new SBA_TipoAviso();
            aviso.SBA_TipoAccions.Add(new SBA_TipoAccion());
            aviso.SBA_TipoAccions.Add(new SBA_TipoAccion());

            using (var dc = new BDDataContext("Data Source=127.0.0.1,1"))
            {
                aviso.EliminarDeBD(dc);
                Assert.Empty(dc.GetChangeSet().Inserts);
            }
        }

        // Every query goes through the mapping: each table of the context, with its
        // associations, must map without a database.
        [Fact]
        public void CadaTablaDelContextoSeMapea()
        {
            using (var dc = new BDDataContext("Data Source=127.0.0.1,1"))
            {
                foreach (var tabla in typeof(BDDataContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(Table<>)))
                {
                    var tipo = tabla.PropertyType.GetGenericArguments()[0];
                    Assert.NotNull(dc.GetCommand(dc.GetTable(tipo)));
                    foreach (var asociacion in dc.Mapping.GetMetaType(tipo).Associations)
                        Assert.NotEmpty(asociacion.OtherKey);
                }
            }
        }

        // SAAviso sends notices to the supervisors of the worker type of its destinations: a
        // worker's type is that of its group, and GetListaTrabajadores(true) leaves out workers
        // whose person is no longer active.
        [Fact]
        public void TipoDelTrabajadorPorSuGrupoYSoloTrabajadoresActivos()
        {
            var enfermera = new SBA_TipoTrabajador { ID = (int)SBA_TipoTrabajador.EnumTipoSistema.Enfermera };
            var perfil = new PGT_Perfil { ID = 7 };
            var grupo = new TRA_GrupoTrabajador { PGT_Perfil = perfil, SBA_TipoTrabajador = enfermera };
            var activo = Trabajador(1, perfil, true);
            Trabajador(2, perfil, false);

            Assert.Same(enfermera, activo.GetTipoTrabajador());
            Assert.Equal(new[] { 1, 2 }, grupo.GetListaTrabajadores());
            Assert.Equal(new[] { 1 }, grupo.GetListaTrabajadores(true));
        }

        private static TRA_Trabajador Trabajador(int id, PGT_Perfil perfil, bool activo)
        {
            var usuario = new PGT_Usuario { ID = id };
            usuario.PGT_Usuario_Perfils.Add(new PGT_Usuario_Perfil { PGT_Perfil = perfil });
            return new TRA_Trabajador { PAC_Persona = new PAC_Persona { ID = id, Activo = activo }, PGT_Usuario = usuario };
        }
    }
}
