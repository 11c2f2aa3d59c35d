/*
 * Runs BDDataContext against the database shared through the ServidorSql collection fixture. Each
 * test writes with SubmitChanges and usually rereads in a fresh context, so the assertions see
 * stored rows rather than objects the context already tracks. The tests cover saving a zone with
 * its type and resources, a stored procedure that lists child zones, raw SQL through ExecuteQuery
 * and EjecutarConsultaSQL, session date settings, and deleting a day type together with its
 * special days.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using BD;
using Xunit;

namespace BD.Database.Tests
{
    /// <summary>The data model's jobs through new BDDataContext() on the SQL Server stand-in.</summary>
    [Collection("ServidorSql")]
    public class BDDataContextTests
    {
        /// <summary>
        /// Taking the ServidorSql fixture makes xUnit create it before these tests run; the
        /// constructor needs nothing else from it.
        /// </summary>
        public BDDataContextTests(ServidorSql servidor) { }

        [Fact]
        public void ZonaConSusRecursos_SeGuardaSeConsultaSeModificaYSeBorra()
        {
            // The generated key is kept here because each using block opens its own context, and
            // the later blocks must find the same rows again.
            int idZona;
            using (var bd = new BDDataContext())
            {
                // A single InsertOnSubmit saves the zone, its new PLA_TipoZona and both resources,
                // because the context follows the associations set on this object graph.
                var zona = new PLA_Zona
                {
                    Nombre = "Planta 1",
                    Posicion = 1,
                    PLA_TipoZona = new PLA_TipoZona { Nombre = "Planta", TienePlano = true, Color = "FF00FF00" },
                    Configuracion = new XElement("Configuracion", new XAttribute("Plano", "planta1.png")),
                };
                zona.REC_Recursos.Add(new REC_Recurso { Nombre = "Cama 101", IDTipoEstadoRecurso = 1, IDTipoRecurso = 2 });
                zona.REC_Recursos.Add(new REC_Recurso { Nombre = "Cama 102", IDTipoEstadoRecurso = 1, IDTipoRecurso = 2 });
                bd.PLA_Zonas.InsertOnSubmit(zona);
                bd.SubmitChanges();
                // SubmitChanges has already written the database-generated identity back into
                // zona.ID.
                idZona = zona.ID;
                Assert.True(idZona > 0);
            }

            using (var bd = new BDDataContext())
            {
                // The descending name order puts "Cama 102" before "Cama 101", so Take(1) keeps
                // only 102.
                var ultima = (from r in bd.REC_Recursos
                              join z in bd.PLA_Zonas on r.IDZona equals z.ID
                              where z.ID == idZona && r.Nombre.StartsWith("Cama")
                              orderby r.Nombre descending
                              select new { r.ID, r.Nombre, Zona = z.Nombre }).Take(1).ToList();
                Assert.Equal("Cama 102", ultima.Single().Nombre);
                Assert.Equal("Planta 1", ultima[0].Zona);

                // The rename and the delete are both tracked by this context and go to the
                // database in the one SubmitChanges below.
                bd.REC_Recursos.Single(r => r.ID == ultima[0].ID).Nombre = "Cama 102B";
                bd.REC_Recursos.DeleteOnSubmit(bd.REC_Recursos.Single(r => r.IDZona == idZona && r.Nombre == "Cama 101"));
                bd.SubmitChanges();
            }

            using (var bd = new BDDataContext())
            {
                // Loading in a new context makes REC_Recursos and PLA_TipoZona come from the
                // database, so only the renamed resource remains and the Configuracion XML must
                // survive the round trip.
                var zona = bd.PLA_Zonas.Single(z => z.ID == idZona);
                Assert.Equal(new[] { "Cama 102B" }, zona.REC_Recursos.Select(r => r.Nombre).ToArray());
                Assert.Equal("Planta", zona.PLA_TipoZona.Nombre);
                Assert.True(zona.PLA_TipoZona.TienePlano);
                Assert.Equal("planta1.png", zona.Configuracion.Attribute("Plano").Value);
            }
        }

        [Fact]
        public void ZonasHijas_SonTodasLasQueCuelganDeLaZona()
        {
            using (var bd = new BDDataContext())
            {
                var tipo = new PLA_TipoZona { Nombre = "Edificio", Color = "FF0000FF" };
                // The parent is given as an entity rather than an ID, so on submit the parent rows
                // are inserted first and their new keys fill the children's foreign keys.
                var edificio = new PLA_Zona { Nombre = "Edificio", PLA_TipoZona = tipo };
                var planta = new PLA_Zona { Nombre = "Planta 2", PLA_TipoZona = tipo, IDPadrePLA_Zona = edificio };
                var habitacion = new PLA_Zona { Nombre = "Habitación 201", PLA_TipoZona = tipo, IDPadrePLA_Zona = planta };
                bd.PLA_Zonas.InsertAllOnSubmit(new[] { edificio, planta, habitacion });
                bd.SubmitChanges();

                // The expected result holds the child and the grandchild but not the building
                // itself. IDZona is nullable, hence .Value, and sorting the IDs makes the
                // comparison independent of the order the procedure returns.
                var hijas = bd.PLA_LeerZonasHijas(edificio.ID).Select(z => z.IDZona.Value).OrderBy(id => id).ToArray();
                Assert.Equal(new[] { planta.ID, habitacion.ID }, hijas);
            }
        }

        [Fact]
        public void TablaQueNoExiste_LlegaComoSqlException()
        {
            using (var bd = new BDDataContext())
            {
                // ToList forces the deferred query to run inside the lambda; otherwise nothing
                // would throw. Error 208 is SQL Server's invalid object name.
                var e = Assert.Throws<SqlException>(() => bd.ExecuteQuery<int>("SELECT COUNT(*) FROM NoExiste").ToList());
                Assert.Equal(208, e.Number);
            }
        }

        [Fact]
        public void ComandosDeSesion_ElLunesEsElPrimerDia()
        {
            using (var bd = new BDDataContext())
            {
                // 1 January 2024 was a Monday: with the session's DATEFIRST 1 it is weekday 1
                Assert.Equal(1, bd.ExecuteQuery<int>("SELECT DATEPART(weekday, {0})", new DateTime(2024, 1, 1)).Single());
            }
        }

        [Fact]
        public void ComandosDeSesion_LasFechasEnTextoSonDiaMesAnio()
        {
            using (var bd = new BDDataContext())
            {
                // With the session's DATEFORMAT DMY, '05/06/2024' is the 5th of June
                Assert.Equal(new DateTime(2024, 6, 5), bd.ExecuteQuery<DateTime>("SELECT CAST('05/06/2024' AS datetime)").Single());
            }
        }

        [Fact]
        public void EjecutarConsultaSQL_DevuelveLasColumnasConSusTipos()
        {
            using (var bd = new BDDataContext())
            {
                bd.PGT_Perfils.InsertOnSubmit(new PGT_Perfil { Nombre = "Supervisión" });
                bd.SubmitChanges();
                // The DataTable carries the schema along with the data: ID comes back as int and
                // Nombre's MaxLength is 50. Single fails if more than one 'Supervisión' row
                // exists.
                DataTable tabla = bd.EjecutarConsultaSQL("SELECT ID, Nombre FROM PGT_Perfil WHERE Nombre = 'Supervisión'");
                Assert.Equal(typeof(int), tabla.Columns["ID"].DataType);
                Assert.Equal(50, tabla.Columns["Nombre"].MaxLength);
                Assert.Equal("Supervisión", tabla.Rows.Cast<DataRow>().Single()["Nombre"]);
            }
        }

        [Fact]
        public void TipoDia_SeBorraConSusDiasEspeciales()
        {
            int idTipo;
            using (var bd = new BDDataContext())
            {
                var tipo = new PAC_TipoDia { Nombre = "Festivos" };
                tipo.PAC_DiaEspecials.Add(new PAC_DiaEspecial { Descripcion = "Navidad", Dia = 25, Mes = 12, Incluir = true });
                bd.PAC_TipoDias.InsertOnSubmit(tipo);
                bd.SubmitChanges();
                idTipo = tipo.ID;
            }

            using (var bd = new BDDataContext())
            {
                // EliminarDeBD receives the context. The checks in the next context require that
                // the special days are removed along with the type.
                bd.PAC_TipoDias.Single(x => x.ID == idTipo).EliminarDeBD(bd);
                bd.SubmitChanges();
            }

            using (var bd = new BDDataContext())
            {
                Assert.False(bd.PAC_TipoDias.Any(x => x.ID == idTipo));
                Assert.False(bd.PAC_DiaEspecials.Any(x => x.IDTipoDia == idTipo));
            }
        }
    }
}
