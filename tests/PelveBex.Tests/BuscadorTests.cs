using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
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

        private static IEnumerable<Control> Controles(Control padre)
        {
            return padre.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controles(c)));
        }

        // The search window as BuscarElementoModal opens it, on rows with a picture (a binary
        // column, for which the grid makes no column under Mono): Buscar (Enter) shows the rows the
        // field finds under the result fields' titles, and Aceptar on a row gives back its ID.
        [Fact]
        public void LaVentanaConUnaColumnaBinariaMuestraLasFilasYDevuelveLaElegida()
        {
            servidor.Ejecutar("CREATE TABLE Trabajador (ID int NOT NULL PRIMARY KEY, Foto varbinary(max) NULL, Nombre nvarchar(50) NULL)");
            servidor.Ejecutar("INSERT INTO Trabajador (ID, Foto, Nombre) VALUES (7, 0x89504E47, 'Ana Pardo'), (8, NULL, 'Luis Pardo'), (9, NULL, 'Eva Gil')");

            PGConfigBuscadorSQL config = new PGConfigBuscadorSQL { VistaSQL = "SELECT ID, Foto, Nombre FROM Trabajador", CampoID = "ID", CampoOrden = "Nombre" };
            config.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
            config.CamposResultado.Add(new PGCampoResultado("Foto", "Foto"));
            config.CamposResultado.Add(new PGCampoResultado("Nombre", "Nombre completo"));
            config.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Nombre", "Nombre", "pardo"));

            string[] filas = null;
            string titulo = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form ventana = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (ventana == null) return;
                t.Stop();
                ventana.AcceptButton.PerformClick();
                DataGridView grid = Controles(ventana).OfType<DataGridView>().Single();
                filas = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Nombre"].Value).ToArray();
                titulo = grid.Columns["Nombre"].HeaderText;
                grid.Rows[1].Selected = true;
                Controles(ventana).OfType<Button>().Single(b => b.Text == "Aceptar").PerformClick();
            };
            t.Start();

            Assert.Equal(8, PGBuscador.BuscarElementoModal(config));
            Assert.Equal(new[] { "Ana Pardo", "Luis Pardo" }, filas);
            Assert.Equal("Nombre completo", titulo);
        }
    }
}
