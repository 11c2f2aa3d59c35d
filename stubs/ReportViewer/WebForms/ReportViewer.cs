// Stand-in for Microsoft.Reporting.WebForms.ReportViewer, which no registry serves: the members
// the project calls. The page gets the report's heading lines and its rows as an HTML table.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    public class ReportViewer : WebControl
    {
        public ReportViewer() : base(HtmlTextWriterTag.Div) { LocalReport = new LocalReport(); }

        public LocalReport LocalReport { get; private set; }

        /// <summary>Drops the definition, data sources and parameters.</summary>
        public void Reset() { LocalReport = new LocalReport(); }

        protected override void RenderContents(HtmlTextWriter w)
        {
            ContenidoInforme c = LocalReport.Preparar();
            foreach (string s in c.Cabecera) { w.RenderBeginTag(HtmlTextWriterTag.H4); w.WriteEncodedText(s); w.RenderEndTag(); }
            w.RenderBeginTag(HtmlTextWriterTag.Table);
            w.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (string t in c.Titulos) { w.RenderBeginTag(HtmlTextWriterTag.Th); w.WriteEncodedText(t); w.RenderEndTag(); }
            w.RenderEndTag();
            foreach (var f in c.Filas)
            {
                w.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (string v in f) { w.RenderBeginTag(HtmlTextWriterTag.Td); w.WriteEncodedText(v); w.RenderEndTag(); }
                w.RenderEndTag();
            }
            w.RenderEndTag();
            if (!string.IsNullOrEmpty(c.Pie)) { w.RenderBeginTag(HtmlTextWriterTag.P); w.WriteEncodedText(c.Pie); w.RenderEndTag(); }
        }
    }
}
