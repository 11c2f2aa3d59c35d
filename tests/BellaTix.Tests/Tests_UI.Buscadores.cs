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
            _BD.Ejecutar("INSERT INTO PLA_TipoZona (Nombre, TienePlano, TienePosicionEnPlano, Color) VALUES ('Planta', 0, 0, 'FF00FF00')");
            _BD.Ejecutar("INSERT INTO PLA_Zona (Nombre, EsPlano, EsObjetoDePlano, Posicion, IDTipoZona) VALUES ('Planta 2', 0, 0, 1, (SELECT ID FROM PLA_TipoZona WHERE Nombre = 'Planta'))");
            _BD.Ejecutar("INSERT INTO PLA_Zona (Nombre, EsPlano, EsObjetoDePlano, Posicion, IDTipoZona) VALUES ('Planta 1', 0, 0, 0, (SELECT ID FROM PLA_TipoZona WHERE Nombre = 'Planta'))");

            PGConfigBuscador buscador = Buscadores.DeZonas();
            DataTable todas = buscador.Buscar(null);
            Assert.Equal(new[] { "Planta 1", "Planta 2" }, todas.Rows.Cast<DataRow>().Select(r => (string)r["Zona"]));
            Assert.All(todas.Rows.Cast<DataRow>(), r => Assert.Equal("Planta", r["Tipo"]));

            buscador.CamposBusqueda.Single(c => c.Campo == "Zona").Valor = "2";
            Assert.Equal("Planta 2", (string)Assert.Single(buscador.Buscar(null).Rows.Cast<DataRow>())["Zona"]);
        }
    }
}
