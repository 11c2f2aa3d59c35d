using System.Data;
using System.Linq;
using BD.Database.Tests;
using Xunit;

namespace PelveBex.Tests
{
    // The connection string is the process's: the tests that use the database run one at a time.
    [Collection("ServidorSql")]
    public class BuscadorTests
    {
        private readonly ServidorSql servidor;

        public BuscadorTests(ServidorSql servidor) { this.servidor = servidor; }

        // A search over a SQL view: the fields with a value filter (as parameters), the order is
        // CampoOrden and the rows are at most LimiteResultados.
        [Fact]
        public void UnaBusquedaSQLFiltraPorSusCamposOrdenaYLimita()
        {
            servidor.Ejecutar("CREATE TABLE Residente (ID int NOT NULL PRIMARY KEY, Nombre nvarchar(50) NULL, Alta bit NOT NULL)");
            servidor.Ejecutar("INSERT INTO Residente (ID, Nombre, Alta) VALUES (1, 'Luis Gil', 1), (2, 'Ana Gil', 1), (3, 'Eva Gil', 0), (4, 'Juan Sanz', 1), (5, 'Marta Gil', 1)");

            PGConfigBuscadorSQL config = new PGConfigBuscadorSQL();
            config.VistaSQL = "SELECT ID, Nombre, Alta FROM Residente";
            config.CampoID = "ID";
            config.CampoOrden = "Nombre";
            config.LimiteResultados = 2;
            config.CamposResultado.Add(new PGCampoResultado("Nombre", "Nombre"));
            config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Nombre", "Nombre", "Gil"));
            config.CamposBusqueda.Add(new PGCampoBusqueda_SiNo("Alta", "De alta", true));

            DataTable filas = config.Buscar(null);

            Assert.Equal(new[] { "Ana Gil", "Luis Gil" }, filas.Rows.Cast<DataRow>().Select(f => (string)f["Nombre"]).ToArray());
        }
    }
}
