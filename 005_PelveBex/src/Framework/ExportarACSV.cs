using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PelveBex
{
    /// <summary>Writes a table as text: a header line with the column names, then one line per row.</summary>
    public class ExportarACSV
    {
        public string Separador { get; set; } = ";";

        /// <summary>The table as CSV text (UTF-8) in a stream placed at its start; <paramref name="entrecomillar"/> puts every value in quotes.</summary>
        public Stream GuardarDataTableEnStream(DataTable tabla, bool entrecomillar)
        {
            MemoryStream ms = new MemoryStream();
            StreamWriter sw = new StreamWriter(ms, new UTF8Encoding(true));
            Escribir(tabla, sw, entrecomillar);
            sw.Flush();
            ms.Position = 0;
            return ms;
        }

        /// <summary>Asks where to save the table (suggesting <paramref name="nombre"/>) and writes it there.</summary>
        public void GuardarDataTableEnFichero(DataTable tabla, string nombre, bool entrecomillar)
        {
            using (SaveFileDialog dialogo = new SaveFileDialog())
            {
                dialogo.FileName = nombre;
                dialogo.DefaultExt = Separador == "\t" ? ".xls" : ".csv";
                dialogo.Filter = Separador == "\t" ? "Excel (*.xls)|*.xls" : "CSV (*.csv)|*.csv";
                if (dialogo.ShowDialog() != DialogResult.OK)
                    return;
                using (StreamWriter sw = new StreamWriter(dialogo.FileName, false, new UTF8Encoding(true)))
                {
                    Escribir(tabla, sw, entrecomillar);
                }
            }
        }

        private void Escribir(DataTable tabla, TextWriter tw, bool entrecomillar)
        {
            tw.WriteLine(string.Join(Separador, tabla.Columns.Cast<DataColumn>().Select(c => Valor(c.ColumnName, entrecomillar))));
            foreach (DataRow fila in tabla.Rows)
                tw.WriteLine(string.Join(Separador, fila.ItemArray.Select(v => Valor(v == DBNull.Value ? "" : Convert.ToString(v), entrecomillar))));
        }

        private string Valor(string texto, bool entrecomillar)
        {
            bool comillas = entrecomillar || texto.Contains(Separador) || texto.Contains("\"") || texto.Contains("\n");
            return comillas ? "\"" + texto.Replace("\"", "\"\"") + "\"" : texto;
        }
    }
}
