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
            _servidor.Ejecutar("INSERT INTO PLA_TipoZona (Nombre, TienePlano, TienePosicionEnPlano, Color) VALUES ('Tipo zona UI', 0, 0, 'FF00FF00')");
            _servidor.Ejecutar("INSERT INTO PLA_Zona (Nombre, EsPlano, EsObjetoDePlano, Posicion, IDTipoZona) VALUES ('Zona UI 2', 0, 0, 1, (SELECT ID FROM PLA_TipoZona WHERE Nombre = 'Tipo zona UI'))");
            _servidor.Ejecutar("INSERT INTO PLA_Zona (Nombre, EsPlano, EsObjetoDePlano, Posicion, IDTipoZona) VALUES ('Zona UI 1', 0, 0, 0, (SELECT ID FROM PLA_TipoZona WHERE Nombre = 'Tipo zona UI'))");

            PGConfigBuscador buscador = Buscadores.DeZonas();
            buscador.CamposBusqueda.Single(c => c.Campo == "Zona").Valor = "Zona UI";
            DataTable zonas = buscador.Buscar(null);
            Assert.Equal(new[] { "Zona UI 1", "Zona UI 2" }, zonas.Rows.Cast<DataRow>().Select(r => (string)r["Zona"]));
            Assert.All(zonas.Rows.Cast<DataRow>(), r => Assert.Equal("Tipo zona UI", r["Tipo"]));

            buscador.CamposBusqueda.Single(c => c.Campo == "Zona").Valor = "UI 2";
            Assert.Equal("Zona UI 2", (string)Assert.Single(buscador.Buscar(null).Rows.Cast<DataRow>())["Zona"]);
        }
    }
}
