/*
 * Bundles the printer settings and report-path settings, both created up front so neither starts
 * null.
 */
namespace TorsaZo.Class
{
    public class PellelorApplicationInfo
    {
        public PellelorPrinter Printer { get; set; } = new PellelorPrinter();
        public PellelorReportPath ReportPath { get; set; } = new PellelorReportPath();
    }
}
