using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Pellelor.Tests
{
    public class PrintingTests
    {
        [Fact]
        public void StockOrderPrintsItsCodeAndLinesOnThePrinterStandIn()
        {
            // The report path is relative, .\rep\..., so it resolves only from the test binaries'
            // folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var paths = new TorsaZo.Class.PellelorReportPath();
            paths.ValidateDefault("测试商店");
            var item = paths.StockOrder;
            var order = new TorsaZo.Input.StockOrder();
            order.OrderInfo.Company = item.Title;
            order.OrderInfo.Code = "JH-TEST-0001";
            order.SourceList.Add(new TorsaZo.Data.StockOrderProductInfo { No = "A001", Commodity = "男士衬衫", Qty = 3, RetailPrice = 99.5M, Amount = 298.5M });

            var report = DevExpress.XtraReports.UI.XtraReport.FromFile(item.Path, true);
            new Pellelor.Helper.PellelorPrintHelper().Print(report, System.Drawing.Printing.PaperKind.Custom, item, order, "测试打印机", 1);

            string folder = Path.Combine(PrinterStandIn.PngPrinter.OutputFolder, "测试打印机");
            // Earlier runs leave older jobs in the folder, so the newest by write time is taken.
            string job = Directory.GetFiles(folder, "StockOrder-*.txt").OrderBy(File.GetLastWriteTimeUtc).Last();
            string text = File.ReadAllText(job);
            Assert.Contains("JH-TEST-0001", text);
            Assert.Contains("男士衬衫", text);
            // Cutting the four characters of ".txt" and adding "-1.png" names the image of the
            // first page.
            Assert.True(File.Exists(job.Substring(0, job.Length - 4) + "-1.png"));
        }
    }
}
