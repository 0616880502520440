/*
 * Validates, saves and prints a wholesale trade order whose lines live in gridControl1 as a
 * BindingList<TradeOrderListInfo> and whose header lives in _Order. Save checks the header
 * controls, the date, the payment, the line quantities and the discount limit, and asks for
 * confirmation. It then fills the totals in _Order and passes it to TradeOrder.CreateOrder. A
 * stock notice from that call opens a shortage dialog that can trim quantities, while success
 * writes the cache and resets the page. Printing goes through SaveCache first and then builds the
 * report from the cache it just wrote.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Extensions;
using Pellelor.Db.Model.View;
using Pellelor.Controls.PellelorControls.Pages;
using DevExpress.XtraGrid.Views.Base;
using Pellelor.Enums;
using Pellelor.Interface;
using System.IO;
using TorsaZo.Data;
using TorsaZo.Input;
using Pellelor.Limit;
using Pellelor.Helper;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using Pellelor.Db.Utils;
using System.ComponentModel;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using TorsaZo.Base;
using System.Windows;
using Pellelor.Model;
using Pellelor.Business.Common;

namespace Pellelor.Business.Sale
{
    /// <summary>
    /// 批发单
    /// </summary>        
    public partial class TradePage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// The action is stored on _Order.SourceOrderAction for CreateOrder and, when it is End,
        /// also removes the tile. The message is the confirmation question, asked only after every
        /// check passes.
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            // Commits the cell being edited, so the sums below include the user's last entry.
            gridView1.CloseEditor(); gridView1.UpdateCurrentRow();

            // When InvalidInput returns false, the save stops. The subject control joins the
            // required list only when a payment has been entered.
            List<Control> o = new List<Control>() { DownDealerId, SendDepartmentId, ReceiveDepartmentId, SaleType, AgentId, SalerId, SystemDeliveryTypeId };
            if (_Order.Order.Payment > 0) o.Add(SubjectId);
            if (!InvalidInput(o)) return;
            if (!_Order.Order.Date.HasValue)
            {
                ShowMessage("请输入单据日期!", MessageBoxIcon.Information);
                return;
            }
            // Only the date part is compared, so any time on either value is ignored. A different
            // day needs the user's confirmation.
            if (_Order.Order.Date.Value.Date != Com.Date.Date)
            {
                if (!ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？")) return;
            }
            // A chosen subject with zero payment is rejected, and focus moves to the payment
            // editor.
            if (_Order.Order.SubjectId > 0 && _Order.Order.Payment == 0)
            {
                ShowMessage("实收金额不能为零!", MessageBoxIcon.Information);
                Payment.Focus();
                return;
            }
            // With no grid source or no rows, everything below is skipped and nothing is saved or
            // reported.
            var s = gridControl1.DataSource as BindingList<TradeOrderListInfo>;
            if (s != null && s.Any())
            {
                // A single line whose shipped quantity exceeds its ordered quantity blocks the
                // whole save.
                if (s.ToList().Find(x => x.Qty > x.OrderQty) != null)
                {
                    ShowMessage("当前单据存在实发数量大于订货数量的商品，请检查修正!", MessageBoxIcon.Information);
                    return;
                }
                int yqty;
                try
                {
                    yqty = s.Sum(x => x.Qty);
                }
                catch (Exception ex)
                {
                    // When HandleException returns true the exception is rethrown; otherwise the
                    // save is silently abandoned.
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.数据处理, "")) { throw; }
                    return;
                }
                if (yqty <= 0)
                {
                    ShowMessage("当前单据实发总数量不能为0!", MessageBoxIcon.Information);
                    return;
                }
                // Each limit covers the whole order: maxDiscount is the most discount the user may give, and
                // givenDiscount is the discount already given (list amount minus discounted amount, plus the
                // order-level preferential). For example, with an amount of 1000 and a 20% limit,
                // maxDiscount is 200. Line discounts of 150 plus a preferential of 60 give 210, so the order
                // is rejected. A boss user gets a 100% limit.
                var maxDiscount = s.Sum(x => x.Amount) * ((Com.User.IsBoss ? 100 : Com.Limit.TradeOrder.MaxPreferentialPercent) * 0.01m);
                var givenDiscount = s.Sum(x => x.Amount) - s.Sum(x => x.AgioAmount) + _Order.Order.Preferential;
                if ((maxDiscount - givenDiscount) < 0)
                {
                    ShowMessage("当前单据优惠金额与调整折扣所产生的优惠金额之和不能大于最大优惠金额!", MessageBoxIcon.Information);
                    return;
                }
                if (!ShowQuestionMessage(message)) return;
                // Copies each line's current Agio into TradeAgio before the lines are cast into
                // stored order lines.
                s.ToList().ForEach(x => { x.TradeAgio = x.Agio; });
                // The order amount is the discounted line total rounded to 2 places away from
                // zero, so 10.005 becomes 10.01.
                var jf = decimal.Round(s.Sum(x => x.AgioAmount), 2, MidpointRounding.AwayFromZero);
                _Order.Order.Qty = yqty;
                _Order.Order.Amount = jf;
                // Only lines with a positive quantity are stored, and zero-quantity lines are
                // dropped from the saved order.
                _Order.OrderList = new BindingList<TradeOrderList>(s.Where(x => x.Qty > 0).castTo<TradeOrderList>().ToList());
                // Without a source sale order (SaleOrderId 0), the ordered quantity is cleared on
                // every stored line.
                if (_Order.Order.SaleOrderId == 0) _Order.OrderList.ToList().ForEach(x => { x.OrderQty = 0; });
                _Order.SourceOrderAction = action;
                // Balance is Amount − Payment − Preferential − Advance, rounded to 2 places. For
                // example, 1000 − 600 − 50 − 400 = −50, and a negative balance needs confirmation
                // below.
                _Order.Order.Balance = decimal.Round(decimal.Subtract(decimal.Subtract(decimal.Subtract(_Order.Order.Amount, _Order.Order.Payment), _Order.Order.Preferential), _Order.Order.Advance), 2, MidpointRounding.AwayFromZero);
                _Order.Order.Agent = AgentId.Text;
                if (_Order.Order.Balance < 0 && !ShowQuestionMessage("当前单据实收金额与已收订金之和大于应收金额，是否继续当前操作?"))
                {
                    return;
                }
                // With the Notice code, a failed result carries a JSON list of out-of-stock
                // entries in rt.Value. Any other failure code only shows its message.
                var rt = new Pellelor.Db.Data.TradeOrder().CreateOrder(_Order, true);
                if (!rt.Succeed)
                {                   
                    if (rt.Code == PellelorWebError.Notice)
                    {
                        if (!ShowQuestionMessage(rt.Message +  "是否查看缺货信息?")) return;

                        List<OutOfStockInfo> qtylist = rt.Value.deserializeObject<List<OutOfStockInfo>>();
                        if (qtylist != null)
                        {
                            try
                            {
                                // Pairs each grid line with the shortage entry of the same
                                // ProductCodeId, so the dialog shows the line details next to the
                                // missing quantity.
                                var list = (from a in s from b in qtylist select new { a, b }).Where(a => a.a.ProductCodeId == a.b.ProductCodeId).Select(a => new { a.a.No, a.a.Band, a.a.Commodity, a.a.Specs, a.a.Model, a.a.OrderQty, a.a.Qty, a.b.OutOfStockQty, a.a.TradePrice, a.a.TradeAgio }).ToList();
                                using (QtyView f = new QtyView("缺货信息", list))
                                {
                                    if (f.ShowDialog() == DialogResult.OK)
                                    {
                                        foreach (var item in qtylist)
                                        {
                                            var a = s.ToList().Find(x => x.ProductCodeId == item.ProductCodeId);
                                            if (a != null)
                                            {
                                                // On OK, each matched line's quantity becomes the
                                                // entry's Qty minus OutOfStockQty; 10 requested with
                                                // 3 short gives 7. The order is not resaved here, so
                                                // the user must save again.
                                                a.Qty = item.Qty - item.OutOfStockQty;
                                            }
                                        }
                                        gridView1.RefreshData();
                                        CalcAmount();
                                    }
                                    qtylist = null;
                                }
                            }
                            catch (Exception ex)
                            {
                                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.界面操作, "")) { throw; }
                                return;
                            }
                        }
                    }
                    else
                    {   
                        rt.showMessage(MessageBoxIcon.Information);
                    }
                    return;
                }
                // On success rt.Value is a JSON dictionary. Its "isend" flag, or the End action,
                // removes the tile keyed by the source SaleOrderId.
                if (Convert.ToBoolean(rt.Value.deserializeObject<Dictionary<string, string>>()["isend"]) ||
                    action == PellelorOrderAction.End)
                {
                    TileControl1.DeleteItem(_Order.Order.SaleOrderId);
                }
                // The cache is written before SetDefault, because SaveCache reads the control
                // texts and _Order.Order.Date that the reset would change.
                SaveCache(s);
                SetDefault();
                SetControlReadOnly();
            }
        }

        /// <summary>
        /// Sets the shipped quantity equal to the ordered quantity on each selected row after
        /// confirmation; the question wording depends on whether a source sale order exists.
        /// </summary>
        private void bitFull_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor(); gridView1.UpdateCurrentRow();
            var o = gridControl1.DataSource as BindingList<TradeOrderListInfo>;
            if (o != null && o.Any())
            {
                if (gridView1.SelectedRowsCount == 0) ShowMessage("请选择您要进行满量的商品!", MessageBoxIcon.Information);
                if (gridView1.SelectedRowsCount > 0)
                {
                    if (!ShowQuestionMessage(_Order.Order.SaleOrderId > 0 ? "所选商品将按单据数量满额出库，是否确定继续执行满量操作?" : "所选商品将按库存数量满额出库，是否确定继续执行满量操作?")) return;
                    foreach (int rowHandle in gridView1.GetSelectedRows())
                    {
                        var lt = gridView1.GetRow(rowHandle) as TradeOrderListInfo;
                        if (lt != null) lt.Qty = lt.OrderQty;
                    }
                }
            }
            // Totals are recalculated even when no rows were selected or changed.
            CalcAmount();
        }

        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.Made, "制单后数据将无法恢复，是否确定执行?");
        }

        private void bitMadeAndEnd_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.End, "制单完结后数据将无法恢复，是否确定执行?");
        }

        /// <summary>
        /// Limits the entered preferential to the discount still allowed. For example, amount 1000
        /// at a 20% limit gives a = 200; line discounts of 150 give b = 50, so entering 80 shows a
        /// message and resets the value to 50.
        /// </summary>
        private void Preferential_TextChanged(object sender, EventArgs e)
        {
            var source = gridControl1.DataSource as BindingList<TradeOrderListInfo>;
            if (Preferential.EditValue != null && Preferential.EditValue.ToString() != "")
            {
                var a = source?.Sum(x => x.Amount) * ((Com.User.IsBoss ? 100 : Com.Limit.TradeOrder.MaxPreferentialPercent) * 0.01m);
                var b = (source?.Sum(x => x.Amount) - source?.Sum(x => x.AgioAmount));
                // The absolute value is compared, so a negative entry is checked against the same
                // cap. With no grid source, a − b is null, the comparison is false and nothing is
                // capped.
                var dc = Math.Abs(Convert.ToDecimal(Preferential.EditValue));
                if (dc > a - b)
                {
                    ShowMessage("优惠金额不能大于最大优惠金额!", MessageBoxIcon.Information);
                    Preferential.EditValue = a - b;
                    return;
                }
            }
            // Payable amount is the order amount minus the preferential held in _Order.Order.
            PayableAmount.EditValue = _Order.Order.Amount - _Order.Order.Preferential;
        }

        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Com.User.Company, "批发单列表", PellelorExportExt.Xls);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Com.User.Company, "批发单列表", PellelorExportExt.Pdf);
        }

        /// <summary>
        /// Loads the encrypted cache file, or starts a new cache when that returns null. It
        /// replaces only the TradeOrder section, keeping other sections, and writes the file back.
        /// Returns null without writing when the order date is missing.
        /// </summary>
        private PellelorCache SaveCache(BindingList<TradeOrderListInfo> source)
        {
            if (!_Order.Order.Date.HasValue)
            {
                ShowMessage("请输入单据日期!", MessageBoxIcon.Information);
                return null;
            }
            PellelorCache obj = new PellelorSerializeHelper().JsonDeserialize<PellelorCache>(Com.User.CachePath, PellelorEncryptType.PellelorSecurity) ?? new PellelorCache();
            // With no lines, the cache is rewritten without touching its TradeOrder section, so an
            // earlier trade order stays in it.
            if (source != null && source.Any())
            {
                obj.TradeOrder = new PellelorTradeOrder
                {
                    OrderInfo = new TorsaZo.Data.TradeOrderInfo()
                    {
                        Code = _Order.Order.Code,
                        Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                        Company = Com.User.Company,
                        Agent = AgentId.Text,
                        Delivery = SystemDeliveryTypeId.Text,
                        DownDealer = DownDealerId.Text,
                        Payment = Payment.Text.getValue<decimal>(),
                        Preferential = Preferential.Text.getValue<decimal>(),
                        ReceiveDepartment = ReceiveDepartmentId.Text,
                        SendDepartment = SendDepartmentId.Text,
                        Remark = Remark.Text,
                        Saler = SalerId.Text,
                        Subject = SubjectId.Text,
                    },
                    SourceList = source.Where(x => x.Qty > 0).castTo<TradeProductInfo>().ToList()
                };
            }
            new PellelorSerializeHelper().JsonSerialize(obj, Com.User.CachePath, PellelorEncryptType.PellelorSecurity);
            return obj;
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="dataSource">与报表绑定的数据</param>
        private void Print(TorsaZo.Input.TradeOrder dataSource)
        {
            // Page size, margins, copies and title come from the TradeOrder report settings.
            var r = Com.Setting.ReportPath.TradeOrder;

            var p = r.Path;
            // If the report layout file is absent, the grid is printed on the service printer
            // instead.
            if (!File.Exists(p))
            {
                PrintGrid(gridView1, "批发单列表", Com.Setting.Printer.ServicePrinter);
                return;
            }
            var h = XtraReport.FromFile(p, true);
            dataSource.OrderInfo.Company = Com.Setting.ReportPath.TradeOrder.Title;
            dataSource.OrderInfo.CompanyImage = Com.User.MerchantLogo;
            // The report receives at most the first 1000 lines.
            if (dataSource.SourceList.Count > 1000)
            {
                dataSource.SourceList = dataSource.SourceList.Take(1000).ToList();
            }
            // Size and margins come straight from the settings and are paired with
            // PaperKind.Custom in the preview call below.
            h.DataSource = dataSource; h.PrinterName = Com.Setting.Printer.ServicePrinter; h.PageSize = new System.Drawing.Size(r.Width, r.Height); h.Margins = new Margins(r.Left, r.Right, r.Top, r.Bottom);
            new PellelorPrintHelper().PrintPreview(h, PaperKind.Custom, r.PrintCopies);
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor(); gridView1.UpdateCurrentRow();
            var o = gridControl1.DataSource as BindingList<TradeOrderListInfo>;
            if (o != null && o.Any())
            {
                if (o.Where(x => x.Qty > 0) != null)
                {
                    // Printing needs at least one line with a positive quantity; otherwise the
                    // no-quantity message is shown.
                    if (o.Where(x => x.Qty > 0).Any())
                    {
                        // The print data is read back from the cache just saved, so it holds only
                        // positive-quantity lines; a null cache (no date) stops printing.
                        var cache = SaveCache(o);
                        if (cache == null) return;
                        var td = new TorsaZo.Input.TradeOrder();
                        // copyTo fills the report input from the cached order; if the cache has no
                        // trade order section, an empty input is printed.
                        if (cache.TradeOrder != null) cache.TradeOrder.copyTo(td);
                        Print(td);
                        return;
                    }
                }
                ShowMessage("暂无实发数量大于0的商品，无法打印!", MessageBoxIcon.Information);
                return;
            }
            ShowMessage("暂无打印内容!", MessageBoxIcon.Information);
        }
    }
}
