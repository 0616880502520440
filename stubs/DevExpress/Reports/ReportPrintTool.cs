// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using System;
using System.Drawing.Printing;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Prints or previews a report's built pages through a PrintDocument.</summary>
    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport _report;

        public ReportPrintTool(XtraReport report)
        {
            _report = report;
        }

        public bool AutoShowParametersPanel { get; set; } = true;

        /// <summary>
        /// The report's pages (built now if CreateDocument was not called) as a PrintDocument set to
        /// its printer and paper size; the pages carry their own margins. A preview form can show it
        /// in a PrintPreviewControl.
        /// </summary>
        public PrintDocument CreatePrintDocument()
        {
            if (_report.PrintingSystem.Document.Pages.Count == 0) _report.CreateDocument();
            var pages = _report.PrintingSystem.Document.Pages;
            float scale = 100F / _report.Dpi;
            var doc = new PrintDocument();
            doc.DocumentName = string.IsNullOrEmpty(_report.Name) ? "Report" : _report.Name;
            if (!string.IsNullOrEmpty(_report.PrinterName)) doc.PrinterSettings.PrinterName = _report.PrinterName;
            doc.DefaultPageSettings.PaperSize = new PaperSize("Custom", (int)Math.Round(_report.PageWidth * scale), (int)Math.Round(_report.PageHeight * scale));
            doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            doc.PrintController = new StandardPrintController();
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                if (next < pages.Count)
                {
                    foreach (PageItem item in pages[next]) item.Draw(e.Graphics);
                }
                next++;
                e.HasMorePages = next < pages.Count;
            };
            return doc;
        }

        public void Print()
        {
            using (PrintDocument doc = CreatePrintDocument())
            {
                doc.Print();
            }
        }

        public void Dispose()
        {
        }
    }
}
