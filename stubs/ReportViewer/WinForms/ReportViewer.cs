// Stand-in for Microsoft.Reporting.WinForms.ReportViewer, which no registry serves: the members
// the project calls. A toolbar ("toolStrip1": print, "export" PDF/Excel), the report's heading
// lines and a read-only DataGridView with the rows of the local report.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Imitates the WinForms report viewer with a toolbar, a heading label, a read-only grid and a
    /// footer label in place of rendered report pages. Unlike the library's viewer, ZoomMode,
    /// ZoomPercent and the Show... properties are only stored and change nothing on screen.
    /// Printing draws plain text lines in the control's font instead of the report's layout.
    /// </summary>
    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class RenderingExtension
    {
        internal RenderingExtension(string name, string localizedName) { Name = name; LocalizedName = localizedName; }
        public string Name { get; }
        public string LocalizedName { get; }
    }

    public class ReportExportEventArgs : CancelEventArgs
    {
        internal ReportExportEventArgs(RenderingExtension extension) { Extension = extension; }
        public RenderingExtension Extension { get; }
    }

    public class ReportErrorEventArgs : EventArgs
    {
        internal ReportErrorEventArgs(Exception e) { Exception = e; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public class RenderingCompleteEventArgs : EventArgs
    {
        internal RenderingCompleteEventArgs(Exception e) { Exception = e; }
        public Exception Exception { get; }
    }

    public delegate void ExportEventHandler(object sender, ReportExportEventArgs e);
    public delegate void ReportErrorEventHandler(object sender, ReportErrorEventArgs e);
    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public class ReportViewer : UserControl
    {
        readonly ToolStrip _Barra = new ToolStrip { Name = "toolStrip1", Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        readonly Label _Cabecera = new Label { Dock = DockStyle.Top, AutoSize = true, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), Padding = new Padding(4) };
        readonly DataGridView _Rejilla = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, BackgroundColor = SystemColors.Window, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };
        readonly Label _Pie = new Label { Dock = DockStyle.Bottom, AutoSize = true, Padding = new Padding(4) };
        ContenidoInforme _Contenido;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            var imprimir = new ToolStripButton("Imprimir") { Name = "print" };
            imprimir.Click += (s, e) => PrintDialog();
            var exportar = new ToolStripDropDownButton("Exportar") { Name = "export" };
            // the formats are laid afresh at each opening, before the handlers callers add to it
            EventHandler formatos = (o, a) =>
            {
                exportar.DropDownItems.Clear();
                exportar.DropDownItems.Add("PDF", null, (s, e) => Exportar(new RenderingExtension("PDF", "PDF")));
                exportar.DropDownItems.Add("Excel", null, (s, e) => Exportar(new RenderingExtension("EXCEL", "Excel")));
            };
            formatos(null, EventArgs.Empty);
            exportar.DropDownOpening += formatos;
            _Barra.Items.Add(imprimir);
            _Barra.Items.Add(exportar);
            Controls.Add(_Rejilla);
            Controls.Add(_Pie);
            Controls.Add(_Cabecera);
            Controls.Add(_Barra);
        }

        public LocalReport LocalReport { get; private set; }
        public bool ShowBackButton { get; set; } = true;
        public bool ShowDocumentMapButton { get; set; } = true;
        public bool ShowPageNavigationControls { get; set; } = true;
        public bool ShowStopButton { get; set; } = true;
        public ZoomMode ZoomMode { get; set; } = ZoomMode.Percent;
        public int ZoomPercent { get; set; } = 100;

        public event CancelEventHandler RenderingBegin;
        public event RenderingCompleteEventHandler RenderingComplete;
        public event ExportEventHandler ReportExport;
        public event ReportErrorEventHandler ReportError;

        /// <summary>Drops the definition, data sources and parameters.</summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            _Contenido = null;
            Mostrar(new ContenidoInforme());
        }

        /// <summary>Renders the local report into the viewer.</summary>
        public void RefreshReport()
        {
            var inicio = new CancelEventArgs();
            RenderingBegin?.Invoke(this, inicio);
            if (inicio.Cancel) return;
            Exception error = null;
            try
            {
                _Contenido = LocalReport.Preparar();
                Mostrar(_Contenido);
            }
            catch (Exception e)
            {
                error = e;
                var args = new ReportErrorEventArgs(e);
                // Handled is never read, so an error nobody handles shows no message here, where
                // the library's viewer shows it inside the control.
                ReportError?.Invoke(this, args);
            }
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs(error));
        }

        void Mostrar(ContenidoInforme c)
        {
            _Cabecera.Text = string.Join(Environment.NewLine, c.Cabecera);
            _Pie.Text = c.Pie ?? "";
            _Rejilla.Rows.Clear();
            _Rejilla.Columns.Clear();
            for (int i = 0; i < c.Titulos.Count; i++) _Rejilla.Columns.Add("c" + i, c.Titulos[i]);
            foreach (var f in c.Filas) _Rejilla.Rows.Add(f.Take(c.Titulos.Count).Cast<object>().ToArray());
        }

        void Exportar(RenderingExtension extension)
        {
            var args = new ReportExportEventArgs(extension);
            ReportExport?.Invoke(this, args);
            if (args.Cancel) return;
            try
            {
                string mime, enc, ext; string[] streams; Warning[] w;
                // the report as shown (processed at RefreshReport), not its data sources read again
                byte[] datos = LocalReport.Render(extension.Name, _Contenido ?? LocalReport.Preparar(), out mime, out enc, out ext, out streams, out w);
                using (var dlg = new SaveFileDialog { Filter = extension.LocalizedName + " (*." + ext + ")|*." + ext, DefaultExt = ext })
                    if (dlg.ShowDialog(this) == DialogResult.OK) File.WriteAllBytes(dlg.FileName, datos);
            }
            catch (Exception e)
            {
                ReportError?.Invoke(this, new ReportErrorEventArgs(e));
            }
        }

        /// <summary>Asks for a printer and prints the report's lines.</summary>
        public DialogResult PrintDialog()
        {
            ContenidoInforme c = _Contenido ?? LocalReport.Preparar();
            using (var doc = new PrintDocument())
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                var lineas = c.Cabecera.Concat(new[] { "", string.Join("    ", c.Titulos) })
                              .Concat(c.Filas.Select(f => string.Join("    ", f))).Concat(new[] { "", c.Pie ?? "" }).ToList();
                int siguiente = 0;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float alto = Font.GetHeight(e.Graphics);
                    while (siguiente < lineas.Count && y + alto <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lineas[siguiente++], Font, Brushes.Black, e.MarginBounds.Left, y);
                        y += alto;
                    }
                    e.HasMorePages = siguiente < lineas.Count;
                };
                DialogResult r = dlg.ShowDialog(this);
                if (r == DialogResult.OK) doc.Print();
                return r;
            }
        }
    }
}
