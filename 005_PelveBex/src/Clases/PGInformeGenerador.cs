/*
 * Builds tabular reports from a DataTable and a PGConfigBuscador, either as delimited text or as a
 * PDF or viewer report. The report path loads an embedded rdlc template as XML and replaces its
 * dataset with one generated from the table's columns. It then adds entries to the caller's
 * hidden-field list and rewrites the TablaDatos table's columns, header, detail, footer and group
 * rows so each shown field gets a cell. Finally it loads the edited definition into a ReportViewer
 * together with the data and parameters, and the PDF entry points render that viewer in memory.
 * The same hidden-field list and Mostrar filter drive every section, which keeps the cell counts
 * of all rows equal to the column count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using Microsoft.Reporting.WinForms;
using PelveBex.Properties;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.SqlClient;

namespace PelveBex.Clases
{
    /// <summary>
    /// Generador de informes.
    /// 
    /// CONSEJOS:
    /// 
    /// - Para editar los rdl no vienen muy indicados editores de los que hay ahora. El visual studio es bastante lioso trabajar con ellos. 
    /// </summary>
    public class PGInformeGenerador
    {

        /// <summary>
        /// Deletes, from the passed table itself, every column whose config entry has Mostrar
        /// false, then hands the reduced table to ExportarACSV with the given separator (semicolon
        /// by default). Columns with no config entry are kept, and config entries naming a column
        /// the table lacks are skipped because IndexOf returns -1. The caller's DataTable keeps the
        /// removals after this returns.
        /// </summary>
        public static Stream GenerarInformeCSV(DataTable resultados, PGConfigBuscador configBuscador, string separador = ";")
        {
            for (int i = configBuscador.CamposResultado.Count - 1; i >= 0; i--)
            {
                PGCampoResultado campoActual = configBuscador.CamposResultado[i];
                // The position is looked up again on each pass, so a removal made earlier in the
                // loop never leaves a stale index behind.
                int indexEnTabla = resultados.Columns.IndexOf(campoActual.Campo);

                if (indexEnTabla >= 0 && !campoActual.Mostrar)
                {
                    resultados.Columns.RemoveAt(indexEnTabla);
                }
            }

            ExportarACSV exportador = new ExportarACSV { Separador = separador };
            return exportador.GuardarDataTableEnStream(resultados, false);
        }

        /// <summary>
        /// Genera un informe en fichero con el fichero pasado.
        /// </summary>
        /// <param name="fileName"></param>
        public static void GenerarInformePDF(string fileName, PGConfigBuscador _ConfiguracionBuscador, List<PGCampoResultado> _ListaCamposOcultar, DataTable table)
        {
            string path = Environment.CurrentDirectory;

            // generamos informe en memoria
            Byte[] buffer = GenerarInforme(_ConfiguracionBuscador, _ListaCamposOcultar, table);

            // y lo escribimos en fichero
            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                // The whole PDF is rendered into the buffer before the FileStream is opened, so
                // the file is only created once rendering has finished. FileMode.Create truncates
                // any existing file with that name.
                fs.Write(buffer, 0, buffer.Length);
            }
        }

        /// <summary>
        /// Generar un informe y devuelve el resultado en un MemoryStream
        /// </summary>
        /// <param name="_ConfiguracionBuscador">Configuración del buscador con el q hemos generado el informe</param>
        /// <param name="_ListaCamposOcultar">Lista de campos a ocultar</param>
        /// <param name="table">Tabla con los datos</param>
        /// <returns></returns>
        public static Stream GenerarInformeStream(PGConfigBuscador _ConfiguracionBuscador, List<PGCampoResultado> _ListaCamposOcultar, DataTable table)
        {
            // Wraps the rendered PDF bytes and positions the stream at the start, so callers can
            // read or send it straight away without seeking.
            MemoryStream stream = new MemoryStream(GenerarInforme(_ConfiguracionBuscador, _ListaCamposOcultar, table));
            stream.Seek(0, SeekOrigin.Begin);

            return stream;
        }

        /// <summary>
        /// Obtiene un informe
        /// </summary>
        /// <returns></returns>
        private static Byte[] GenerarInforme(PGConfigBuscador _ConfiguracionBuscador, List<PGCampoResultado> _ListaCamposOcultar, DataTable table)
        {
            // The viewer is only a holder for its LocalReport. The public overload fills it with
            // _ModoInforme set to true, which selects the report-mode text for the
            // Texto_Parametros parameter.
            ReportViewer informeEnMemoria = new ReportViewer();
            GenerarInforme(_ConfiguracionBuscador, _ListaCamposOcultar, table, informeEnMemoria, true);

            string mimeType;
            string encoding;
            string extension;
            string[] streamids;
            Microsoft.Reporting.WinForms.Warning[] warnings;

            // Renders to PDF with no device info. The mime type, encoding, extension, stream ids
            // and warnings are collected but not used, so rendering warnings never reach the
            // caller.
            return informeEnMemoria.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);

        }

        /// <summary>
        /// Genera un informe en el viewer pasado.
        /// </summary>
        public static void GenerarInforme(PGConfigBuscador _ConfiguracionBuscador, List<PGCampoResultado> _ListaCamposOcultar, DataTable dataTable, ReportViewer informe, bool _ModoInforme)
        {
            // Every element created below goes into one of these two namespaces so it matches the
            // template's own elements: report elements go into the first, and rd: prefixed
            // designer elements go into the second.
            string reportNS = "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition";
            string designerNS = "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner";

            XmlDocument doc = new XmlDocument();
            // Reset clears whatever definition and data the viewer held, so the same viewer can be
            // reused for successive searches.
            informe.Reset();

            // seleccionamos el fichero rdlc del informe
            Stream manifest = Assembly.GetExecutingAssembly().GetManifestResourceStream("PelveBex.Ventanas.InformeTablaAgrupada.rdlc");
            // The template is an embedded resource looked up by its full manifest name. If that
            // name doesn't match, GetManifestResourceStream returns null and Load throws.
            doc.Load(manifest);

            // recogemos referencia a los nodos de datasets
            XmlNodeList datasets = doc.GetElementsByTagName("DataSets");

            // borramos los datasets actuales
            foreach (XmlNode node in datasets[0].ChildNodes)
            {
                datasets[0].RemoveChild(node);
            }

            // The generated dataset is named DataSource. The same literal is written into the
            // table's DataSetName and used for the ReportDataSource added later, and the three
            // must stay identical for the table to bind to the rows.
            XmlNode datasetNode = doc.CreateElement("DataSet", reportNS);

            // le añadimos los atributos
            XmlAttribute name = doc.CreateAttribute("Name", null);
            name.Value = "DataSource";
            datasetNode.Attributes.Append(name);

            // añadimos los campos
            AnadirCampos(dataTable, datasetNode, doc, reportNS, designerNS);

            // añadimos la "query"
            XmlNode query = doc.CreateElement("Query", reportNS);

            XmlNode query2 = doc.CreateElement("DataSourceName", reportNS);
            // The query names a placeholder data source and has an empty command text. No query is
            // run: the rows come from the DataTable passed in through ReportDataSource.
            query2.InnerText = "DummyDataSource";
            query.AppendChild(query2);

            XmlNode query3 = doc.CreateElement("CommandText", reportNS);
            query.AppendChild(query3);

            XmlNode query4 = doc.CreateElement("rd:UseGenericDesigner", designerNS);
            query4.InnerText = "true";
            query.AppendChild(query4);

            // lo añadimos al datasetNode
            datasetNode.AppendChild(query);

            // añadimos la info extra
            XmlNode query5 = doc.CreateElement("rd:DataSetInfo", designerNS);

            XmlNode query6 = doc.CreateElement("rd:DataSetName", designerNS);
            query6.InnerText = "DataSet";
            query5.AppendChild(query6);

            XmlNode query7 = doc.CreateElement("rd:TableName", designerNS);
            // Designer info records the table's own name and its runtime type name alongside the
            // fixed dataset name.
            query7.InnerText = dataTable.TableName;
            query5.AppendChild(query7);

            XmlNode query8 = doc.CreateElement("rd:ObjectDataSourceType", designerNS);
            query8.InnerText = dataTable.GetType().FullName;
            query5.AppendChild(query8);

            // lo añadimos al datasetNode
            datasetNode.AppendChild(query5);

            // añadimos el dataset
            datasets[0].AppendChild(datasetNode);

            /* 
             * Ahora, buscamos los campos del report que estan marcados como "ocultos", para luego comprobar en cada bucle genérico que se realiza si el campo que se debe pintar está oculto.
             */
            foreach (PGCampoResultado cr in _ConfiguracionBuscador.CamposResultado)
            {
                // Config fields are matched to columns by exact, case-sensitive name. A field with
                // no column is left alone, and a binary (byte[]) column is put in the hidden list
                // so that no cell in any section tries to show it.
                DataColumn columnaActual = null;
                foreach (DataColumn dc in dataTable.Columns)
                {
                    if (dc.ColumnName == cr.Campo)
                    {
                        columnaActual = dc;
                        break;
                    }
                }
                // estas comparaciones las hacemos asi, pq si no al castear al tipo del datatable daria error. 
                if (columnaActual != null && (columnaActual.DataType == typeof(Byte[])))
                {
                    // This adds to the list the caller passed in, so after the call the caller's
                    // list holds the byte[] fields, the group field and the extra-info field as
                    // well as its own entries.
                    NuevoCampoAOcultar(_ListaCamposOcultar, cr);
                }
            }
            // When grouped results go on separate sheets, the group field is taken out of the
            // columns. The group header row built in CrearTablaDatos shows it as "Title: value"
            // instead.
            if (!string.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo) && !_ConfiguracionBuscador.ResultadosAgrupadosEnMismoSheet)
            {
                PGCampoResultado campoResultado = _ConfiguracionBuscador.CamposResultado.FirstOrDefault(x => x.Campo == _ConfiguracionBuscador.CampoGrupo);
                if (campoResultado != null)
                {
                    NuevoCampoAOcultar(_ListaCamposOcultar, campoResultado);
                }
            }
            // A shown extra-info field is removed from the columns because CrearTablaDatos puts it
            // in a second detail row below each record. A field with Mostrar false is already left
            // out by the Mostrar filters, so it needs no entry here.
            if (!string.IsNullOrEmpty(_ConfiguracionBuscador.CampoInfoExtra))
            {
                PGCampoResultado campoResultado = _ConfiguracionBuscador.CamposResultado.FirstOrDefault(x => x.Campo == _ConfiguracionBuscador.CampoInfoExtra);
                if (campoResultado != null && campoResultado.Mostrar)
                {
                    NuevoCampoAOcultar(_ListaCamposOcultar, campoResultado);
                }
            }

            XmlNodeList tablas = doc.GetElementsByTagName("Table");
            foreach (XmlNode t in tablas)
            {
                // Only the table named TablaDatos is rebuilt; any other tables in the template are
                // left exactly as they are.
                if (t.Attributes["Name"].Value == "TablaDatos")
                {
                    CrearTablaDatos(_ConfiguracionBuscador, _ListaCamposOcultar, dataTable, t, doc, reportNS, designerNS);
                }
            }

            MemoryStream informeStream = new MemoryStream();
            PGConfiguracionNucleo configNucleo = PGConfiguracionNucleo.DeBD();
            // The edited XML is saved to memory and rewound, because LoadReportDefinition reads
            // the stream from its current position.
            doc.Save(informeStream);
            informeStream.Seek(0, SeekOrigin.Begin);
            // Clearing the embedded resource name makes the viewer use the definition stream
            // loaded on the next line instead of a resource.
            informe.LocalReport.ReportEmbeddedResource = null;
            informe.LocalReport.LoadReportDefinition(informeStream);
            // Data sources from an earlier call are cleared so that only this table is registered,
            // under the dataset name generated above.
            informe.LocalReport.DataSources.Clear();
            informe.LocalReport.DataSources.Add(new ReportDataSource("DataSource", dataTable));

            // rellenamos los parámetros del informe
            List<ReportParameter> parameters = new List<ReportParameter>();
            parameters.Add(new ReportParameter("TituloInforme", _ConfiguracionBuscador.Titulo));
            // A null centre name or description becomes an empty string. Titulo and
            // DescripcionBusqueda are passed as they are.
            if (configNucleo.NombreCentro != null)
            {
                parameters.Add(new ReportParameter("CentroInforme", configNucleo.NombreCentro));
            }
            else { parameters.Add(new ReportParameter("CentroInforme", "")); }
            if (_ConfiguracionBuscador.Descripcion == null) { parameters.Add(new ReportParameter("Descripcion", "")); }
            else { parameters.Add(new ReportParameter("Descripcion", _ConfiguracionBuscador.Descripcion)); }
            parameters.Add(new ReportParameter("Parametros", _ConfiguracionBuscador.DescripcionBusqueda));
            parameters.Add(new ReportParameter("Texto_Descripcion", Resources.PGVisorInformes_TextoDescripcion));
            if (_ModoInforme) { parameters.Add(new ReportParameter("Texto_Parametros", Resources.PGVisorInformes_TextoParametrosInforme)); }
            else { parameters.Add(new ReportParameter("Texto_Parametros", Resources.PGVisorInformes_TextoParametrosBuscador)); }
            parameters.Add(new ReportParameter("Texto_Tabla", Resources.PGVisorInformes_TextoTabla));
            // The totals text is the resource label followed by the row count; for 42 rows it
            // reads label + ": 42".
            parameters.Add(new ReportParameter("Texto_Totales", Resources.PGVisorInformes_TextoTotales + ": " + dataTable.Rows.Count));
            parameters.Add(new ReportParameter("Texto_NPagina", Resources.PGVisorInformes_TextoNPagina));
            // bool.ToString gives "True" or "False", so the report receives the mode as text.
            parameters.Add(new ReportParameter("ModoInforme", _ModoInforme.ToString()));

            MemoryStream stream = new MemoryStream();

            // The centre logo from the core configuration is used, with the bundled resource logo
            // as the fallback. Either one is encoded as PNG and passed as a base64 string in the
            // Imagen parameter.
            if (configNucleo.LogoCentro != null)
            {
                configNucleo.LogoCentro.Save(stream, ImageFormat.Png);


            }
            else
            {

                Resources.Logo_FENBENIA.Save(stream, ImageFormat.Png);

            }

            stream.Seek(0, SeekOrigin.Begin);

            // ToArray copies the whole buffer whatever the current position is, so the Seek before
            // it has no effect on the bytes sent.
            Byte[] array = stream.ToArray();


            parameters.Add(new ReportParameter("Imagen", System.Convert.ToBase64String(array)));

            // External images are enabled before the parameters are set.
            informe.LocalReport.EnableExternalImages = true;
            try
            {
                informe.LocalReport.SetParameters(parameters);
            }
            catch
            {
            }

            // Cerramos los recursos usados
            manifest.Close();
            // Both definition streams are closed only after LoadReportDefinition has read the
            // edited XML.
            informeStream.Close();
            stream.Close();
        }

        /// <summary>
        /// Rewrites the children of one Table node in place, with one branch per child element
        /// name: DataSetName, Details, Header, Footer, TableColumns and TableGroups. Each row is
        /// rebuilt by cloning the template's first cell once for every field that has Mostrar set
        /// and is not in the hidden list, in config order. As a result the header, detail and
        /// footer rows, and the group rows, all have as many cells as TableColumns has columns. The
        /// positional ChildNodes indexing assumes the template's element layout.
        /// </summary>
        private static void CrearTablaDatos(PGConfigBuscador _ConfiguracionBuscador, List<PGCampoResultado> _ListaCamposOcultar, DataTable t, XmlNode tabla, XmlDocument doc, string reportNS, string designerNS)
        {
            // Reads the page width from the Width element whose parent is Report. If several
            // match, the last one wins; if none match, the width stays 0.
            XmlNodeList anchos = doc.GetElementsByTagName("Width");
            double anchoReport = 0;
            foreach (XmlNode nodoI in anchos)
            {
                if (nodoI.ParentNode.Name == "Report")
                {
                    // Takes the text before "cm" and swaps "." for the current culture's decimal
                    // separator before parsing. For example "18.5cm" becomes "18,5" under a comma
                    // culture and is parsed as 18.5.
                    anchoReport = double.Parse(nodoI.InnerText.Substring(0, nodoI.InnerText.IndexOf("cm")).Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
                                               System.Globalization.CultureInfo.CurrentCulture.NumberFormat);
                }
            }

            // preparamos la creación del nodo del grupo
            string expresionGrupo;
            if (string.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo))
            {
                expresionGrupo = "";
            }
            else
            {
                // Spaces in field names become underscores, to match the Field names produced by
                // AnadirCampos. For example, a group field "Tipo cita" gives
                // =Fields!Tipo_cita.Value, and an empty CampoGrupo gives an empty expression, so
                // there is no grouping.
                expresionGrupo = "=Fields!" + _ConfiguracionBuscador.CampoGrupo.Replace(' ', '_') + ".Value";
            }

            // modificamos los parámetros necesarios de la tabla
            foreach (XmlNode parametro in tabla.ChildNodes)
            {
                if (parametro.Name == "DataSetName")
                {
                    // Points the table at the dataset generated in GenerarInforme.
                    parametro.InnerText = "DataSource";
                }
                else if (parametro.Name == "Details")
                {
                    int i = 0;

                    // The second detail row holds the extra-info line. Its Visibility element is
                    // looked up by name because the row's children are not in a fixed position.
                    XmlElement xeVisibility = BuscaNodoPorNombre(parametro.ChildNodes[0].ChildNodes[1].ChildNodes, "Visibility");
                    if (xeVisibility != null)
                    {
                        // Gestion Visibilidad de la fila según tenga o no Info extra
                        PGCampoResultado campoResultado = _ConfiguracionBuscador.CamposResultado.FirstOrDefault(x => x.Campo == _ConfiguracionBuscador.CampoInfoExtra);
                        if (campoResultado != null && campoResultado.Mostrar)
                        {
                            // The row's hidden flag is set to true when the field is null, so
                            // records without extra info show no empty second line. When there is
                            // no shown extra-info field, the row is always hidden.
                            xeVisibility.ChildNodes[0].InnerText = "=IIF(IsNothing(Fields!" + _ConfiguracionBuscador.CampoInfoExtra.Replace(' ', '_') + ".Value),true,false)";
                        }
                        else
                        {
                            xeVisibility.ChildNodes[0].InnerText = "true";
                        }
                    }

                    // recogemos TableRow
                    XmlNode tableRow = parametro.ChildNodes[0].ChildNodes[0].ChildNodes[0];

                    // aclaramos el tipo de las celdas
                    XmlNode tableCell = tableRow.ChildNodes[0].CloneNode(true);
                    XmlNode padding = tableRow.ChildNodes[1].CloneNode(true);

                    // borramos los datos actuales
                    tableRow.RemoveAll();

                    // The template's first detail cell is cloned once for every field that is
                    // shown and not hidden. The counter i numbers the cells Col_0, Col_1 and so
                    // on, and when the loop ends it holds the number of detail columns.
                    foreach (PGCampoResultado cr in _ConfiguracionBuscador.CamposResultado)
                    {
                        if (cr.Mostrar && !EsCampoOculto(_ListaCamposOcultar, cr))
                        {
                            // añadimos la celda
                            XmlNode tC = tableCell.CloneNode(true);
                            XmlNode tCChild = tC.ChildNodes[0].ChildNodes[0];
                            // Textbox names must be unique within the report, so each clone is
                            // renamed using its position.
                            tCChild.Attributes["Name"].Value = "Col_" + i;
                            foreach (XmlNode tC2 in tCChild)
                            {
                                // Normalmente el tC.ChildNode[0] tiene un padre distinto del de las demás UserSort etc, para ello hacemos este if
                                if (tC2.Name == "rd:DefaultName")
                                {
                                    tC2.InnerText = "Col_" + i.ToString();
                                }
                                else if (tC2.Name == "Value")
                                {
                                    DataColumn columnaActual = null;
                                    foreach (DataColumn dc in t.Columns)
                                    {
                                        if (dc.ColumnName == cr.Campo)
                                        {
                                            columnaActual = dc;
                                            break;
                                        }
                                    }

                                    // The bool check comes first, so a bool column shows the
                                    // localized yes/no text, or an empty string for null, whatever
                                    // Formato says.
                                    if (columnaActual != null && columnaActual.DataType == typeof(bool))
                                    {
                                        // realizamos la conversión de true/false a Si/No si el campo del fichero es boleano
                                        tC2.InnerText = "=IIF(IsNothing(Fields!" + cr.Campo.Replace(' ', '_') + ".Value),\"\",IIF(Fields!"
                                            + cr.Campo.Replace(' ', '_') + ".Value,\"" + Resources.GestorClase_CampoSiNo_Si + "\",\"" + Resources.GestorClase_CampoSiNo_No + "\"))";
                                    }
                                    else if (cr.Formato == PGCampoResultado.FormatoResultado.Dinero)
                                    {
                                        // FormatNumber with 2 decimals, a leading digit, no
                                        // parentheses for negatives and digit grouping shows a
                                        // money value with two decimals, as in 1234.5 shown as
                                        // 1,234.50 under an English culture.
                                        tC2.InnerText = "=FormatNumber(Fields!" + cr.Campo.Replace(' ', '_') + ".Value, 2,true, false, true)";
                                    }
                                    else if (cr.Formato == PGCampoResultado.FormatoResultado.Fecha)
                                    {
                                        // Dates are shown in the report's short date format.
                                        tC2.InnerText = "=FormatDateTime(Fields!" + cr.Campo.Replace(' ', '_') + ".Value, DateFormat.ShortDate)";
                                    }
                                    else
                                    {
                                        // Other fields show the raw value of the renamed field.
                                        tC2.InnerText = "=Fields!" + cr.Campo.Replace(' ', '_') + ".Value";
                                    }

                                }
                            }
                            tableRow.AppendChild(tC);

                            i++;
                        }
                    }

                    // actualizamos el numero de columnas
                    tableRow = BuscaNodoPorNombre(parametro.ChildNodes[0].ChildNodes[1].ChildNodes, "TableCells");

                    // The first child of the first cell in the extra-info row gets the detail
                    // column count; with 5 columns it becomes "5". The second child's Value gets
                    // the extra-info field, or an empty string when no such field is set.
                    if (tableRow != null)
                    {
                        XmlNode columnas = tableRow.ChildNodes[0].ChildNodes[0];
                        columnas.InnerText = i.ToString();

                        XmlElement temp = BuscaNodoPorNombre(columnas.ParentNode.ChildNodes[1].ChildNodes[0].ChildNodes, "Value");

                        if (temp != null)
                        {

                            if (!string.IsNullOrEmpty(_ConfiguracionBuscador.CampoInfoExtra))
                            {
                                // A null value shows as an empty string instead of the field
                                // value.
                                temp.InnerText = "=IIF(IsNothing(Fields!"
                                + _ConfiguracionBuscador.CampoInfoExtra.Replace(' ', '_') 
                                + ".Value),  \"\", Fields!"
                                + _ConfiguracionBuscador.CampoInfoExtra.Replace(' ', '_') + ".Value)";
                            }
                            else
                            {
                                temp.InnerText = "";
                            }
                        }

                    }
                }
                else if (parametro.Name == "Header")
                {
                    // The header row is rebuilt with the same filter and order as the detail row,
                    // so each title sits above its column.
                    int i = 0;

                    // recogemos TableRow
                    XmlNode tableRow = parametro.ChildNodes[0].ChildNodes[0].ChildNodes[0];

                    // aclaramos el tipo de las celdas
                    XmlNode tableCell = tableRow.ChildNodes[0].CloneNode(true);

                    // borramos los datos actuales
                    tableRow.RemoveAll();

                    foreach (PGCampoResultado cr in _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar))
                    {
                        if (!EsCampoOculto(_ListaCamposOcultar, cr))
                        {
                            // añadimos la celda
                            XmlNode tC = tableCell.CloneNode(true);
                            XmlNode tCChild = tC.ChildNodes[0].ChildNodes[0];
                            tCChild.Attributes["Name"].Value = "Header_" + i;
                            foreach (XmlNode tC2 in tCChild)
                            {
                                if (tC2.Name == "rd:DefaultName")
                                {
                                    tC2.InnerText = "Header_" + i.ToString();
                                }
                                else if (tC2.Name == "Value")
                                {
                                    // The header text is the field's title, not its column name.
                                    tC2.InnerText = cr.Titulo;
                                }
                                else if (tC2.Name == "UserSort")
                                {
                                    // documentado aquí http://msdn.microsoft.com/en-us/library/ms152825.aspx  pero no existe en el esquema
                                    tC2.RemoveAll();
                                    // The template's UserSort content is replaced by a single
                                    // SortExpression on the same field, so clicking a header sorts
                                    // by that column.
                                    XmlElement userSort = doc.CreateElement("SortExpression", reportNS);
                                    userSort.InnerText = "=Fields!" + cr.Campo.Replace(' ', '_') + ".Value";
                                    tC2.AppendChild(userSort);
                                }
                            }
                            tableRow.AppendChild(tC);

                            i++;
                        }

                    }
                }
                else if (parametro.Name == "Footer")
                {
                    // The footer row gets one empty cell per column, only to keep its cell count
                    // equal to the column count.
                    int i = 0;

                    // recogemos TableRow
                    XmlNode tableRow = parametro.ChildNodes[0].ChildNodes[0].ChildNodes[0];

                    // aclaramos el tipo de las celdas
                    XmlNode tableCell = tableRow.ChildNodes[0].CloneNode(true);

                    // borramos los datos actuales
                    tableRow.RemoveAll();

                    foreach (PGCampoResultado cr in _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar))
                    {
                        if (!EsCampoOculto(_ListaCamposOcultar, cr))
                        {
                            // añadimos la celda
                            XmlNode tC = tableCell.CloneNode(true);
                            XmlNode tCChild = tC.ChildNodes[0].ChildNodes[0];
                            tCChild.Attributes["Name"].Value = "Footer_" + i;
                            foreach (XmlNode tC2 in tCChild)
                            {
                                if (tC2.Name == "rd:DefaultName")
                                {
                                    tC2.InnerText = "Footer_" + i.ToString();
                                }
                                else if (tC2.Name == "Value")
                                {
                                    tC2.InnerText = "";
                                }
                            }
                            tableRow.AppendChild(tC);

                            i++;
                        }
                    }
                }
                else if (parametro.Name == "TableColumns")
                {
                    // tamTabla must equal the number of cells given to the other rows, since each
                    // TableColumn lines up with one cell by position.
                    int tamTabla = _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar).Where(x => !EsCampoOculto(_ListaCamposOcultar, x)).Count();
                    double[] tamColumnas = new double[tamTabla];

                    double tamTotal = 0;

                    // recogemos el tamaño de los campos

                    foreach (DataRow dr in t.Rows)
                    {
                        int j = 0;
                        foreach (PGCampoResultado cr in _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar))
                        {
                            if (!EsCampoOculto(_ListaCamposOcultar, cr))
                            {
                                // A positive Longitud fixes the column's weight. Otherwise the
                                // weight is the longer of the title length and the value's text
                                // length, in characters.
                                if (cr.Longitud > 0)
                                {
                                    tamColumnas[j] = cr.Longitud;
                                }
                                else
                                {
                                    tamColumnas[j] = Math.Max(cr.Titulo.Length, dr[cr.Campo].ToString().Length);
                                }
                                j++;
                            }

                        }
                    }

                    for (int k = 0; k < tamTabla; k++)
                    {
                        // ponemos un tamño mínimo
                        if (tamColumnas[k] < 8)
                        {
                            // Each weight is raised to at least 8, so short columns such as a
                            // two-letter code still get a usable width.
                            tamColumnas[k] = 8;
                        }

                        tamTotal += tamColumnas[k];
                    }

                    // eliminamos los hijos
                    parametro.RemoveAll();

                    int col = 0;
                    foreach (PGCampoResultado cr in _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar))
                    {
                        if (!EsCampoOculto(_ListaCamposOcultar, cr))
                        {
                            XmlElement tc = doc.CreateElement("TableColumn", reportNS);
                            XmlElement width = doc.CreateElement("Width", reportNS);
                            // Widths share out the report width minus 0.08 cm per column. Example:
                            // width 18 cm and weights 10, 8 and 12 give a total of 30 and 18 -
                            // 0.24 = 17.76 cm to share, so the first column gets 10/30 × 17.76 =
                            // 5.92 cm.
                            double w = tamColumnas[col] / tamTotal * (anchoReport - .08 * tamTabla);
                            // The number is written with a "." decimal point, whatever the current
                            // culture, so for example "5,92cm" becomes "5.92cm".
                            width.InnerText = (w.ToString() + "cm").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
                            tc.AppendChild(width);
                            parametro.AppendChild(tc);
                            col++;
                        }
                    }
                }
                else if (parametro.Name == "TableGroups")
                {
                    // The template must have at least two TableGroup children: index 0 is the
                    // outer group with the group label, and index 1 is the inner group with the
                    // column titles and totals.
                    int i = 0;
                    // The grouping expression goes into the first grandchild of the Grouping
                    // element.
                    XmlNode groupNode = BuscaNodoPorNombre(parametro.ChildNodes[i].ChildNodes, "Grouping").ChildNodes[0].ChildNodes[0];
                    groupNode.InnerText = expresionGrupo;
                    if (!string.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo)
                        && _ConfiguracionBuscador.ResultadosAgrupadosEnMismoSheet
                        && BuscaNodoPorNombre(BuscaNodoPorNombre(parametro.ChildNodes[0].ChildNodes, "Grouping").ChildNodes, "PageBreakAtEnd") != null)
                    {
                        groupNode.InnerText = "false";
                    }

                    XmlNode groupHeader = BuscaNodoPorNombre(parametro.ChildNodes[i].ChildNodes, "Header");
                    if (groupHeader != null)
                    {
                        groupNode = BuscaNodoPorNombre(groupHeader.ChildNodes[0].ChildNodes[0].ChildNodes, "Visibility");
                        // With separate sheets, the group header is made visible so that the group
                        // value can be read above each block.
                        if (groupNode != null && !string.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo) && !_ConfiguracionBuscador.ResultadosAgrupadosEnMismoSheet)
                        {
                            groupNode.ChildNodes[0].InnerText = "false";
                        }

                        XmlNode tableCells = BuscaNodoPorNombre(groupHeader.ChildNodes[0].ChildNodes[0].ChildNodes, "TableCells");
                        XmlNode tableCell = tableCells.ChildNodes[0];

                        // Lists the fields that get columns, leaving out the group field when it
                        // is shown by the header and the extra-info field, to size the group label
                        // cell.
                        List<PGCampoResultado> camposResultado = _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar).Where(x => !EsCampoOculto(_ListaCamposOcultar, x)).ToList();
                        PGCampoResultado campoGrupo = _ConfiguracionBuscador.CamposResultado.FirstOrDefault(x => x.Campo == _ConfiguracionBuscador.CampoGrupo);
                        if (!string.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo) && !_ConfiguracionBuscador.ResultadosAgrupadosEnMismoSheet)
                        {
                            camposResultado.RemoveAll(x => x.Campo == _ConfiguracionBuscador.CampoGrupo);
                        }
                        if (!string.IsNullOrEmpty(_ConfiguracionBuscador.CampoInfoExtra))
                        {
                            camposResultado.RemoveAll(x => x.Campo == _ConfiguracionBuscador.CampoInfoExtra);
                        }

                        XmlNode columnas = tableCell.ChildNodes[0];
                        // The label cell gets the column count minus one in its first child; 6
                        // columns give "5".
                        columnas.InnerText = (camposResultado.Count() - 1).ToString();


                        XmlNode tCChild = tableCell.ChildNodes[1].ChildNodes[0];
                        tCChild.Attributes["Name"].Value = "Agrupar";
                        foreach (XmlNode tC2 in tCChild)
                        {
                            if (tC2.Name == "rd:DefaultName")
                            {
                                tC2.InnerText = "Agrupar";
                            }
                            else if (tC2.Name == "Value")
                            {
                                if (!string.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo))
                                {
                                    if (campoGrupo != null)
                                    {
                                        // Builds a label of the form "Title: value", for example
                                        // "Tipo: Urgente". When no config entry matches the group
                                        // field, the raw field name is used as the title.
                                        tC2.InnerText = "=\"" + campoGrupo.Titulo + ": \"&Fields!" + _ConfiguracionBuscador.CampoGrupo.Replace(' ', '_') + ".Value";
                                    }
                                    else
                                    {
                                        tC2.InnerText = "=\"" + _ConfiguracionBuscador.CampoGrupo + ": \"&Fields!" + _ConfiguracionBuscador.CampoGrupo.Replace(' ', '_') + ".Value";
                                    }
                                }
                                else
                                {
                                    tC2.InnerText = "";
                                }
                            }
                        }

                        //añadimos el footer
                        foreach (XmlNode tCChild2 in tableCells.ChildNodes[1].ChildNodes[0].ChildNodes[0])
                        {
                            if (tCChild2.Name == "Value")
                            {
                                // The second cell reads "Resultados:" followed by the row count of
                                // the current scope.
                                tCChild2.InnerText = "=\"Resultados:\"&CountRows()";
                            }
                        }
                    }

                    i++;
                    // The inner group uses the same expression as the outer one, so its titles and
                    // totals repeat per group value.
                    groupNode = BuscaNodoPorNombre(parametro.ChildNodes[i].ChildNodes, "Grouping").ChildNodes[0].ChildNodes[0];
                    groupNode.InnerText = expresionGrupo;
                    XmlElement groupHeader2 = BuscaNodoPorNombre(parametro.ChildNodes[i].ChildNodes, "Header");
                    {
                        XmlNode groupFooter = BuscaNodoPorNombre(parametro.ChildNodes[i].ChildNodes, "Footer");
                        {
                            XmlNode tableCells = BuscaNodoPorNombre(groupHeader2.ChildNodes[0].ChildNodes[0].ChildNodes, "TableCells");
                            {
                                // The template's first header cell and first footer cell are kept
                                // as clones before both rows are emptied, then cloned again for
                                // each column.
                                XmlNode headerTableCell = tableCells.ChildNodes[0].CloneNode(true);
                                tableCells.RemoveAll();

                                XmlNode tableCells2 = BuscaNodoPorNombre(groupFooter.ChildNodes[0].ChildNodes[0].ChildNodes, "TableCells");
                                {
                                    int i2 = 0;
                                    // limpiamos los hijos
                                    XmlNode footerTableCell = tableCells2.ChildNodes[0].CloneNode(true); ;
                                    tableCells2.RemoveAll();
                                    bool primero = true;

                                    // If no field has a footer action, primero starts out false,
                                    // so no "Total" label is written and the footer keeps the
                                    // template's visibility. Otherwise the footer is made visible
                                    // and the first cell without an aggregate gets the label.
                                    if (!_ConfiguracionBuscador.CamposResultado.Any(x => x.Accion != PGCampoResultado.AccionFooter.Nada))
                                    {
                                        primero = false;
                                    }
                                    else
                                    {
                                        XmlNode visible = BuscaNodoPorNombre(groupFooter.ChildNodes[0].ChildNodes[0].ChildNodes, "Visibility");
                                        {
                                            if (visible != null)
                                            {
                                                visible.ChildNodes[0].InnerText = "false";  //se muestra el footer si alguno de los campos tiene accion distinta de nada
                                            }
                                        }
                                    }

                                    foreach (PGCampoResultado cr in _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar))
                                    {
                                        if (!EsCampoOculto(_ListaCamposOcultar, cr))
                                        {
                                            // celdas
                                            string campo = "Fields!" + cr.Campo.Replace(' ', '_') + ".Value";
                                            // Each shown field gets one titled, sortable header
                                            // cell named HeaderGroup_n and one footer cell named
                                            // FooterGroup_n, with the same index n.
                                            XmlNode hTC = headerTableCell.CloneNode(true);
                                            XmlNode tCChild = hTC.ChildNodes[0].ChildNodes[0];
                                            tCChild.Attributes["Name"].Value = "HeaderGroup_" + i2;
                                            foreach (XmlNode tC2 in tCChild)
                                            {
                                                if (tC2.Name == "rd:DefaultName")
                                                {
                                                    tC2.InnerText = "HeaderGroup_" + i2.ToString();
                                                }
                                                else if (tC2.Name == "Value")
                                                {
                                                    tC2.InnerText = cr.Titulo;
                                                }
                                                else if (tC2.Name == "UserSort")
                                                {
                                                    // documentado aquí http://msdn.microsoft.com/en-us/library/ms152825.aspx  pero no existe en el esquema
                                                    tC2.RemoveAll();
                                                    XmlElement userSort = doc.CreateElement("SortExpression", reportNS);
                                                    userSort.InnerText = "=" + campo;
                                                    tC2.AppendChild(userSort);
                                                }
                                            }
                                            tableCells.AppendChild(hTC);

                                            hTC = footerTableCell.CloneNode(true);
                                            tCChild = hTC.ChildNodes[0].ChildNodes[0];
                                            tCChild.Attributes["Name"].Value = "FooterGroup_" + i2;
                                            foreach (XmlNode tC2 in tCChild)
                                            {
                                                if (tC2.Name == "rd:DefaultName")
                                                {
                                                    tC2.InnerText = "FooterGroup_" + i2.ToString();
                                                }
                                                else if (tC2.Name == "Value")
                                                {
                                                    if (cr.Accion == PGCampoResultado.AccionFooter.SumarHorasMinutos)
                                                    {
                                                        // This overwrites the action and format on the
                                                        // shared config object. From then on the field is
                                                        // treated as Sumar with HoraYMinutos, here and in
                                                        // any later call that uses the same configuration.
                                                        cr.Accion = PGCampoResultado.AccionFooter.Sumar;
                                                        cr.Formato = PGCampoResultado.FormatoResultado.HoraYMinutos;
                                                    }

                                                    if (cr.Accion == PGCampoResultado.AccionFooter.Contar)
                                                    {
                                                        // Count counts the non-null values of the field
                                                        // within the group.
                                                        tC2.InnerText = "=Count(" + campo + ")";

                                                    }
                                                    else if (cr.Accion == PGCampoResultado.AccionFooter.Sumar)
                                                    {
                                                        string tipo = "";
                                                        // Sums are wrapped in functions from the report's
                                                        // embedded code, called by name and given the column
                                                        // index i2. Any format without a case here, such as
                                                        // Fecha, gets an empty expression.
                                                        switch (cr.Formato)
                                                        {
                                                            case PGCampoResultado.FormatoResultado.HoraYMinutos:
                                                                tipo = "=Code.IntAHorasMinutos(Sum(Code.DaMinutos(" + campo + ")), " + i2.ToString() + ")";
                                                                break;
                                                            case PGCampoResultado.FormatoResultado.MinutosYSegundos:
                                                                tipo = "=Code.IntAMinutosSegundos(Sum(Code.DaSegundos(" + campo + ")), " + i2.ToString() + ")";
                                                                break;
                                                            case PGCampoResultado.FormatoResultado.Dinero:
                                                                tipo = "=Code.AddDecimal(FormatNumber(Sum(CDec(" + campo + ")), 2,true,false,true), " + i2.ToString() + ")";
                                                                break;
                                                            case PGCampoResultado.FormatoResultado.Nada:
                                                                tipo = "=Code.AddInteger(Sum(CInt(" + campo + ")), " + i2.ToString() + ")";
                                                                break;
                                                            default:
                                                                tipo = "";
                                                                break;
                                                        }

                                                        tC2.InnerText = tipo;
                                                    }
                                                    else if (primero)
                                                    {
                                                        // Only the first column without a count or sum gets
                                                        // the label; later columns of that kind stay empty.
                                                        tC2.InnerText = "=\"Total\"";
                                                        primero = false;
                                                    }
                                                    else
                                                    {
                                                        tC2.InnerText = "";
                                                    }
                                                }
                                            }
                                            tableCells2.AppendChild(hTC);

                                            // i2 advances only for cells that were added, so it
                                            // stays aligned with the column positions used by the
                                            // other rows.
                                            i2++;
                                        }
                                    }
                                }
                            }
                            i++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Busca un nodo por el atributo name en una lista de nodos.
        /// </summary>
        /// <returns>string con el nombre del nodo</returns>
        private static XmlElement BuscaNodoPorNombre(XmlNodeList lista, string nombre)
        {
            // Matches on the element's own qualified name, including any prefix such as rd:, not
            // on a Name attribute. It returns the first match, or null when nothing matches.
            foreach (XmlElement nodo in lista)
            {
                if (nodo.Name == nombre)
                {
                    return nodo;
                }
            }
            return null;
        }

        /// <summary>
        /// Añade los campos de un datatable a un datasetNode.
        /// </summary>
        private static void AnadirCampos(DataTable t, XmlNode dataset, XmlDocument doc, string reportNS, string designerNS)
        {
            // Builds one Field for each column, in column order. The name replaces spaces with
            // underscores, the DataField keeps the real column name, and the designer type is the
            // column's .NET type. For example, column "Fecha alta" becomes field Fecha_alta, bound
            // to "Fecha alta".
            XmlElement campos = doc.CreateElement("Fields", reportNS);
            foreach (DataColumn dcActual in t.Columns)
            {
                XmlElement campoActual = doc.CreateElement("Field", reportNS);

                XmlAttribute campoName = doc.CreateAttribute("Name");
                campoName.Value = dcActual.ColumnName.Replace(' ', '_');
                campoActual.Attributes.Append(campoName);

                XmlElement dataField = doc.CreateElement("DataField", reportNS);
                dataField.InnerText = dcActual.ColumnName;
                campoActual.AppendChild(dataField);

                XmlElement designerTypeName = doc.CreateElement("rd:TypeName", designerNS);
                designerTypeName.InnerText = dcActual.DataType.ToString();
                campoActual.AppendChild(designerTypeName);

                campos.AppendChild(campoActual);
            }

            dataset.AppendChild(campos);
        }

        private static bool EsCampoOculto(List<PGCampoResultado> _ListaCamposOcultar, PGCampoResultado campo)
        {
            // Fields are compared by their Campo string, not by object reference, so a different
            // object for the same field still counts as hidden.
            return _ListaCamposOcultar.Select(x => x.Campo).Contains(campo.Campo);
        }

        private static void NuevoCampoAOcultar(List<PGCampoResultado> _ListaCamposOcultar, PGCampoResultado campo)
        {
            // A field whose Campo is already in the list is not added again, so repeated calls
            // leave one entry per field.
            if (_ListaCamposOcultar.Select(x => x.Campo).Contains(campo.Campo))
            {
                return;
            }
            _ListaCamposOcultar.Add(campo);
        }
    }
}
