/*
 * Runs search definitions from Buscadores against rows inserted with raw SQL, the way the search
 * window does. Each test sets values on named fields of CamposBusqueda, calls Buscar and reads the
 * returned DataTable by column name. Inserted names and plates carry markers such as 'UI' or
 * 'VEH-SC', so the name filters pick out only this test's rows from a database that other tests
 * also write to.
 */
using System.Data;
using System.Linq;
using PelveBex;
using Xunit;

namespace BellaTix.Tests
{
    public partial class Tests_UI
    {
        // The zone search (Buscadores.DeZonas) run the way the search window runs it (Buscar) gives
        // the zones put in, ordered by name, and its name field filters them.
        [Fact]
        public void BuscadorDeZonas_DevuelveLasZonasYFiltraPorNombre()
        {
            // The zone type goes in first because both zones look up its ID by name in a subquery.
            _servidor.Ejecutar("INSERT INTO PLA_TipoZona (Nombre, TienePlano, TienePosicionEnPlano, Color) VALUES ('Tipo zona UI', 0, 0, 'FF00FF00')");
            // This zone is inserted before 'Zona UI 1', so the expected order cannot come from
            // insertion order.
            _servidor.Ejecutar("INSERT INTO PLA_Zona (Nombre, EsPlano, EsObjetoDePlano, Posicion, IDTipoZona) VALUES ('Zona UI 2', 0, 0, 1, (SELECT ID FROM PLA_TipoZona WHERE Nombre = 'Tipo zona UI'))");
            _servidor.Ejecutar("INSERT INTO PLA_Zona (Nombre, EsPlano, EsObjetoDePlano, Posicion, IDTipoZona) VALUES ('Zona UI 1', 0, 0, 0, (SELECT ID FROM PLA_TipoZona WHERE Nombre = 'Tipo zona UI'))");

            PGConfigBuscador buscador = Buscadores.DeZonas();
            // 'Zona UI' is part of both names, so both zones come back.
            buscador.CamposBusqueda.Single(c => c.Campo == "Zona").Valor = "Zona UI";
            DataTable zonas = buscador.Buscar(null);
            Assert.Equal(new[] { "Zona UI 1", "Zona UI 2" }, zonas.Rows.Cast<DataRow>().Select(r => (string)r["Zona"]));
            Assert.All(zonas.Rows.Cast<DataRow>(), r => Assert.Equal("Tipo zona UI", r["Tipo"]));

            // 'UI 2' sits in the middle of 'Zona UI 2', so the name filter matches any part of the
            // name, not only its start.
            buscador.CamposBusqueda.Single(c => c.Campo == "Zona").Valor = "UI 2";
            Assert.Equal("Zona UI 2", (string)Assert.Single(buscador.Buscar(null).Rows.Cast<DataRow>())["Zona"]);
        }

        // The vehicle search (Buscadores.BuscadorVehiculos) shows for every vehicle whether it is
        // inside and the start of its last visit, not only for one of them.
        [Fact]
        public void BuscadorVehiculos_CadaVehiculoMuestraSuVisita()
        {
            _servidor.Ejecutar("INSERT INTO VIS_Vehiculo (Matricula, Modelo) VALUES ('VEH-UI-1', 'Uno')");
            _servidor.Ejecutar("INSERT INTO VIS_Vehiculo (Matricula, Modelo) VALUES ('VEH-UI-2', 'Dos')");
            _servidor.Ejecutar("INSERT INTO VIS_Visita (FechaInicio, FechaFin, IDVehiculo) VALUES ('2026-03-01 08:00:00', '2026-03-01 09:00:00', (SELECT ID FROM VIS_Vehiculo WHERE Matricula = 'VEH-UI-1'))");
            // FechaFin NULL leaves this visit open. VEH-UI-1 has an earlier closed visit and this
            // later open one, so it counts as inside and its fecha is this visit's start.
            _servidor.Ejecutar("INSERT INTO VIS_Visita (FechaInicio, FechaFin, IDVehiculo) VALUES ('2026-03-02 08:00:00', NULL, (SELECT ID FROM VIS_Vehiculo WHERE Matricula = 'VEH-UI-1'))");
            // VEH-UI-2's only visit is closed, so Dentro is false while fecha still shows that
            // visit's start.
            _servidor.Ejecutar("INSERT INTO VIS_Visita (FechaInicio, FechaFin, IDVehiculo) VALUES ('2026-03-03 09:00:00', '2026-03-03 10:00:00', (SELECT ID FROM VIS_Vehiculo WHERE Matricula = 'VEH-UI-2'))");

            PGConfigBuscador buscador = Buscadores.BuscadorVehiculos;
            buscador.CamposBusqueda.Single(c => c.Campo == "Matricula").Valor = "VEH-UI";
            // Clearing Alta drops that filter from the search.
            buscador.CamposBusqueda.Single(c => c.Campo == "Alta").Valor = null;
            // The rows are sorted here by plate, so the assertions do not depend on the order
            // Buscar returns.
            DataRow[] filas = buscador.Buscar(null).Rows.Cast<DataRow>().OrderBy(r => (string)r["Matricula"]).ToArray();
            Assert.Equal(2, filas.Length);
            Assert.Equal(true, filas[0]["Dentro"]);
            Assert.Equal(new System.DateTime(2026, 3, 2, 8, 0, 0), System.Convert.ToDateTime(filas[0]["fecha"]));
            Assert.Equal(false, filas[1]["Dentro"]);
            Assert.Equal(new System.DateTime(2026, 3, 3, 9, 0, 0), System.Convert.ToDateTime(filas[1]["fecha"]));
        }

        // With its default filters (Alta ticked) the vehicle search also lists a vehicle that has
        // no driver.
        [Fact]
        public void BuscadorVehiculos_PorDefectoMuestraElVehiculoSinConductor()
        {
            // Only plate and model are given: no driver and no visit rows.
            _servidor.Ejecutar("INSERT INTO VIS_Vehiculo (Matricula, Modelo) VALUES ('VEH-SC-1', 'Sin conductor')");

            PGConfigBuscador buscador = Buscadores.BuscadorVehiculos;
            buscador.CamposBusqueda.Single(c => c.Campo == "Matricula").Valor = "VEH-SC";
            // Alta is left at its default here, unlike in the test above.
            Assert.Equal("VEH-SC-1", (string)Assert.Single(buscador.Buscar(null).Rows.Cast<DataRow>())["Matricula"]);
        }

        // The persons-by-profile search (BuscadorPersonasPerfilPresencia) lists the workers of the
        // profile.
        [Fact]
        public void BuscadorPersonasPerfilPresencia_ListaLosTrabajadoresDelPerfil()
        {
            _servidor.Ejecutar("INSERT INTO PREA_Perfil (Nombre, TiempoNotificacionFichajePendiente, EsHorarioLibre, IDTipoHoraHorarioLibre) VALUES ('Perfil UI', 0, 0, -1)");
            _servidor.Ejecutar("INSERT INTO PAC_Persona (Nombre, Apellido1, Activo) VALUES ('Eva', 'Perfil UI', 1)");
            _servidor.Ejecutar("INSERT INTO PGT_Usuario (Login) VALUES ('perfilui')");
            // The worker row ties the person to the user by looking both up through their test
            // values.
            _servidor.Ejecutar("INSERT INTO TRA_Trabajador (IDPersona, IDUsuario) VALUES ((SELECT ID FROM PAC_Persona WHERE Apellido1 = 'Perfil UI'), (SELECT ID FROM PGT_Usuario WHERE Login = 'perfilui'))");
            _servidor.Ejecutar("INSERT INTO PREA_Perfil_Trabajador (IDTrabajador, IDPerfil) VALUES ((SELECT ID FROM PAC_Persona WHERE Apellido1 = 'Perfil UI'), (SELECT ID FROM PREA_Perfil WHERE Nombre = 'Perfil UI'))");
            int idPerfil;
            // The profile's ID is assigned by the database, so it is read back before the search
            // is built.
            using (BD.BDDataContext dc = new BD.BDDataContext())
                idPerfil = dc.PREA_Perfils.Single(x => x.Nombre == "Perfil UI").ID;

            DataTable personas = Buscadores.BuscadoresPresencia.BuscadorPersonasPerfilPresencia(idPerfil).Buscar(null);
            // NombreCompleto here is the name and first surname joined by a space.
            Assert.Equal("Eva Perfil UI", (string)Assert.Single(personas.Rows.Cast<DataRow>())["NombreCompleto"]);
        }
    }
}
