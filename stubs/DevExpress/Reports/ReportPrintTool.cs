// Stand-in for the UI suite (DevExpress.*): only what the project's files use.
using PrinterStandIn;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Prints a report's built pages on the PNG printer stand-in, or draws them for a preview.</summary>
    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport _report;

        public ReportPrintTool(XtraReport report)
        {
            _report = report;
        }

        public bool AutoShowParametersPanel { get; set; } = true;

        /// <summary>
        /// The report's pages (built now if CreateDocument was not called) drawn as images of
        /// PngPrinter.Resolution dots per inch; the caller disposes them.
        /// </summary>
        public List<Bitmap> CreatePageImages()
        {
            if (_report.PrintingSystem.Document.Pages.Count == 0) _report.CreateDocument();
            float scale = 100F / _report.Dpi;
            var size = new Size((int)Math.Round(_report.PageWidth * scale), (int)Math.Round(_report.PageHeight * scale));
            var images = new List<Bitmap>();
            foreach (List<PageItem> page in _report.PrintingSystem.Document.Pages)
            {
                images.Add(PngPrinter.RenderPage(size, g =>
                {
                    foreach (PageItem item in page) item.Draw(g);
                }));
            }
            return images;
        }

        /// <summary>Prints the pages on the report's PrinterName (PngPrinter writes them).</summary>
        public void Print()
        {
            List<Bitmap> images = CreatePageImages();
            try
            {
                var texts = _report.PrintingSystem.Document.Pages
                    .Select(p => p.Where(i => i.Text.Length > 0).Select(i => i.Text)).ToList();
                PngPrinter.Print(_report.PrinterName, string.IsNullOrEmpty(_report.Name) ? "Report" : _report.Name, images, texts);
            }
            finally
            {
                images.ForEach(i => i.Dispose());
            }
        }

        public void Dispose()
        {
        }
    }
}
