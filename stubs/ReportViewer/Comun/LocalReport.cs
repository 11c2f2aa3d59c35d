// Stand-in for Microsoft.Reporting (ReportViewer's local report), which no registry serves.
// Shared by the WinForms and WebForms stand-ins (namespace chosen by the WEBFORMS constant).
// It keeps the report definition, data sources and parameters the callers give, reads from the
// definition the table's column titles and field expressions, and renders the rows as a plain
// PDF 1.4 (Helvetica text lines), CSV or tab-separated Excel text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

#if WEBFORMS
namespace Microsoft.Reporting.WebForms
#else
namespace Microsoft.Reporting.WinForms
#endif
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }
        public string Name { get; set; }
        public List<string> Values { get; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class Warning { }

    public class LocalReport
    {
        XmlDocument _Definicion;
        readonly Dictionary<string, string> _Parametros = new Dictionary<string, string>();

        public string ReportEmbeddedResource { get; set; }
        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Reads the report definition (RDL XML) from the stream, which the caller may close after.</summary>
        public void LoadReportDefinition(Stream report)
        {
            var doc = new XmlDocument();
            doc.Load(report);
            _Definicion = doc;
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters) _Parametros[p.Name] = p.Values.FirstOrDefault();
        }

        /// <summary>Data and parameters are read anew at each render: nothing to drop.</summary>
        public void Refresh() { }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
                             out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            return Render(format, Preparar(), out mimeType, out encoding, out fileNameExtension, out streams, out warnings);
        }

        /// <summary>Renders content already prepared (the report a viewer shows).</summary>
        internal static byte[] Render(string format, ContenidoInforme c, out string mimeType, out string encoding,
                                      out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            streams = new string[0];
            warnings = new Warning[0];
            encoding = null;
            switch ((format ?? "").ToUpperInvariant())
            {
                case "PDF":
                    mimeType = "application/pdf"; fileNameExtension = "pdf";
                    return EscritorPdf.Escribir(c);
                case "CSV":
                    mimeType = "text/csv"; fileNameExtension = "csv"; encoding = "utf-8";
                    return c.ATexto(",");
                case "EXCEL":
                    mimeType = "application/vnd.ms-excel"; fileNameExtension = "xls"; encoding = "utf-8";
                    return c.ATexto("\t");
                default:
                    throw new NotSupportedException("Formato de informe no disponible: " + format);
            }
        }

        string Parametro(string nombre)
        {
            string v;
            return _Parametros.TryGetValue(nombre, out v) ? v : null;
        }

        /// <summary>The heading lines, column titles and rows the report shows.</summary>
        internal ContenidoInforme Preparar()
        {
            var c = new ContenidoInforme();
            foreach (string p in new[] { "CentroInforme", "TituloInforme", "Descripcion", "Parametros" })
                if (!string.IsNullOrEmpty(Parametro(p))) c.Cabecera.Add(Parametro(p));
            c.Pie = Parametro("Texto_Totales");

            XmlElement tabla = null;
            ReportDataSource origen = null;
            if (_Definicion != null)
            {
                foreach (XmlElement t in _Definicion.GetElementsByTagName("Table"))
                {
                    string ds = Hijo(t, "DataSetName")?.InnerText;
                    origen = DataSources.FirstOrDefault(d => d.Name == ds);
                    if (origen != null) { tabla = t; break; }
                }
            }
            if (origen == null) origen = DataSources.FirstOrDefault();
            DataTable datos = origen?.Value as DataTable;
            if (datos == null) return c;

            List<string> expresiones = null;
            if (tabla != null)
            {
                List<string> titulos = ValoresFila(Hijo(tabla, "Header"));
                expresiones = ValoresFila(Hijo(tabla, "Details"));
                if (expresiones.Count > 0)
                    c.Titulos = titulos.Count == expresiones.Count ? titulos : expresiones.Select(CampoDe).ToList();
            }
            Dictionary<string, string> campos = CamposDelDataSet(origen.Name);
            if (expresiones == null || expresiones.Count == 0)
            {
                c.Titulos = datos.Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToList();
                expresiones = datos.Columns.Cast<DataColumn>().Select(x => "=Fields!" + x.ColumnName.Replace(' ', '_') + ".Value").ToList();
                foreach (DataColumn x in datos.Columns) campos[x.ColumnName.Replace(' ', '_')] = x.ColumnName;
            }
            foreach (DataRow fila in datos.Rows)
                c.Filas.Add(expresiones.Select(e => Evaluar(e, fila, campos)).ToArray());
            return c;
        }

        static XmlElement Hijo(XmlNode n, string nombre)
        {
            return n?.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == nombre);
        }

        /// <summary>The Value of each cell of the first TableRow under the node.</summary>
        static List<string> ValoresFila(XmlElement seccion)
        {
            var r = new List<string>();
            XmlElement fila = seccion?.GetElementsByTagName("TableRow").OfType<XmlElement>().FirstOrDefault();
            XmlElement celdas = Hijo(fila, "TableCells");
            if (celdas == null) return r;
            foreach (XmlElement celda in celdas.ChildNodes.OfType<XmlElement>())
                r.Add(celda.GetElementsByTagName("Value").OfType<XmlElement>().FirstOrDefault()?.InnerText ?? "");
            return r;
        }

        /// <summary>Field name to DataField (column) of the data set.</summary>
        Dictionary<string, string> CamposDelDataSet(string nombre)
        {
            var r = new Dictionary<string, string>();
            if (_Definicion == null) return r;
            foreach (XmlElement ds in _Definicion.GetElementsByTagName("DataSet"))
            {
                if (ds.GetAttribute("Name") != nombre) continue;
                foreach (XmlElement f in ds.GetElementsByTagName("Field"))
                    r[f.GetAttribute("Name")] = Hijo(f, "DataField")?.InnerText ?? f.GetAttribute("Name");
            }
            return r;
        }

        static readonly Regex _Campo = new Regex(@"Fields!([\w]+)\.Value");
        static readonly Regex _SiNo = new Regex("\"([^\"]*)\",\\s*\"([^\"]*)\"\\)\\)\\s*$");

        static string CampoDe(string expresion)
        {
            Match m = _Campo.Match(expresion ?? "");
            return m.Success ? m.Groups[1].Value : expresion;
        }

        /// <summary>The few expressions the report's cells hold: a field, formatted as number,
        /// short date or yes/no text; a literal otherwise.</summary>
        static string Evaluar(string expresion, DataRow fila, Dictionary<string, string> campos)
        {
            if (string.IsNullOrEmpty(expresion) || !expresion.StartsWith("=")) return expresion ?? "";
            Match m = _Campo.Match(expresion);
            if (!m.Success) return expresion.Trim('=', '"');
            string columna;
            if (!campos.TryGetValue(m.Groups[1].Value, out columna)) columna = m.Groups[1].Value;
            if (!fila.Table.Columns.Contains(columna)) return "";
            object v = fila[columna];
            if (v == null || v == DBNull.Value) return "";
            if (v is bool)
            {
                Match sn = _SiNo.Match(expresion);
                return sn.Success ? sn.Groups[(bool)v ? 1 : 2].Value : v.ToString();
            }
            if (expresion.Contains("FormatNumber(")) return Convert.ToDecimal(v).ToString("N2");
            if (expresion.Contains("FormatDateTime(") && v is DateTime) return ((DateTime)v).ToShortDateString();
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>What a report shows: heading lines, column titles, rows and a closing line.</summary>
    internal class ContenidoInforme
    {
        public List<string> Cabecera = new List<string>();
        public List<string> Titulos = new List<string>();
        public List<string[]> Filas = new List<string[]>();
        public string Pie;

        public byte[] ATexto(string separador)
        {
            var sb = new StringBuilder();
            Func<string, string> campo = s => s.Contains(separador) || s.Contains("\"") || s.Contains("\n") ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            sb.Append(string.Join(separador, Titulos.Select(campo))).Append("\r\n");
            foreach (var f in Filas) sb.Append(string.Join(separador, f.Select(campo))).Append("\r\n");
            return new UTF8Encoding(true).GetPreamble().Concat(Encoding.UTF8.GetBytes(sb.ToString())).ToArray();
        }

        /// <summary>Width of each column in characters (title or longest value, 4 to 40).</summary>
        public int[] AnchosEnCaracteres()
        {
            return Titulos.Select((t, i) =>
            {
                int m = t.Length;
                foreach (var f in Filas) if (i < f.Length && f[i].Length > m) m = f[i].Length;
                return Math.Min(40, Math.Max(4, m));
            }).ToArray();
        }
    }

    /// <summary>A plain PDF 1.4 writer: Helvetica text, one line per row, columns at fixed places.</summary>
    internal static class EscritorPdf
    {
        const float Margen = 36, Tamaño = 8, Interlinea = 11;

        public static byte[] Escribir(ContenidoInforme c)
        {
            bool apaisado = c.Titulos.Count > 6;
            float ancho = apaisado ? 842 : 595, alto = apaisado ? 595 : 842;
            int[] chars = c.AnchosEnCaracteres();
            float total = Math.Max(1, chars.Sum());
            float[] anchos = chars.Select(n => n / total * (ancho - 2 * Margen)).ToArray();

            // one page is a list of lines; a line is (font, cells)
            var paginas = new List<List<Tuple<string, string[]>>>();
            List<Tuple<string, string[]>> pagina = null;
            int porPagina = (int)((alto - 2 * Margen) / Interlinea);
            Action<string, string[]> linea = (fuente, celdas) =>
            {
                if (pagina == null || pagina.Count >= porPagina) { pagina = new List<Tuple<string, string[]>>(); paginas.Add(pagina); }
                pagina.Add(Tuple.Create(fuente, celdas));
            };
            foreach (string s in c.Cabecera) linea("F2", new[] { s });
            if (c.Cabecera.Count > 0) linea("F1", new[] { "" });
            linea("F2", c.Titulos.ToArray());
            foreach (var f in c.Filas) linea("F1", f);
            if (!string.IsNullOrEmpty(c.Pie)) { linea("F1", new[] { "" }); linea("F2", new[] { c.Pie }); }

            var pdf = new MemoryStream();
            var offsets = new List<long>();
            Encoding ansi = Encoding.GetEncoding(1252);
            Action<string> escribir = s => { byte[] b = ansi.GetBytes(s); pdf.Write(b, 0, b.Length); };
            Action<int, string> objeto = (n, cuerpo) => { offsets.Add(pdf.Position); escribir(n + " 0 obj\n" + cuerpo + "\nendobj\n"); };

            escribir("%PDF-1.4\n");
            objeto(1, "<< /Type /Catalog /Pages 2 0 R >>");
            objeto(2, "<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, i) => (5 + 2 * i) + " 0 R")) + "] /Count " + paginas.Count + " >>");
            objeto(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            objeto(4, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < paginas.Count; i++)
            {
                var sb = new StringBuilder();
                float y = alto - Margen - Tamaño;
                foreach (var l in paginas[i])
                {
                    float x = Margen;
                    for (int k = 0; k < l.Item2.Length; k++)
                    {
                        // a lone cell (heading line) takes the whole width
                        float w = l.Item2.Length == 1 ? ancho - 2 * Margen : (k < anchos.Length ? anchos[k] : 0);
                        string texto = Recortar(l.Item2[k] ?? "", w);
                        if (texto.Length > 0)
                            sb.AppendFormat(CultureInfo.InvariantCulture, "BT /{0} {1} Tf 1 0 0 1 {2:0.##} {3:0.##} Tm ({4}) Tj ET\n", l.Item1, Tamaño, x, y, Escapar(texto));
                        x += w;
                    }
                    y -= Interlinea;
                }
                string contenido = sb.ToString();
                objeto(5 + 2 * i, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + ancho + " " + alto + "] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents " + (6 + 2 * i) + " 0 R >>");
                objeto(6 + 2 * i, "<< /Length " + ansi.GetByteCount(contenido) + " >>\nstream\n" + contenido + "endstream");
            }
            long xref = pdf.Position;
            var x2 = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) x2.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            x2.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            escribir(x2.ToString());
            return pdf.ToArray();
        }

        /// <summary>Cuts the text to what fits the column (Helvetica averages about half its size per character).</summary>
        static string Recortar(string s, float ancho)
        {
            s = s.Replace("\r", " ").Replace("\n", " ");
            int max = Math.Max(1, (int)(ancho / (Tamaño * 0.55f)) - 1);
            return s.Length <= max ? s : s.Substring(0, max);
        }

        static string Escapar(string s)
        {
            return s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }
    }
}
