/*
 * Prints, exports and cancels the current stock order on this page, working from the grid's bound
 * rows. Print and menuPrint_ItemClick each flatten the rows into one report record per order-list
 * entry with a positive quantity, look up that entry's price entry, and send the records to a
 * report template file named in the settings. The footer-draw handler turns the two print buttons
 * on or off from the PurchaseQty total and the user's print rights. bitInvalid_ItemClick cancels
 * the source order through the data layer and then resets the page. LoadData refreshes _Batch from
 * the stock batch query.
 */
using DevExpress.Data;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Limit.Base;
using TorsaZo.Base;
using TorsaZo.Data;
using TorsaZo.Input;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier
{
    public partial class StockOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
    private void Print(bool silenced = false)
        {
            var source = (gridControl1.DataSource as BindingList<Pellelor.Db.Model.View.StockOrderProductListInfo>);
            List<StockOrderProductInfo> productcode = new List<StockOrderProductInfo>();
            // Printing needs a non-null, non-empty grid source whose PurchaseQty total is above
            // zero; otherwise the else branch shows a message.
            if (source != null && source.Any() && source.Sum(x => x.PurchaseQty) > 0)
            {
                source.ToList().ForEach(x =>
                {
                    if (x.OrderList.Where(a => a.Qty > 0) != null)
                    {
                        // Each order-list entry with Qty above zero becomes one report record.
                        // Product-level fields come from the parent row x, and spec-level fields
                        // (specs, model, quantity, price) come from the entry o.
                        x.OrderList.Where(a => a.Qty > 0).ToList().ForEach(o =>
                        {
                            // The price entry is matched on both ProductId and ProductSpecsId.
                            // When none matches, RetailPrice falls back to zero.
                            var item = x.PriceList.ToList().Find(b => b.ProductId == o.ProductId && o.ProductSpecsId == b.ProductSpecsId);
                            // Amount is agio times price times quantity; for example, agio 0.9,
                            // price 100 and Qty 3 give 270. ProductId is taken from the row, while
                            // the price lookup uses the entry's ProductId.
                            productcode.Add(new StockOrderProductInfo()
                            {
                                ProductId = x.ProductId,

                                ProductSpecsId = o.ProductSpecsId,
                                No = x.No,
                                Specs = o.Specs,
                                Model = o.Model,
                                Band = x.Band,
                                Commodity = x.Commodity,
                                Grade = x.Grade,
                                Materials = x.Materials,
                                Measure = x.Measure,
                                MeasureRemark = x.MeasureRemark,
                                Production = x.Production,
                                PurchaseAveragePrice = x.PurchaseAveragePrice,
                                PurchaseQty = o.Qty,
                                Qty = x.Qty,
                                RetailAveragePrice1 = x.RetailAveragePrice1,
                                RetailAveragePrice2 = x.RetailAveragePrice2,
                                Amount = (o.PurchaseAgio * o.PurchasePrice) * o.Qty,
                                RetailAveragePrice3 = x.RetailAveragePrice3,
                                SellAmount = x.SellAmount,
                                TradeAveragePrice = x.TradeAveragePrice,
                                RetailPrice = item != null ? GetRetailPrice(o.RetailPriceIndex, item) : decimal.Zero
                            });
                        });
                    }
                });
                // The template path comes from the StockOrder report settings and is checked
                // before any report is built.
                var source_ = Limit.Com.Setting.ReportPath.StockOrder.Path;
                if (!System.IO.File.Exists(source_))
                {
                    // Without a template, the grid view itself is printed on the report printer,
                    // and the collected records are not used.
                    PrintGrid(gridView1, "进货单列表", Limit.Com.Setting.Printer.ReportPrinter);
                    return;
                }
                // Everything inside the try block, including reading the template and the header
                // values, is handled by the single catch below.
                try
                {
                    var report = DevExpress.XtraReports.UI.XtraReport.FromFile(source_, true);
                    // Header values are read straight from the page's editors. Numeric fields are
                    // converted from their Text with getValue<decimal>.
                    var x = new TorsaZo.Input.StockOrder()
                    {
                        OrderInfo = new TorsaZo.Data.StockOrderInfo()
                        {
                            Code = _CreateStockOrder.Order.Code,
                            Agent = AgentId.Text,
                            Company = Pellelor.Limit.Com.Setting.ReportPath.StockOrder.Title,
                            CompanyImage = Pellelor.Limit.Com.User.MerchantLogo,
                            Date = _CreateStockOrder.Order.Date.Value.ToString("yyyy/MM/dd"),
                            Department = DepartmentId.Text,
                            Remark = Remark.Text,
                            Subject = SubjectId.Text,
                            UpDealer = UpDealerId.Text,
                            Preferential = Preferential.Text.getValue<decimal>(),
                            PayableAmount = PayableAmount.Text.getValue<decimal>(),
                            Payment = Payment.Text.getValue<decimal>(),
                            Settlement = Freightage.Text,
                            Advance = Advance.Text.getValue<decimal>()
                        },
                        SourceList = productcode
                    };
                    report.DataSource = x;
                    report.PrinterName = Limit.Com.Setting.Printer.ServicePrinter;
                    // Page size and margins come from the same StockOrder settings.
                    // PaperKind.Custom is passed to the print helper together with these explicit
                    // dimensions.
                    report.PageSize = new System.Drawing.Size(Limit.Com.Setting.ReportPath.StockOrder.Width, Limit.Com.Setting.ReportPath.StockOrder.Height);
                    report.Margins = new Margins(Limit.Com.Setting.ReportPath.StockOrder.Left, Limit.Com.Setting.ReportPath.StockOrder.Right, Limit.Com.Setting.ReportPath.StockOrder.Top, Limit.Com.Setting.ReportPath.StockOrder.Bottom);
                    new PellelorPrintHelper().PrintPreview(report, PaperKind.Custom, Limit.Com.Setting.ReportPath.StockOrder.PrintCopies);
                }
                catch (Exception ex)
                {
                    // The exception is rethrown only when HandleException returns true; otherwise
                    // it goes no further than here.
                    if (PellelorExceptionHelper.HandleException(ex)) throw;
                }
            }
            else
            {
                ShowMessage("当前单据进货数量必须大于零!", MessageBoxIcon.Asterisk);
            }
        }
        private void bitInvalid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closing the editor and updating the row commits any cell edit still in progress
            // before the order is cancelled.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Cancellation only applies when the page was opened from a stock order; for any other
            // source type the click does nothing.
            if (_CreateStockOrder.Order.SourceOrderType == PellelorOrderType.Stock)
            {
                if (!this.ShowQuestionMessage("单据取消后将无法恢复，是否确定取消单据?"))
                    return;
                if (Date.EditValue == null)
                {
                    ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                    return;
                }
                // The request targets the source order's id, carries the timestamp saved with that
                // order, and sets the state to Deleted.
                var invalidOrder = new InvalidOrder()
                {
                    Id = _CreateStockOrder.Order.SourceOrderId,
                    TimeStamp = _CreateStockOrder.SourceOrderTimeStamp,
                    State = PellelorOrderState.Deleted
                };
                PellelorResponse response = new Pellelor.Db.Data.StockOrder().InvalidPurchaseSellOrder(invalidOrder, true);
                // On failure the service message is shown and the page is left untouched.
                if (!response.Succeed)
                {
                    response.showMessage(icon: MessageBoxIcon.Asterisk);
                    return;
                }
                // After success, the order's tile is removed, the page is reset to defaults, and a
                // new order code is fetched.
                TileControl1.DeleteItem(invalidOrder.Id);
                SetDefault();
                GetCode();
            }
        }
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // An average summary with no value, such as on an empty grid, is shown as zero instead
            // of blank.
            if (e.Column.SummaryItem.SummaryType == SummaryItemType.Average && e.Column.SummaryItem.SummaryValue == null)
            {
                e.Info.DisplayText = "平均值:0.00";
            }
            // The PurchaseQty sum gates both print buttons, and each button also needs its own
            // permission flag. A sum of 0 disables both buttons whatever the permissions are.
            if (e.Column.SummaryItem.SummaryType == SummaryItemType.Sum && e.Column.FieldName.Equals("PurchaseQty"))
            {
                bitPrint.Enabled = e.Column.SummaryItem.SummaryValue.getValue<int>() > 0 && Limit.Com.Limit.Stock.Print.AllowPrint;

                menuPrint.Enabled = e.Column.SummaryItem.SummaryValue.getValue<int>() > 0 && Limit.Com.Limit.Stock.Print.AllowPrintCode;
            }
        }
        private void menuPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            var source = (gridControl1.DataSource as BindingList<Pellelor.Db.Model.View.StockOrderProductListInfo>);
            List<ProductCode> productcode = new List<ProductCode>();
            if (source != null && source.Any())
            {
                // Here one row with a positive PurchaseQty is enough, whereas Print checks the
                // total across all rows.
                if (!source.ToList().Where(x=> x.PurchaseQty > 0).Any())
                {
                    ShowMessage("当前单据的进货数量为零，无法打印商品条码!",MessageBoxIcon.Asterisk);
                    return;
                }
                source.ToList().ForEach(x =>
                {
                    if (x.OrderList.Where(a => a.Qty > 0) != null)
                    {
                        if (x.OrderList.Where(a => a.Qty > 0).Any())
                        {
                            x.OrderList.Where(a => a.Qty > 0).ToList().ForEach(aa =>
                           {
                               // The lookup is the same as in Print. Retail price, trade agio and
                               // trade price all become zero when no price entry matches.
                               var item = x.PriceList.ToList().Find(b => b.ProductId == aa.ProductId && aa.ProductSpecsId == b.ProductSpecsId);
                               productcode.Add(new ProductCode()
                               {
                                   Company = Pellelor.Limit.Com.User.Company, No = x.No, Band = x.Band,
                                   Commodity = x.Commodity,
                                   Grade = x.Grade, Materials = x.Materials, Measure = x.Measure,
                                   Production = x.Production,
                                   Model = aa.Model,
                                   Specs = aa.Specs, Qty = aa.Qty, RetailAgio = aa.RetailAgio, Code = aa.ProductCode,
                                   RetailPrice = item != null ? GetRetailPrice(aa.RetailPriceIndex, item) : 0,
                                   TradeAgio = item != null ? item.TradeAgio : 0, TradePrice = item != null ? item.TradePrice : 0
                               });
                           });
                        }
                    }
                });
                // Rows can pass the PurchaseQty check while having no order entry with Qty above
                // zero. In that case no labels are built and nothing is printed or shown.
                if (productcode != null && productcode.Any())
                {
                    var source_ = Limit.Com.Setting.ReportPath.ProductCode.Path;
                    // Unlike Print, there is no grid fallback here, so a missing label template
                    // stops the job with a message.
                    if (!System.IO.File.Exists(source_))
                    {
                        ShowMessage("报表模板文件不存在,打印无法继续!", MessageBoxIcon.Asterisk);
                        return;
                    }
                    try
                    {
                        var report = DevExpress.XtraReports.UI.XtraReport.FromFile(source_, true);
                        report.DataSource = productcode;

                        // The null-conditional makes the printer name null when no printer
                        // settings object exists.
                        report.PrinterName = Limit.Com.Setting.Printer?.ProductCodePrinter;
                        report.PageSize = new System.Drawing.Size(Limit.Com.Setting.ReportPath.ProductCode.Width, Limit.Com.Setting.ReportPath.ProductCode.Height);
                        report.Margins = new Margins(Limit.Com.Setting.ReportPath.ProductCode.Left, Limit.Com.Setting.ReportPath.ProductCode.Right, Limit.Com.Setting.ReportPath.ProductCode.Top, Limit.Com.Setting.ReportPath.ProductCode.Bottom);
                        // The extra title argument is passed to the print helper alongside the
                        // copy count from the ProductCode settings.
                        new PellelorPrintHelper().PrintPreview(report, PaperKind.Custom, Limit.Com.Setting.ReportPath.ProductCode.PrintCopies,"商品条码");
                    }
                    catch (Exception ex)
                    {
                        if (PellelorExceptionHelper.HandleException(ex)) throw;
                    }
                }
            }
        }
        private void menuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid as it is displayed, headed with the user's company name. The Excel
            // handler below differs only in the format.
            ExpExportGrid(gridView1, Limit.Com.User.Company, "进货单列表", PellelorExportExt.Pdf);
        }
        private void menuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "进货单列表", PellelorExportExt.Xls);
        }
        private void LoadData()
        {
            PellelorResponse response = new Pellelor.Db.Data.StockOrder().QueryBatch(true);
            // A not-found message counts as an empty result rather than an error, so execution
            // goes on to deserialization.
            if (!response.Succeed && !response.Message.Contains("数据不存在"))
            {
                response.showMessage(icon: MessageBoxIcon.Asterisk);
                return;
            }
            var source = response.Value.deserializeObject<StockBatch>();
            // Once this line runs, _Batch is never null: a missing or empty result becomes a new
            // StockBatch. On any other error the early return leaves _Batch unchanged.
            _Batch = source != null ? source : new StockBatch();
        }
    }
}
