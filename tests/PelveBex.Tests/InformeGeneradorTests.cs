/*
 * These tests check the CSV and PDF report generators against a search configuration built in code
 * and a two-row DataTable. Configuracion declares three result fields with ID hidden, and Filas
 * supplies the matching columns. The CSV is read back from the returned stream, and the PDF is
 * written to a temporary file that is then searched for its text.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using BD.Database.Tests;
using PelveBex.Clases;
using Xunit;

namespace PelveBex.Tests
{
    // The connection string is the process's: the tests that use the database run one at a time.
    [Collection("ServidorSql")]
    public class InformeGeneradorTests
    {
        /// <summary>
        /// The fixture is only taken to join the "ServidorSql" collection, so these tests never run
        /// alongside the database tests.
        /// </summary>
        public InformeGeneradorTests(ServidorSql servidor) { }

        private static PGConfigBuscador Configuracion()
        {
            PGConfigBuscadorSQL config = new PGConfigBuscadorSQL();
            config.Titulo = "Residentes";
            config.CampoID = "ID";
            // The third argument false marks ID as a column the CSV leaves out, as the first test
            // checks.
            config.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
            config.CamposResultado.Add(new PGCampoResultado("Nombre", "Nombre"));
            config.CamposResultado.Add(new PGCampoResultado("Habitacion", "Habitación"));
            return config;
        }

        private static DataTable Filas()
        {
            DataTable t = new DataTable("Residentes");
            t.Columns.Add("ID", typeof(int));
            t.Columns.Add("Nombre", typeof(string));
            t.Columns.Add("Habitacion", typeof(string));
            t.Rows.Add(1, "Ana Ruiz", "101");
            t.Rows.Add(2, "Luis Gil", "205");
            return t;
        }

        [Fact]
        public void ElCSVLlevaLasFilasSinLasColumnasOcultas()
        {
            string csv;
            using (StreamReader sr = new StreamReader(PGInformeGenerador.GenerarInformeCSV(Filas(), Configuracion())))
                csv = sr.ReadToEnd();

            // TrimEnd drops the final line break before splitting, and each line's '\r' is
            // trimmed, so both "\n" and "\r\n" endings pass. The header uses column names, for
            // example "Habitacion" rather than the title "Habitación", separated by ';'.
            string[] lineas = csv.TrimEnd().Split('\n');
            Assert.Equal(3, lineas.Length);
            Assert.Equal("Nombre;Habitacion", lineas[0].TrimEnd('\r'));
            Assert.Equal("Ana Ruiz;101", lineas[1].TrimEnd('\r'));
            Assert.Equal("Luis Gil;205", lineas[2].TrimEnd('\r'));
        }

        [Fact]
        public void ElPDFLlevaLasFilas()
        {
            string fichero = Path.GetTempFileName();
            try
            {
                // An empty list of extra fields is passed alongside the configuration.
                PGInformeGenerador.GenerarInformePDF(fichero, Configuracion(), new List<PGCampoResultado>(), Filas());

                // Code page 1252 maps each byte to one character, so text written literally in the
                // file can be searched. The parentheses are PDF's literal-string delimiters.
                string pdf = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(fichero));
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("Residentes", pdf);
                Assert.Contains("(Ana Ruiz)", pdf);
                Assert.Contains("(Luis Gil)", pdf);
                Assert.Contains("(205)", pdf);
            }
            finally
            {
                File.Delete(fichero);
            }
        }
    }
}
