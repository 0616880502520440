/*
 * Sends DevExpress reports either to a modal preview window or straight to a named printer. The
 * Print overloads copy page size and margins from a PellelorReportPathItem onto the report and
 * switch off the margin lines, margin warning, status dialog and parameter prompt. They then build
 * the document once and print it the requested number of times, pausing between copies; one
 * overload binds a data source first.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Pellelor.Form;
using TorsaZo.Class;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;

namespace Pellelor.Helper
{
    /// <summary>
    /// Prints DevExpress reports using page size and margins taken from a PellelorReportPathItem.
    /// </summary>
    public class PellelorPrintHelper
    {
        /// <summary>
        /// Wraps the report in the PrintPreview form, shows it modally and disposes it when the
        /// dialog closes. The fourth constructor argument is false in every call here.
        /// </summary>
        public void PrintPreview(XtraReport report, PaperKind paper, short copies = 1, string reportName = "")
        {
            using (PrintPreview p = new PrintPreview(report, paper, copies, false, reportName))
            {
                p.ShowDialog();
            }
        }
        public void Print(XtraReport report, PaperKind paper, PellelorReportPathItem item, string printerName, short copies = 1)
        {
            report.PaperKind = paper;
            report.PrinterName = printerName;
            report.PageSize = new System.Drawing.Size(item.Width, item.Height);
            // Margins takes left, right, top and bottom in that order, matching the item fields
            // passed to it.
            report.Margins = new System.Drawing.Printing.Margins(item.Left, item.Right, item.Top, item.Bottom);
            report.ShowPreviewMarginLines = false;
            report.ShowPrintMarginsWarning = false;
            report.ShowPrintStatusDialog = false;
            report.RequestParameters = false;
            report.PrintingSystem.Document.AutoFitToPagesWidth = 1;
            report.ScriptReferencesString = "../TorsaZo.dll";
            using (ReportPrintTool print = new ReportPrintTool(report))
            {
                print.AutoShowParametersPanel = false;
                // The document is created once, before the loop, so every copy prints the same
                // pages.
                report.CreateDocument(true);
                // With copies set to 3, the report prints three times with two 5-second pauses,
                // blocking the calling thread for about 10 seconds. A value of 0 or less prints
                // nothing.
                while (copies > 0)
                {
                    print.Print();
                    copies--;
                    if (copies > 0)
                    {
                        Thread.Sleep(5000);
                    }
                }

            }
        }
        public void Print(XtraReport report, PaperKind paper, PellelorReportPathItem item, object dataSource, string printerName, short copies = 1)
        {
            // DataSource is assigned before CreateDocument below, so the printed pages show the
            // bound data.
            report.DataSource = dataSource;
            report.PageSize = new System.Drawing.Size(item.Width, item.Height);
            report.Margins = new System.Drawing.Printing.Margins(item.Left, item.Right, item.Top, item.Bottom);
            report.PaperKind = paper;
            report.PrinterName = printerName;
            report.ShowPreviewMarginLines = false;
            report.ShowPrintMarginsWarning = false;
            report.ShowPrintStatusDialog = false;
            report.RequestParameters = false;
            report.PrintingSystem.Document.AutoFitToPagesWidth = 1;
            report.ScriptReferencesString = "../TorsaZo.dll";
            using (ReportPrintTool print = new ReportPrintTool(report))
            {
                print.AutoShowParametersPanel = false;
                report.CreateDocument(true);
                while (copies > 0)
                {
                    print.Print();
                    copies--;
                    if (copies > 0)
                    {
                        Thread.Sleep(5000);
                    }
                }
            }
        }



    }
}
