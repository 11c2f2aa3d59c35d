/*
 * Shows search results as a report. For the desktop it builds a ReportViewer whose report comes
 * from PGInformeGenerador. For the web it rewrites an embedded RDLC table template in XML to match
 * the configured result fields, then loads it into a web ReportViewer. ActualizarControl stores
 * the result table and configuration that the CSV export and printing later read, so it must run
 * first. CrearTablaDatos clones template cells once per visible field for the detail, header,
 * footer and two group levels and computes column widths. AnadirCampos declares the report fields
 * those cells' expressions refer to. Rendering events set flags that let a print request made
 * mid-render wait until rendering completes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Xml;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using ComponentFactory.Krypton.Toolkit;
using PelveBex.Clases;

namespace PelveBex
{
    /// <summary>
    /// Result-display mode backed by a report viewer: it supports printing and CSV export but not
    /// row selection, so every selection and row reader returns null.
    /// </summary>
    [Serializable]
    public class PGModoVisualizacionBuscador_Report : PGModoVisualizacionBuscador
    {
        /// <summary>
        /// Fields left out of the report columns in addition to those with Mostrar false; entries
        /// are matched by Campo name, not by reference, and ActualizarControl empties the list
        /// before each report is generated.
        /// </summary>
        private List<PGCampoResultado> _ListaCamposOcultar = new List<PGCampoResultado>();
        /// <summary>
        /// Configuration of the last search shown; set by ActualizarControl or
        /// ActualizarReportViewerWeb and read without a null check by the CSV export and
        /// CrearTablaDatos.
        /// </summary>
        PGConfigBuscador _ConfiguracionBuscador;
        /// <summary>
        /// The viewer created by CrearControlInterno; Imprimir and the rendering-complete handler
        /// print through it.
        /// </summary>
        ReportViewer _Report;
        bool _ModoInforme = false;
        /// <summary>
        /// True between RenderingBegin and RenderingComplete; while it is set, Imprimir only
        /// records the request.
        /// </summary>
        Boolean _Procesando = false;
        /// <summary>
        /// Print request raised during rendering; it is consumed and reset when rendering
        /// completes.
        /// </summary>
        Boolean _ImprimirAlFinal = false;
        /// <summary>
        /// Becomes true once a report has been generated; Imprimir refuses to print while it is
        /// false.
        /// </summary>
        Boolean _Lleno = false;
        /// <summary>
        /// Result table last passed to ActualizarControl; the CSV export copies it rather than
        /// altering it.
        /// </summary>
        DataTable _TableResultados;

        #region Funciones Ocultar y Eliminar

        /// <summary>
        /// Adds a field to the hidden list unless one with the same Campo name is already there, so
        /// repeated calls keep one entry per name.
        /// </summary>
        private void NuevoCampoAOcultar(PGCampoResultado campo)
        {
            if (_ListaCamposOcultar.Select(x => x.Campo).Contains(campo.Campo))
                return;
            _ListaCamposOcultar.Add(campo);
        }

        /// <summary>
        /// Membership is by Campo name, so a different PGCampoResultado instance with the same name
        /// counts as hidden.
        /// </summary>
        private bool EsCampoOculto(PGCampoResultado campo)
        {
            return _ListaCamposOcultar.Select(x => x.Campo).Contains(campo.Campo);
        }

        private void VaciarListaCamposAOcultar()
        {
            _ListaCamposOcultar.Clear();
        }
        #endregion

        /// <summary>
        /// The report starts empty; printing is refused until GenerarInforme or
        /// ActualizarReportViewerWeb fills it.
        /// </summary>
        public PGModoVisualizacionBuscador_Report()
            : base()
        {
            _Lleno = false;
        }

        /// <summary>
        /// Builds the viewer with the page navigation, back, stop and document-map buttons hidden
        /// and zoom fixed at 100 percent. It wires the rendering, export and error handlers that
        /// drive printing and logging, and keeps the viewer in _Report for Imprimir.
        /// </summary>
        protected override Control CrearControlInterno(PGConfigBuscador config)
        {
            ReportViewer viewer = new ReportViewer();
            viewer.Dock = DockStyle.Fill;
            viewer.Location = new System.Drawing.Point(0, 0);
            viewer.Name = "_ReportResultados";
            viewer.Size = new System.Drawing.Size(498, 509);
            viewer.TabIndex = 0;
            viewer.ShowBackButton = false;
            viewer.ShowDocumentMapButton = false;
            viewer.ShowPageNavigationControls = false;
            viewer.ShowStopButton = false;
            viewer.ZoomMode = ZoomMode.Percent;
            viewer.ZoomPercent = 100;
            viewer.BorderStyle = BorderStyle.None;
            // Rendering begin and complete toggle _Procesando so that Imprimir can hold back a
            // print until the report has rendered.
            viewer.RenderingBegin += new System.ComponentModel.CancelEventHandler(report_RenderingBegin);
            viewer.RenderingComplete += new RenderingCompleteEventHandler(report_RenderingComplete);
            viewer.ReportExport += new ExportEventHandler(Report_ReportExport);
            viewer.ReportError += new ReportErrorEventHandler(Report_ReportError);

            // Searches the viewer's child controls recursively for its internal toolbar by the
            // name toolStrip1. If none is found, indexing the empty result with [0] throws, so
            // this depends on the viewer's internal layout.
            var sexyResult = viewer.Controls.Find("toolStrip1", true);
            var tStrip = sexyResult[0] as ToolStrip;
            // Only the toolbar's direct items are searched for the export dropdown; if it is
            // absent, no CSV entry is offered.
            var botonesExportar = tStrip.Items.Find("export", false);
            if (botonesExportar.Length > 0)
            {
                (((botonesExportar[0] as object) as ToolStripDropDownButton)).DropDownOpening += new EventHandler(Dropdown_DropDownOpening);
            }

            _Report = viewer;
            return viewer;
        }

        /// <summary>
        /// Runs each time the export dropdown opens and adds a CSV button wired to
        /// ExportToCSV_Click.
        /// </summary>
        void Dropdown_DropDownOpening(object sender, EventArgs e)
        {
            (sender as ToolStripDropDownButton).DropDown.Items.Add(new ToolStripButton("CSV", null, new EventHandler(ExportToCSV_Click)));
        }

        /// <summary>
        /// This works on a copy of the result table. Hidden fields' columns are removed and the
        /// remaining ones are renamed to their titles before a tab-separated file is written.
        /// </summary>
        private void ExportToCSV_Click(object sender, EventArgs e)
        {
            // Copying leaves _TableResultados untouched, so removing or renaming columns here does
            // not affect the report's data source.
            DataTable tablaExportar = _TableResultados.Copy();
            // Each configured field looks up its column by Campo name, and fields with no matching
            // column are skipped. Only Mostrar decides removal here; fields in the hidden list
            // stay in the export.
            for (int i = _ConfiguracionBuscador.CamposResultado.Count - 1; i >= 0; i--)
            {
                var campo = _ConfiguracionBuscador.CamposResultado[i];
                int j = tablaExportar.Columns.IndexOf(campo.Campo);
                if (j >= 0)
                {
                    if (!campo.Mostrar)
                    {
                        tablaExportar.Columns.RemoveAt(j);
                    }
                    else
                    {
                        // Renaming to the display title means two shown fields with the same
                        // Titulo would make DataTable raise a duplicate column name error.
                        tablaExportar.Columns[j].ColumnName = campo.Titulo;
                    }
                }
            }
            // Writes the table with a tab separator, passing the configuration's Titulo to
            // GuardarDataTableEnFichero.
            new ExportarACSV() { Separador = "\t" }.GuardarDataTableEnFichero(tablaExportar, _ConfiguracionBuscador.Titulo, true);
        }

        void Report_ReportError(object sender, ReportErrorEventArgs e)
        {
            // Report errors are logged, not shown to the user.
            PGLog.LogError("Error mostrando resultado de informe en ReportViewer", e.Exception);
        }

        void Report_ReportExport(object sender, ReportExportEventArgs e)
        {
            // An export with no extension is cancelled; all others go ahead with the viewer's own
            // handling.
            if (e.Extension == null)
                e.Cancel = true;
        }


        void report_RenderingBegin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            _Procesando = true;
        }

        /// <summary>
        /// Clears _Procesando first, then runs a print that was requested during rendering, and
        /// resets the request so it runs only once.
        /// </summary>
        void report_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            _Procesando = false;
            if (_ImprimirAlFinal)
            {
                _Report.PrintDialog();
            }
            _ImprimirAlFinal = false;
        }

        /// <summary>
        /// Rewrites the RDL Table element tabla in place so it has one column per field that is
        /// shown (Mostrar) and not in the hidden list, in CamposResultado order. Each section is
        /// rebuilt by cloning the template's first cell and filling it in, with textbox names
        /// numbered from 0 to keep them unique. Expressions use Fields!Name.Value with spaces
        /// replaced by underscores, matching the field names AnadirCampos declares. The method
        /// relies on fixed child positions in the template.
        /// </summary>
        private void CrearTablaDatos(DataTable t, XmlNode tabla, XmlDocument doc, string reportNS, string designerNS)
        {
            // Takes the page width from the Width element whose parent is Report; for example
            // "17.5cm" becomes 17.5. The dot is swapped for the current culture's decimal
            // separator so that double.Parse reads the number under the current culture.
            XmlNodeList anchuraReport = doc.GetElementsByTagName("Width");
            double w = 0;
            foreach (XmlNode dato in anchuraReport)
            {
                if (dato.ParentNode.Name == "Report")
                {
                    w = double.Parse(dato.InnerText.Substring(0, dato.InnerText.IndexOf("cm")).Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                }
            }
            // Grouping expression used by both group levels; it is empty when no group field is
            // configured.
            string campogrupo;
            if (String.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo))
                campogrupo = "";
            else
                campogrupo = "=Fields!" + _ConfiguracionBuscador.CampoGrupo.Replace(' ', '_') + ".Value";


            foreach (XmlNode tabla_item in tabla.ChildNodes)
            {
                // Points the table at the dataset named DataSource, the name
                // ActualizarReportViewerWeb gives both the RDL dataset and the ReportDataSource.
                if (tabla_item.Name == "DataSetName")
                {
                    tabla_item.InnerText = "DataSource";
                }
                else if (tabla_item.Name == "Details")
                {

                    int auxcount = 0;
                    // Visibility of the second detail row, which holds the extra-info cell. It is
                    // hidden row by row when the extra-info value is null, and always hidden when
                    // the extra-info field is not configured as shown.
                    XmlNode visibilityNode = BuscaNodoPorNombre(tabla_item.ChildNodes[0].ChildNodes[1].ChildNodes, "Visibility");
                    if (visibilityNode != null)
                    {
                        var campoInfoExtra = _ConfiguracionBuscador.CamposResultado.FirstOrDefault(x => x.Campo == _ConfiguracionBuscador.CampoInfoExtra);
                        if (campoInfoExtra != null && campoInfoExtra.Mostrar)
                        {
                            visibilityNode.ChildNodes[0].InnerText = "=IIF(IsNothing(Fields!" + _ConfiguracionBuscador.CampoInfoExtra.Replace(' ', '_') + ".Value),true,false)";
                        }
                        else
                        {
                            visibilityNode.ChildNodes[0].InnerText = "true";
                        }
                    }
                    // Cell container of the first detail row. Its first cell is kept as the
                    // template, and the container is emptied before one clone per field is
                    // appended.
                    XmlNode detallesnodo = tabla_item.ChildNodes[0].ChildNodes[0].ChildNodes[0];

                    XmlNode detallecolumnas = detallesnodo.ChildNodes[0].CloneNode(true);
                    detallesnodo.ChildNodes[1].CloneNode(true);
                    detallesnodo.RemoveAll();

                    foreach (PGCampoResultado campo in _ConfiguracionBuscador.CamposResultado)
                    {
                        // Only shown, non-hidden fields get a column; auxcount numbers them Col_0,
                        // Col_1 and so on.
                        if (campo.Mostrar && !EsCampoOculto(campo))
                        {
                            XmlNode campotabla = detallecolumnas.CloneNode(true);
                            XmlNode campotexbox = campotabla.ChildNodes[0].ChildNodes[0];

                            campotexbox.Attributes["Name"].Value = "Col_" + auxcount.ToString();

                            foreach (XmlNode campotexbox_item in campotexbox)
                            {
                                if (campotexbox_item.Name == "rd:DefaultName")
                                {
                                    campotexbox_item.InnerText = "Col_" + auxcount.ToString();
                                }
                                else if (campotexbox_item.Name == "Value")
                                {
                                    // The DataTable column type picks the expression. A bool
                                    // column prints the localized yes or no text, and an empty
                                    // cell for null. Otherwise the field's Formato picks money
                                    // with two decimals, a short date or the raw value. A field
                                    // without a matching column falls through to the format rules.
                                    DataColumn columna = null;
                                    foreach (DataColumn dc in t.Columns)
                                    {
                                        if (dc.ColumnName == campo.Campo)
                                        {
                                            columna = dc;
                                            break;
                                        }
                                    }
                                    if (columna != null && columna.DataType == typeof(bool))
                                    {
                                        campotexbox_item.InnerText = "=IIF(IsNothing(Fields!" + campo.Campo.Replace(' ', '_') + ".Value),\"\",IIF(Fields!" + campo.Campo.Replace(' ', '_') + ".Value,\"" + Properties.Resources.GestorClase_CampoSiNo_Si + "\",\"" + Properties.Resources.GestorClase_CampoSiNo_No + "\"))";
                                    }
                                    else if (campo.Formato == PGCampoResultado.FormatoResultado.Dinero)
                                    {
                                        campotexbox_item.InnerText = "=FormatNumber(Fields!" + campo.Campo.Replace(' ', '_') + ".Value, 2,true, false, true)";
                                    }
                                    else if (campo.Formato == PGCampoResultado.FormatoResultado.Fecha)
                                    {
                                        campotexbox_item.InnerText = "=FormatDateTime(Fields!" + campo.Campo.Replace(' ', '_') + ".Value, DateFormat.ShortDate)";
                                    }
                                    else
                                    {
                                        campotexbox_item.InnerText = "=Fields!" + campo.Campo.Replace(' ', '_') + ".Value";
                                    }
                                }
                            }
                            detallesnodo.AppendChild(campotabla);
                            auxcount += 1;
                        }
                    }

                    // In the second detail row, the first child of the first cell gets the number
                    // of columns just generated. That cell's Value shows the extra-info field,
                    // blank when the value is null or when no extra-info field is configured.
                    detallesnodo = BuscaNodoPorNombre(tabla_item.ChildNodes[0].ChildNodes[1].ChildNodes, "TableCells");
                    if (detallesnodo != null)
                    {
                        XmlNode campotexbox = detallesnodo.ChildNodes[0].ChildNodes[0];
                        campotexbox.InnerText = (auxcount).ToString();
                        XmlElement fondocelda = BuscaNodoPorNombre(campotexbox.ParentNode.ChildNodes[1].ChildNodes[0].ChildNodes, "Value");
                        if (fondocelda != null)
                        {
                            if (!string.IsNullOrEmpty(_ConfiguracionBuscador.CampoInfoExtra))
                            {
                                fondocelda.InnerText = "=IIF(IsNothing(Fields!" + _ConfiguracionBuscador.CampoInfoExtra.Replace(' ', '_') + ".Value),  \"\", Fields!" + _ConfiguracionBuscador.CampoInfoExtra.Replace(' ', '_') + ".Value)";
                            }
                            else
                            {
                                fondocelda.InnerText = "";
                            }
                        }
                    }
                }

                else if (tabla_item.Name == "Header")
                {
                    // The header row is rebuilt like the detail row. Each cell shows the field
                    // title, and any previous UserSort content is replaced by an interactive sort
                    // on that field's value.
                    int auxcount = 0;
                    XmlNode headernodo = tabla_item.ChildNodes[0].ChildNodes[0].ChildNodes[0];

                    XmlNode headercolumnas = headernodo.ChildNodes[0].CloneNode(true);
                    headernodo.RemoveAll();

                    var camposMostrar = _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar);

                    foreach (PGCampoResultado campo in camposMostrar)
                    {
                        if (!EsCampoOculto(campo))
                        {
                            XmlNode headercampotabla = headercolumnas.CloneNode(true);
                            XmlNode headercampotexbox = headercampotabla.ChildNodes[0].ChildNodes[0];

                            headercampotexbox.Attributes["Name"].Value = "Header_" + auxcount.ToString();

                            foreach (XmlNode headercampotexbox_item in headercampotexbox)
                            {
                                if (headercampotexbox_item.Name == "rd:DefaultName")
                                {
                                    headercampotexbox_item.InnerText = "Header_" + auxcount.ToString();
                                }
                                else if (headercampotexbox_item.Name == "Value")
                                {
                                    headercampotexbox_item.InnerText = campo.Titulo;
                                }
                                else if (headercampotexbox_item.Name == "UserSort")
                                {
                                    headercampotexbox_item.RemoveAll();
                                    XmlElement accionOrdenar = doc.CreateElement("SortExpression", reportNS);
                                    accionOrdenar.InnerText = "=Fields!" + campo.Campo.Replace(' ', '_') + ".Value";
                                    headercampotexbox_item.AppendChild(accionOrdenar);
                                }
                            }
                            headernodo.AppendChild(headercampotabla);
                            auxcount += 1;
                        }
                    }
                }
                else if (tabla_item.Name == "Footer")
                {
                    // The footer row gets one empty cell per shown, non-hidden field, keeping it
                    // in step with the header and detail rows.
                    int auxcount = 0;
                    XmlNode footerNodo = tabla_item.ChildNodes[0].ChildNodes[0].ChildNodes[0];

                    XmlNode footerColumnas = footerNodo.ChildNodes[0].CloneNode(true);
                    footerNodo.RemoveAll();
                    

                    var camposMostrar = _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar);

                    foreach (PGCampoResultado campo in camposMostrar)
                    {
                        if (!EsCampoOculto(campo))
                        {
                            XmlNode footerCampoTabla = footerColumnas.CloneNode(true);
                            XmlNode footerCampoTextbox = footerCampoTabla.ChildNodes[0].ChildNodes[0];

                            footerCampoTextbox.Attributes["Name"].Value = "Footer_" + auxcount.ToString();

                            foreach (XmlNode footerCampoTextbox_item in footerCampoTextbox)
                            {
                                if (footerCampoTextbox_item.Name == "rd:DefaultName")
                                {
                                    footerCampoTextbox_item.InnerText = "Footer_" + auxcount.ToString();
                                }
                                else if (footerCampoTextbox_item.Name == "Value")
                                {
                                    footerCampoTextbox_item.InnerText = "";
                                }
                            }
                            footerNodo.AppendChild(footerCampoTabla);
                            auxcount += 1;
                        }
                    }
                }

                else if (tabla_item.Name == "TableColumns")
                {
                    // Column widths are proportional to a size per field: Longitud when positive,
                    // otherwise the longer of the title and the cell text, read inside the loop
                    // over t.Rows. For example, title "Importe" (7 chars) and value "1234.50" (7
                    // chars) give a size of 7.
                    int numCampos = _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar).Where(x => !EsCampoOculto(x)).Count();
                    double[] tamaños = new double[numCampos];
                    double total = 0;

                    foreach (DataRow row in t.Rows)
                    {
                        int auxcount = 0;
                        foreach (PGCampoResultado campo in _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar))
                        {
                            if (!EsCampoOculto(campo))
                            {
                                if (campo.Longitud > 0)
                                    tamaños[auxcount] = campo.Longitud;
                                else
                                    tamaños[auxcount] = Math.Max(campo.Titulo.Length, row[campo.Campo].ToString().Length);
                                auxcount++;
                            }
                        }
                    }

                    // Sizes below 8 are raised to 8. With no rows, no size is assigned at all, so
                    // every column gets 8 and the widths come out equal.
                    for (int i = 0; i < numCampos; i++)
                    {
                        if (tamaños[i] < 8)
                            tamaños[i] = 8;
                        total += tamaños[i];
                    }

                    // The old TableColumn elements are discarded, and one is created per column in
                    // the same field order as the cells.
                    tabla_item.RemoveAll();

                    int count = 0;
                    foreach (PGCampoResultado campo in _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar))
                    {
                        if (!EsCampoOculto(campo))
                        {
                            XmlElement columnatabla = doc.CreateElement("TableColumn", reportNS);
                            XmlElement anchocolumna = doc.CreateElement("Width", reportNS);
                            // Width is the column's share of the total times the page width less
                            // 0.08 cm per column. For example, w = 18 and sizes 8, 12 and 20
                            // (total 40) leave 17.76 cm, so the first column is 8/40 × 17.76 =
                            // 3.552cm. The culture's separator is then turned back into a dot for
                            // the RDL.
                            double auxtam = tamaños[count] / total * (w - 0.08 * numCampos);
                            anchocolumna.InnerText = (auxtam.ToString() + "cm").Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
                            columnatabla.AppendChild(anchocolumna);
                            tabla_item.AppendChild(columnatabla);
                            count++;
                        }
                    }
                }

                else if (tabla_item.Name == "TableGroups")
                {
                    // First group level: its grouping expression is set from campogrupo, and its
                    // header shows the group value with its title and a row count.
                    int count = 0;

                    XmlNode table_grupo1 = BuscaNodoPorNombre(tabla_item.ChildNodes[count].ChildNodes, "Grouping").ChildNodes[0].ChildNodes[0];
                    table_grupo1.InnerText = campogrupo;
                    // When grouped results share one sheet and the template's Grouping has
                    // PageBreakAtEnd, the expression just written is replaced by the literal
                    // false.
                    if (!String.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo) &&
                        _ConfiguracionBuscador.ResultadosAgrupadosEnMismoSheet &&
                        BuscaNodoPorNombre(BuscaNodoPorNombre(tabla_item.ChildNodes[0].ChildNodes, "Grouping").ChildNodes, "PageBreakAtEnd") != null)
                    {
                        table_grupo1.InnerText = "false";
                    }
                    XmlNode table_grupo1_header = BuscaNodoPorNombre(tabla_item.ChildNodes[count].ChildNodes, "Header");
                    if (table_grupo1_header != null)
                    {
                        // With a group field and results on separate sheets, the group header's
                        // visibility is set to false.
                        table_grupo1 = BuscaNodoPorNombre(table_grupo1_header.ChildNodes[0].ChildNodes[0].ChildNodes, "Visibility");
                        if (table_grupo1 != null && !String.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo) && !_ConfiguracionBuscador.ResultadosAgrupadosEnMismoSheet)
                        {
                            table_grupo1.ChildNodes[0].InnerText = "false";
                        }
                        XmlNode table_grupo1_tablecells = BuscaNodoPorNombre(table_grupo1_header.ChildNodes[0].ChildNodes[0].ChildNodes, "TableCells");
                        XmlNode table_grupo1_tablecell1 = table_grupo1_tablecells.ChildNodes[0];

                        // The header's first cell covers the shown columns, less the group field
                        // when results are not on one sheet and less the extra-info field. One
                        // more is subtracted for the count cell. For example, 5 shown fields with
                        // both of those removed leave 3, so the value written is 2.
                        var camposMostrar = _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar).Where(x => !EsCampoOculto(x)).ToList();
                        var campoGrupo = _ConfiguracionBuscador.CamposResultado.FirstOrDefault(x => x.Campo == _ConfiguracionBuscador.CampoGrupo);

                        if (!String.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo) && !_ConfiguracionBuscador.ResultadosAgrupadosEnMismoSheet)
                        {
                            camposMostrar.RemoveAll(x => x.Campo == _ConfiguracionBuscador.CampoGrupo);
                        }
                        if (!String.IsNullOrEmpty(_ConfiguracionBuscador.CampoInfoExtra))
                        {
                            camposMostrar.RemoveAll(x => x.Campo == _ConfiguracionBuscador.CampoInfoExtra);
                        }

                        XmlNode table_grupo1_tablecell1_cospan = table_grupo1_tablecell1.ChildNodes[0];
                        int unos = (camposMostrar.Count() - 1);
                        table_grupo1_tablecell1_cospan.InnerText = unos.ToString();

                        XmlNode table_grupo1_tablecell1_textbox = table_grupo1_tablecell1.ChildNodes[1].ChildNodes[0];
                        table_grupo1_tablecell1_textbox.Attributes["Name"].Value = "Agrupar";

                        foreach (XmlNode table_grupo1_tablecell1_textbox_item in table_grupo1_tablecell1_textbox)
                        {
                            if (table_grupo1_tablecell1_textbox_item.Name == "rd:DefaultName")
                            {
                                table_grupo1_tablecell1_textbox_item.InnerText = "Agrupar";
                            }
                            else if (table_grupo1_tablecell1_textbox_item.Name == "Value")
                            {
                                // Shows "Title: value" for the group field, using the raw
                                // CampoGrupo name as the label when no configured field matches
                                // it; the cell is empty without grouping.
                                if (!String.IsNullOrEmpty(_ConfiguracionBuscador.CampoGrupo))
                                {
                                    if (campoGrupo != null)
                                    {
                                        table_grupo1_tablecell1_textbox_item.InnerText = "=\"" + campoGrupo.Titulo + ": \"&Fields!" + _ConfiguracionBuscador.CampoGrupo.Replace(' ', '_') + ".Value";
                                    }
                                    else
                                    {
                                        table_grupo1_tablecell1_textbox_item.InnerText = "=\"" + _ConfiguracionBuscador.CampoGrupo + ": \"&Fields!" + _ConfiguracionBuscador.CampoGrupo.Replace(' ', '_') + ".Value";
                                    }
                                }
                                else
                                {
                                    table_grupo1_tablecell1_textbox_item.InnerText = "";
                                }
                            }
                        }

                        // The second header cell's textbox shows the literal "Resultados:" joined
                        // with CountRows().
                        XmlNode table_grupo1_tablecell2_textbox = table_grupo1_tablecells.ChildNodes[1].ChildNodes[0].ChildNodes[0];// textbox

                        foreach (XmlNode item in table_grupo1_tablecell2_textbox)
                        {
                            if (item.Name == "Value")
                            {
                                item.InnerText = "=\"Resultados:\"&CountRows()";
                            }
                        }

                    }

                    // Second group level: it uses the same grouping expression, and its header and
                    // footer cells are rebuilt from their first cells as templates.
                    count += 1;

                    XmlNode table_grupo2 = BuscaNodoPorNombre(tabla_item.ChildNodes[count].ChildNodes, "Grouping").ChildNodes[0].ChildNodes[0];
                    table_grupo2.InnerText = campogrupo;

                    XmlNode table_grupo2_header = BuscaNodoPorNombre(tabla_item.ChildNodes[count].ChildNodes, "Header");
                    XmlNode table_grupo2_footer = BuscaNodoPorNombre(tabla_item.ChildNodes[count].ChildNodes, "Footer");


                    // This group's Header and Footer must both exist with the expected structure;
                    // their first cells are cloned as templates before the cell lists are cleared.
                    XmlNode table_grupo2_header_tablecells = BuscaNodoPorNombre(table_grupo2_header.ChildNodes[0].ChildNodes[0].ChildNodes, "TableCells");
                    XmlNode table_grupo2_header_textboxmuestra = table_grupo2_header_tablecells.ChildNodes[0].CloneNode(true);
                    table_grupo2_header_tablecells.RemoveAll();

                    XmlNode table_grupo2_footer_tablecells = BuscaNodoPorNombre(table_grupo2_footer.ChildNodes[0].ChildNodes[0].ChildNodes, "TableCells");
                    XmlNode table_grupo2_footer_textboxmuestra = table_grupo2_footer_tablecells.ChildNodes[0].CloneNode(true);
                    table_grupo2_footer_tablecells.RemoveAll();

                    // primerCampo decides whether a "Total" label is written. When no configured
                    // field, shown or not, has a footer action, it starts false and the footer
                    // keeps the template's visibility. Otherwise the footer is made visible, and
                    // the first shown field without Contar or Sumar gets the label.
                    int auxcount = 0;
                    bool primerCampo = true;
                    if (!_ConfiguracionBuscador.CamposResultado.Any(x => x.Accion != PGCampoResultado.AccionFooter.Nada))
                    {
                        primerCampo = false;
                    }
                    else
                    {
                        var visibilityNode = BuscaNodoPorNombre(table_grupo2_footer.ChildNodes[0].ChildNodes[0].ChildNodes, "Visibility");
                        if (visibilityNode != null)
                        {
                            visibilityNode.ChildNodes[0].InnerText = "false";
                        }
                    }

                    var camposMostrarGrupo = _ConfiguracionBuscador.CamposResultado.Where(x => x.Mostrar);

                    foreach (PGCampoResultado campo in camposMostrarGrupo)
                    {

                        if (!EsCampoOculto(campo))
                        {
                            // Expression shared by this column's sort and aggregate, with spaces
                            // as underscores to match AnadirCampos.
                            string fieldvalue = "Fields!" + campo.Campo.Replace(' ', '_') + ".Value";

                            XmlNode table_body_header_newtablecell = table_grupo2_header_textboxmuestra.CloneNode(true);
                            XmlNode table_body_header_newtexbox = table_body_header_newtablecell.ChildNodes[0].ChildNodes[0];

                            table_body_header_newtexbox.Attributes["Name"].Value = "HeaderGroup_" + auxcount.ToString();

                            foreach (XmlNode table_body_header_newtexbox_item in table_body_header_newtexbox)
                            {
                                if (table_body_header_newtexbox_item.Name == "rd:DefaultName")
                                {
                                    table_body_header_newtexbox_item.InnerText = "HeaderGroup_" + auxcount.ToString();
                                }
                                else if (table_body_header_newtexbox_item.Name == "Value")
                                {
                                    table_body_header_newtexbox_item.InnerText = campo.Titulo;
                                }
                                else if (table_body_header_newtexbox_item.Name == "UserSort")
                                {
                                    table_body_header_newtexbox_item.RemoveAll();
                                    XmlElement accionOrdenar = doc.CreateElement("SortExpression", reportNS);
                                    accionOrdenar.InnerText = "=" + fieldvalue;
                                    table_body_header_newtexbox_item.AppendChild(accionOrdenar);
                                }
                            }
                            table_grupo2_header_tablecells.AppendChild(table_body_header_newtablecell);

                            table_body_header_newtablecell = table_grupo2_footer_textboxmuestra.CloneNode(true);
                            table_body_header_newtexbox = table_body_header_newtablecell.ChildNodes[0].ChildNodes[0];

                            table_body_header_newtexbox.Attributes["Name"].Value = "FooterGroup_" + auxcount.ToString();

                            foreach (XmlNode table_body_header_newtexbox_item in table_body_header_newtexbox)
                            {
                                if (table_body_header_newtexbox_item.Name == "rd:DefaultName")
                                {
                                    table_body_header_newtexbox_item.InnerText = "FooterGroup_" + auxcount.ToString();
                                }
                                else if (table_body_header_newtexbox_item.Name == "Value")
                                {
                                    // SumarHorasMinutos is rewritten on the configuration field
                                    // itself to Sumar with HoraYMinutos, so the change stays in
                                    // the configuration for later calls and readers.
                                    if (campo.Accion == PGCampoResultado.AccionFooter.SumarHorasMinutos)
                                    {
                                        campo.Accion = PGCampoResultado.AccionFooter.Sumar;
                                        campo.Formato = PGCampoResultado.FormatoResultado.HoraYMinutos;
                                    }
                                    // Contar counts the values. Sumar builds a sum whose form
                                    // depends on Formato and calls report custom code with the
                                    // column index auxcount as the second argument. A format
                                    // without a case gives an empty cell.
                                    if (campo.Accion == PGCampoResultado.AccionFooter.Contar)
                                    {
                                        table_body_header_newtexbox_item.InnerText = "=Count(" + fieldvalue + ")";
                                    }
                                    else if (campo.Accion == PGCampoResultado.AccionFooter.Sumar)
                                    {
                                        string textovalue = "";

                                        switch (campo.Formato)
                                        {
                                            case PGCampoResultado.FormatoResultado.HoraYMinutos:
                                                textovalue = "=Code.IntAHorasMinutos(Sum(Code.DaMinutos(" + fieldvalue + ")), " + auxcount.ToString() + ")";
                                                break;

                                            case PGCampoResultado.FormatoResultado.MinutosYSegundos:
                                                textovalue = "=Code.IntAMinutosSegundos(Sum(Code.DaSegundos(" + fieldvalue + ")), " + auxcount.ToString() + ")";
                                                break;

                                            case PGCampoResultado.FormatoResultado.Dinero:
                                                textovalue = "=Code.AddDecimal(FormatNumber(Sum(CDec(" + fieldvalue + ")), 2,true,false,true), " + auxcount.ToString() + ")";
                                                break;

                                            case PGCampoResultado.FormatoResultado.Nada:
                                                textovalue = "=Code.AddInteger(Sum(CInt(" + fieldvalue + ")), " + auxcount.ToString() + ")";
                                                break;

                                            default:
                                                textovalue = "";
                                                break;
                                        }

                                        table_body_header_newtexbox_item.InnerText = textovalue;
                                    }
                                    else if (primerCampo)
                                    {
                                        table_body_header_newtexbox_item.InnerText = "=\"Total\"";
                                        primerCampo = false;
                                    }
                                    else
                                    {
                                        table_body_header_newtexbox_item.InnerText = "";
                                    }
                                }
                            }
                            table_grupo2_footer_tablecells.AppendChild(table_body_header_newtablecell);

                            auxcount += 1;
                        }

                    }

                    count += 1;
                }
            }
        }

        /// <summary>
        /// Returns the first item in lista whose qualified name equals nombre, or null if none
        /// matches; names include any prefix, as in rd:DefaultName.
        /// </summary>
        private XmlElement BuscaNodoPorNombre(XmlNodeList lista, string nombre)
        {
            foreach (object item in lista)
            {
                if ((item as XmlElement).Name == nombre)
                {
                    return item as XmlElement;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a Fields element to dataset with one Field per DataTable column. Name is the column
        /// name with spaces as underscores, the form CrearTablaDatos uses in Fields! expressions;
        /// DataField is the original name and rd:TypeName the .NET type. For example, column "Fecha
        /// alta" becomes Field Fecha_alta reading DataField "Fecha alta".
        /// </summary>
        private void AnadirCampos(DataTable t, XmlNode dataset, XmlDocument doc, string reportNS, string designerNS)
        {
            XmlElement campotabla = doc.CreateElement("Fields", reportNS);
            foreach (DataColumn dc in t.Columns)
            {
                XmlElement campotabla_campo = doc.CreateElement("Field", reportNS);
                XmlAttribute campotabla_campoatributo = doc.CreateAttribute("Name");
                campotabla_campoatributo.Value = dc.ColumnName.Replace(' ', '_');
                campotabla_campo.Attributes.Append(campotabla_campoatributo);

                XmlElement campotabla_campo_datafield = doc.CreateElement("DataField", reportNS);
                campotabla_campo_datafield.InnerText = dc.ColumnName;
                campotabla_campo.AppendChild(campotabla_campo_datafield);

                XmlElement campotabla_campo_typename = doc.CreateElement("rd:TypeName", designerNS);
                campotabla_campo_typename.InnerText = dc.DataType.ToString();
                campotabla_campo.AppendChild(campotabla_campo_typename);

                campotabla.AppendChild(campotabla_campo);
            }
            dataset.AppendChild(campotabla);
        }

        /// <summary>
        /// Building the desktop report is left to PGInformeGenerador, which gets the hidden-field
        /// list and the report mode; afterwards the report counts as filled for printing.
        /// </summary>
        private void GenerarInforme(ReportViewer informe, DataTable dataTable)
        {
            PGInformeGenerador.GenerarInforme(_ConfiguracionBuscador, _ListaCamposOcultar, dataTable, informe, _ModoInforme);
            _Lleno = true;
        }

        /// <summary>
        /// The configuration is always stored, but the rest runs only when the base Control is a
        /// ReportViewer. The table is stored for CSV export and the hidden list cleared before
        /// generation. The refresh then re-renders the report, which fires the rendering events
        /// Imprimir depends on.
        /// </summary>
        public override void ActualizarControl(DataTable tabla, PGConfigBuscador config)
        {
            _ConfiguracionBuscador = config;
            if (Control is ReportViewer)
            {
                _TableResultados = tabla;
                VaciarListaCamposAOcultar();
                ReportViewer viewer = Control as ReportViewer;
                GenerarInforme(viewer, tabla);
                viewer.LocalReport.Refresh();
                viewer.RefreshReport();
            }
        }

        /// <summary>
        /// Web counterpart: loads the embedded InformeTablaAgrupada.rdlc and gives it a single
        /// dataset named DataSource whose fields mirror dataTable. It rewrites the table named
        /// TablaDatos and loads the result into the web viewer with title, centre, description,
        /// caption and logo parameters. The hidden-field list is not cleared here, so its current
        /// contents decide which columns appear.
        /// </summary>
        public void ActualizarReportViewerWeb(DataTable dataTable, PGConfigBuscador config, Microsoft.Reporting.WebForms.ReportViewer informe)
        {
            _ConfiguracionBuscador = config;
            // RDL 2005 report-definition and report-designer namespaces; the elements created
            // below use them so they belong to the definition's schema.
            string reportNS = "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition";
            string designerNS = "http://schemas.microsoft.com/SQLServer/reporting/reportdesigner";

            var docXML = new XmlDocument();
            // Reset drops the viewer's previous report before the new definition is loaded.
            informe.Reset();

            //obtenemos el report de los recursos de la dll
            Stream reportDefinition = Assembly.GetExecutingAssembly()
                .GetManifestResourceStream("PelveBex.Ventanas.InformeTablaAgrupada.rdlc");

            docXML.Load(reportDefinition);

            XmlNodeList dataSourceXml = docXML.GetElementsByTagName("DataSets");


            foreach (XmlNode datasourceitem in dataSourceXml[0].ChildNodes)
            {
                dataSourceXml[0].RemoveChild(datasourceitem);
            }

            // The dataset name DataSource must match both the DataSetName set in CrearTablaDatos
            // and the ReportDataSource added below.
            XmlNode newChild = docXML.CreateElement("DataSet", reportNS);
            XmlAttribute nameAttr = docXML.CreateAttribute("Name");
            //crear dataset
            nameAttr.Value = "DataSource";
            newChild.Attributes.Append(nameAttr);

            //anadir campos
            AnadirCampos(dataTable, newChild, docXML, reportNS, designerNS);

            //crear query
            XmlNode queryNode = docXML.CreateElement("Query", reportNS);

            // The query names DummyDataSource with an empty CommandText; rows come from the
            // ReportDataSource added later.
            XmlNode datasourcenameNode = docXML.CreateElement("DataSourceName", reportNS);
            datasourcenameNode.InnerText = "DummyDataSource";
            queryNode.AppendChild(datasourcenameNode);

            XmlNode comandNode = docXML.CreateElement("CommandText", reportNS);
            queryNode.AppendChild(comandNode);

            XmlNode dataset_node = docXML.CreateElement("rd:UseGenericDesigner", designerNS);
            dataset_node.InnerText = "true";
            queryNode.AppendChild(dataset_node);
            newChild.AppendChild(queryNode);

            // Create the rd:DataSetInfo node in the Designer NameSpace to be consistent
            XmlNode dataSetInfoNode = docXML.CreateElement("rd:DataSetInfo", designerNS);
            XmlNode tableProperty = docXML.CreateElement("rd:DataSetName", designerNS);
            tableProperty.InnerText = "DataSet";
            dataSetInfoNode.AppendChild(tableProperty);

            tableProperty = docXML.CreateElement("rd:TableName", designerNS);
            tableProperty.InnerText = dataTable.TableName;
            dataSetInfoNode.AppendChild(tableProperty);

            tableProperty = docXML.CreateElement("rd:ObjectDataSourceType", designerNS);

            tableProperty.InnerText = dataTable.GetType().FullName;
            dataSetInfoNode.AppendChild(tableProperty);
            newChild.AppendChild(dataSetInfoNode);

            dataSourceXml[0].AppendChild(newChild);


            //busco la tabla y cambio el valor de los textboxes para de esta manera, avisamos que campos debe de mostrart
            XmlNodeList aux = docXML.GetElementsByTagName("Table");
            foreach (XmlNode item in aux)
            {
                // Only the Table whose Name attribute is TablaDatos is rewritten.
                if (item.Attributes["Name"].Value == "TablaDatos")
                {
                    this.CrearTablaDatos(dataTable, item, docXML, reportNS, designerNS);
                }
            }


            //guardamos el documento
            MemoryStream reportFile = new MemoryStream();
            // The edited XML is saved to memory and rewound so that LoadReportDefinition reads it
            // from the start.
            docXML.Save(reportFile);
            reportFile.Seek(0, SeekOrigin.Begin);


            // The centre name and logo come from the core configuration loaded from the database.
            PGConfiguracionNucleo config_centro = PGConfiguracionNucleo.DeBD();

            //attach the report and add the data sources
            informe.LocalReport.ReportEmbeddedResource = null;
            // ReportEmbeddedResource is cleared so the in-memory definition is used, and old data
            // sources are removed before the single DataSource is added.
            informe.LocalReport.LoadReportDefinition(reportFile);
            informe.LocalReport.DataSources.Clear();
            informe.LocalReport.DataSources.Add(new Microsoft.Reporting.WebForms.ReportDataSource("DataSource", dataTable));

            //paso los parametros que me interesan
            List<Microsoft.Reporting.WebForms.ReportParameter> parametros = new List<Microsoft.Reporting.WebForms.ReportParameter>();
            // A null centre name or description is sent as empty text; the title and the search
            // description are passed as they are.
            parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("TituloInforme", _ConfiguracionBuscador.Titulo));
            if (config_centro.NombreCentro != null)
                parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("CentroInforme", config_centro.NombreCentro));
            else
                parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("CentroInforme", ""));
            if (_ConfiguracionBuscador.Descripcion == null)
                parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("Descripcion", ""));
            else
                parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("Descripcion", _ConfiguracionBuscador.Descripcion));
            parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("Parametros", _ConfiguracionBuscador.DescripcionBusqueda));

            parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("Texto_Descripcion", Properties.Resources.PGVisorInformes_TextoDescripcion));
            // The parameters caption differs between report mode and search mode; ModoInforme
            // itself is also passed as True or False text.
            if (_ModoInforme)
                parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("Texto_Parametros", Properties.Resources.PGVisorInformes_TextoParametrosInforme));
            else
                parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("Texto_Parametros", Properties.Resources.PGVisorInformes_TextoParametrosBuscador));
            parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("Texto_Tabla", Properties.Resources.PGVisorInformes_TextoTabla));
            // The totals caption ends with the row count of dataTable, for example "caption: 42".
            parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("Texto_Totales", Properties.Resources.PGVisorInformes_TextoTotales + ": " + dataTable.Rows.Count));
            parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("Texto_NPagina", Properties.Resources.PGVisorInformes_TextoNPagina));

            parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("ModoInforme", _ModoInforme.ToString()));
            // The logo is written as PNG and passed as a Base64 string parameter, taken from the
            // centre's logo or, when there is none, from the default resource image.
            MemoryStream ms_imagen = new MemoryStream();
            if (config_centro.LogoCentro != null)
            {
                config_centro.LogoCentro.Save(ms_imagen, ImageFormat.Png);
            }
            else
            {//esta es la imagen por defecto
                Properties.Resources.Logo_FENBENIA.Save(ms_imagen, ImageFormat.Png);
            }
            ms_imagen.Seek(0, SeekOrigin.Begin);
            byte[] byte_imagen = ms_imagen.ToArray();
            parametros.Add(new Microsoft.Reporting.WebForms.ReportParameter("Imagen", Convert.ToBase64String(byte_imagen)));

            informe.LocalReport.EnableExternalImages = true;
            informe.LocalReport.SetParameters(parametros);

            _Lleno = true;

            reportDefinition.Close();
            reportFile.Close();
            ms_imagen.Close();
            informe.LocalReport.Refresh();
        }

        /// <summary>
        /// This mode exposes no selection or row access: these readers return null, so callers must
        /// cope with null.
        /// </summary>
        public override List<int> LeerSeleccion(PGConfigBuscador config)
        {
            return null;
        }

        public override List<System.Data.DataRow> LeerResultadosBusqueda()
        {
            return null;
        }

        public override List<int> LeerIDResultadoBusqueda(PGConfigBuscador config)
        {
            return null;
        }


        /// <summary>
        /// Display name of this mode, read from the localized resources.
        /// </summary>
        public override String Nombre
        {
            get { return Properties.Resources.PGBuscador_NombreModoReport; }
        }

        /// <summary>
        /// Results cannot be opened from this mode.
        /// </summary>
        public override Boolean PermiteAbrir
        {
            get { return false; }
        }

        /// <summary>
        /// Printing is offered and goes through Imprimir.
        /// </summary>
        public override Boolean PermiteImprimir
        {
            get { return true; }
        }

        /// <summary>
        /// Report mode flag, read by GenerarInforme and by the Texto_Parametros and ModoInforme
        /// parameters in the web path, so it must be set before the report is built.
        /// </summary>
        public override Boolean ModoInforme
        {
            get
            {
                return _ModoInforme;
            }
            set
            {
                _ModoInforme = value;
            }
        }

        /// <summary>
        /// Printing waits for rendering to end, requires a filled report, and reads the viewer's
        /// non-public CanPrintNow property by reflection. If that property is not found, the check
        /// is skipped and the print dialog opens.
        /// </summary>
        public override void Imprimir()
        {
            // During rendering the request is held back and carried out by
            // report_RenderingComplete.
            if (_Procesando)
            {
                _ImprimirAlFinal = true;
                return;
            }

            if (!_Lleno)
            {
                PGMessageBox.Error(Properties.Resources.PGBuscador_ErrorImprimiendoInformeVacio, Properties.Resources.PGBuscador_Error);
                return;
            }

            PropertyInfo TipoProp = _Report.GetType().GetProperties(BindingFlags.Instance | BindingFlags.NonPublic).FirstOrDefault(x => x.Name == "CanPrintNow");
            if (TipoProp != null && (Boolean)TipoProp.GetValue(_Report, null) == false)
            {
                PGMessageBox.Error(Properties.Resources.PGBuscador_NoSePuedeImprimirInforme, Properties.Resources.PGBuscador_Error);
                return;
            }

            _Report.PrintDialog();
        }

        /// <summary>
        /// Icon for this mode, taken from the resources.
        /// </summary>
        public override System.Drawing.Image Imagen
        {
            get { return Properties.Resources.VistaPrevia; }
        }

        public override List<DataRow> LeerDataRowsSeleccionados(DataTable tabla)
        {
            return null;
        }

        /// <summary>
        /// Localized description of this mode.
        /// </summary>
        public override string Descripcion
        {
            get { return Properties.Resources.PGBuscador_DescripcionModoReport; }
        }

        /// <summary>
        /// Selecting rows has no effect in the report view.
        /// </summary>
        public override void SeleccionarDataRows(List<DataRow> rows)
        {
        }
    }
}
