/*
 * Drives the stock-order page's editing logic: button availability follows the grid row count and
 * the user's stock permissions, and clicking a draft tile loads that draft's order, product rows,
 * price list and per-spec lines into the page. Each product row's quantities, amounts and average
 * prices are summed from its per-spec lines by UpdateCurrentRow. CalcAmount then rolls the bound
 * rows into the order amount and a prorated advance. Agent and subject editors share one pattern:
 * a dialog on request, or an autofill lookup that takes a single match directly and opens a picker
 * for several. Freight settlements and batch settings are kept in the page's _BusinessList and
 * _Batch fields.
 */
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier
{
    public partial class StockOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// 进货列表数据发生改变
        /// 1.进货列表状态发生改变
        /// 2.进货列表行数发生改变
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // 进货列表有数据并且权限允许
            bitNew.Enabled = Limit.Com.Limit.Stock.Edit.Created && this.gridView1.RowCount > 0;

            // 进货订单有数据并且权限允许
            bitMade.Enabled = Limit.Com.Limit.Stock.Edit.Made && this.gridView1.RowCount > 0;

            /// 进货订单有数据并且作废权限允许
            /// 并且订单是来源于单位
            bitInvalid.Enabled = Limit.Com.Limit.Stock.Edit.Cancel && this.gridView1.RowCount > 0 && this._CreateStockOrder?.Order?.SourceOrderType == PellelorOrderType.Unit;

            /// 打印状态
            bitPrint.Enabled = Limit.Com.Limit.Stock.Print.AllowPrint && this.gridView1.RowCount > 0;

            // Export menus depend only on the export permission, so they stay enabled even when
            // the grid is empty.
            menuOutExcel.Enabled = Limit.Com.Limit.Stock.Print.AllowExport;
            menuOutPdf.Enabled = Limit.Com.Limit.Stock.Print.AllowExport;

            // 本订单权限允许
            bitBalance.Enabled = Limit.Com.Limit.Stock.ShowDealerBalance && this.gridView1.RowCount > 0;
            // Batch pricing and bitFull also need at least one selected row, and neither checks a
            // permission.
            bitBatchSetPrice.Enabled = gridView1.RowCount > 0 && gridView1.SelectedRowsCount > 0;  // 批量设置零售价格

            bitFull.Enabled = this.gridView1.RowCount > 0 && this.gridView1.SelectedRowsCount > 0;
            bitMadeAndEnd.Enabled = Limit.Com.Limit.Stock.Edit.Created && this.gridView1.RowCount > 0;
            bitSellAmount.Enabled = gridView1.RowCount > 0;
            bitEditQty.Enabled = gridView1.RowCount > 0;
            // Like bitInvalid, ending is offered only when the loaded order came from a unit
            // order, but it is gated by the create permission instead of the cancel permission.
            bitEnd.Enabled = Limit.Com.Limit.Stock.Edit.Created && this.gridView1.RowCount > 0 && this._CreateStockOrder?.Order?.SourceOrderType == PellelorOrderType.Unit;
        }

        private void TileControl1_OnItemClick(object sender, Pellelor.PellelorEventArgs.TileItemClickEventArgs e)
        {
            // Commits any cell still being edited so the current row holds its typed value before
            // the loaded order is compared or replaced.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            if (e.Value is StockOrderDraft currentRow)
            {
                // Clicking the draft that is already loaded does nothing.
                if (this._CreateStockOrder.Order.SourceOrderId == currentRow.Id)
                    return;
                BindingList<StockOrderProductListInfo> datasource = this.gridControl1.DataSource as BindingList<StockOrderProductListInfo>;
                // Confirmation is asked only when a draft-sourced order is loaded and the grid has
                // rows; otherwise the new draft replaces the page without a prompt.
                if (_CreateStockOrder.Order.SourceOrderId > 0 && datasource != null)
                {
                    if (datasource.Any())
                    {
                        if (!this.ShowQuestionMessage("打开进货订单会造成当前修改数据丢失,是否继续打开?"))
                        {
                            return;
                        }
                    }
                }
                // A failed open shows its message and removes the tile, so a draft that can no
                // longer be opened disappears from the list.
                var response = new Pellelor.Db.Data.StockOrder().OpenDataSource(currentRow.Id, currentRow.OrderType, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    this.TileControl1.DeleteItem(currentRow.Id);
                    return;
                }
                // The reply is read as a list by position: order header, product rows, price
                // entries, then per-spec order lines; each element is deserialized again into its
                // own type.
                var dos = response.Value.deserializeObject<List<object>>();
                if (dos != null && dos.Any())
                {
                    // Discount entry is enabled only for dealer drafts.
                    Preferential.Enabled = currentRow.OrderType == PellelorOrderType.Dealer;
                    var order = dos[0].deserializeObject<StockOrderInfo>();
                    var productList = dos[1].deserializeObject<BindingList<StockOrderProductListInfo>>();
                    var priceList = dos[2].deserializeObject<List<StockOrderPriceInfo>>();
                    var orderList = dos[3].deserializeObject<List<StockOrderListInfo>>();
                    // Loading proceeds only when the header is present and all three lists are
                    // non-empty; anything else is reported as already handled by someone else and
                    // the tile is removed.
                    if (order != null && productList != null && productList.Any() && priceList != null && priceList.Any() && orderList != null && orderList.Any())
                    {
                        this.SetDefault();/// 清除
                        order.copyTo(this._CreateStockOrder.Order);
                        // The page uses the current working date rather than the draft's date,
                        // while the draft's source timestamp is kept on the order being created.
                        this._CreateStockOrder.Order.Date = Limit.Com.Date;
                        this._CreateStockOrder.SourceOrderTimeStamp = order.SourceOrderTimeStamp;
                        this.UpDealerId.Text = order.UpDealer;
                        this.DepartmentId.Text = order.Department;
                        this.Remark.Text = order.Remark;
                        this.GetCode();
                        foreach (var row in productList)
                        {
                            // Each product row receives only the order lines whose ProductId
                            // matches it.
                            var orderLists = orderList.Where(x => x.ProductId == row.ProductId).ToList();
                            row.OrderList = new BindingList<StockOrderListInfo>(orderLists);
                            // The order's whole SourceOrderPayment is spread over this product's
                            // source quantity: for example 90.00 over lines totalling 30 gives
                            // 3.00 per unit.
                            row.SourceOrderPayment = Math.Round(order.SourceOrderPayment / orderLists.Sum(x => x.SourceOrderQty), 2, MidpointRounding.AwayFromZero);
                            var prices = priceList.Where(x => x.ProductId == row.ProductId).Distinct().ToList();
                            row.PriceList = new BindingList<StockOrderPriceInfo>(prices);
                            // Fills the row's quantities, amounts and price averages from the
                            // lines and prices just attached.
                            this.UpdateCurrentRow(row);
                        }
                        // The old bound list is emptied before the grid is pointed at the loaded
                        // rows.
                        datasource?.Clear();
                        this.gridControl1.DataSource = productList;
                        // The rows above were summed while the old list was still bound, so the
                        // order totals and advance are worked out again from the new one.
                        this.CalcAmount();
                        // 应付金额 is the order amount less its discount, as for an order opened from its query.
                        this.PayableAmount.EditValue = this._CreateStockOrder.Order.Amount - this._CreateStockOrder.Order.Preferential;
                        return;
                    }
                    this.ShowMessage("该单据已经被他人处理！");
                    this.TileControl1.DeleteItem(currentRow.Id);
                }
            }
        }

        /// <summary>
        /// 更新选中行
        /// </summary>
        /// <param name="currentRow"></param>
        private void UpdateCurrentRow(StockOrderProductListInfo currentRow)
        {
            // PurchaseQty counts what is being received and Qty what the source order asked for;
            // both are sums over the row's per-spec lines.
            currentRow.PurchaseQty = currentRow.OrderList.Sum(x => x.Qty);// 当前行进货总数量
            currentRow.Qty = currentRow.OrderList.Sum(x => x.SourceOrderQty);// 当前行订单总数量
            foreach (var item in currentRow.OrderList)
            {
                // A line with no price entry for its spec keeps its previous RetailPrice.
                var price = currentRow.PriceList.ToList().Find(x => x.ProductSpecsId == item.ProductSpecsId);
                if (price != null)
                {
                    // GetRetailPrice picks one of the three retail prices by the line's
                    // RetailPriceIndex, or 0 for any other index.
                    item.RetailPrice = GetRetailPrice(item.RetailPriceIndex, price);
                }
                // OrderQty is reset to the source quantity each time the row is recomputed.
                item.OrderQty = item.SourceOrderQty;
            }
            // Each line is rounded to two places before summing, so the row amount is a sum of
            // rounded line amounts.
            currentRow.Amount = currentRow.OrderList.Sum(x => Math.Round(x.PurchasePrice * x.Qty * x.PurchaseAgio, 2, MidpointRounding.AwayFromZero));//进货金额
            currentRow.SellAmount = currentRow.OrderList.Sum(x => Math.Round(x.RetailAgio * x.RetailPrice * x.Qty, 2, MidpointRounding.AwayFromZero));//销售金额
            // Each line's share of the average is rounded on its own; lines of 1 at 10.00 and 2 at
            // 20.00 give PurchaseQty 3 and 3.33 + 13.33 = 16.66, not 16.67. A zero PurchaseQty
            // divides by 1 instead, giving the plain sum.
            currentRow.PurchaseAveragePrice = currentRow.OrderList.Sum(x => Math.Round((x.PurchasePrice * x.PurchaseAgio * x.Qty) / (currentRow.PurchaseQty == 0 ? 1 : currentRow.PurchaseQty), 2, MidpointRounding.AwayFromZero));//进货均价
            // Retail and trade averages are plain means over the row's price entries, not weighted
            // by quantity.
            currentRow.RetailAveragePrice1 = Math.Round(currentRow.PriceList.Average(x => x.RetailPrice1), 2, MidpointRounding.AwayFromZero);//零售价1均价
            currentRow.RetailAveragePrice2 = Math.Round(currentRow.PriceList.Average(x => x.RetailPrice2), 2, MidpointRounding.AwayFromZero);//零售价2均价
            currentRow.RetailAveragePrice3 = Math.Round(currentRow.PriceList.Average(x => x.RetailPrice3), 2, MidpointRounding.AwayFromZero);//零售价3均价
            currentRow.TradeAveragePrice = Math.Round(currentRow.PriceList.Average(x => x.TradePrice), 2, MidpointRounding.AwayFromZero);//批发价均价
            // Order totals are recomputed after each row of the bound list, so they are correct
            // once its last row is processed.
            CalcAmount();
        }

        /// <summary>
        /// 计算总金额
        /// </summary>
        private void CalcAmount()
        {
            // Pending edits are committed first so the sums see the value being typed; with no
            // rows bound, the order amount and advance keep their previous values.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            if (this.gridControl1.DataSource is BindingList<StockOrderProductListInfo> datasource && datasource.Any())
            {
                var amount = datasource.Sum(x => x.Amount);
                this._CreateStockOrder.Order.Amount = amount;
                var purchaseQty = datasource.Sum(x => x.PurchaseQty);
                var sourceOrderQty = datasource.Sum(x => x.OrderList.Sum(a => a.SourceOrderQty));
                // When Order.Qty equals the total source quantity the advance is the full
                // SourceOrderPayment; otherwise it is prorated by received quantity and capped at
                // that payment. For example a payment of 100.00 over 40 ordered gives 25.00 for 10
                // received, while 50 received gives 125.00, capped to 100.00.
                this._CreateStockOrder.Order.Advance = this._CreateStockOrder.Order.Qty == sourceOrderQty ? this._CreateStockOrder.Order.SourceOrderPayment :
                    Math.Round(this._CreateStockOrder.Order.SourceOrderPayment / sourceOrderQty * purchaseQty, 2, MidpointRounding.AwayFromZero) > this._CreateStockOrder.Order.SourceOrderPayment ? this._CreateStockOrder.Order.SourceOrderPayment : Math.Round(this._CreateStockOrder.Order.SourceOrderPayment / sourceOrderQty * purchaseQty, 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Maps a retail price type to the matching price of one price entry; any other type yields
        /// 0.00.
        /// </summary>
        private decimal GetRetailPrice(PellelorRetailPriceType retailType, StockOrderPriceInfo price)
        {
            switch (retailType)
            {
                case PellelorRetailPriceType.Retail1:
                    return price.RetailPrice1;

                case PellelorRetailPriceType.Retail2:
                    return price.RetailPrice2;

                case PellelorRetailPriceType.Retail3:
                    return price.RetailPrice3;

                default:
                    return 0.00m;
            }
        }

        /// <summary>
        /// 经办人创建窗口
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // The dialog shows personnel of the stock-assistant department.
            if (e.Action == PellelorButtonEditAction.SelectDialog)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.StockAssistant);
            }
            else if (e.Action == PellelorButtonEditAction.AutoFill)
            {
                // Autofill searches users by the typed text within the stock-assistant department;
                // a failed query shows its message and cancels the edit.
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.StockAssistant);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var vs = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (vs != null && vs.Any())
                {
                    // One match is taken directly, several open the picker with just those
                    // candidates, and none cancels the edit.
                    if (vs.Count == 1)
                        e.Value = vs[0];
                    else
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.StockAssistant, vs);
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// 创建科目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.SelectDialog)
            {
                // The dialog opens with the current subject preselected, or none when no subject
                // is chosen.
                e.Form = new SelectSubject("选择科目", PellelorSubjectType.PurchaseSubject, this.SubjectId.Value == null ? null : this.SubjectId.Value as SubjectSelectInfo);
            }
            else if (e.Action == PellelorButtonEditAction.AutoFill)
            {
                // Searches only purchase subjects; results follow the same one, many or none
                // handling as the agent editor.
                var response = new DbCommon().QuerySubjectLike(e.Text, PellelorSubject.GetSubject(PellelorSubjectType.PurchaseSubject));
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var vs = response.Value.deserializeObject<List<SubjectSelectInfo>>();
                if (vs != null && vs.Any())
                {
                    if (vs.Count == 1)
                        e.Value = vs[0];
                    else
                        e.Form = new SelectSubject("选择科目", vs, PellelorSubjectType.PurchaseSubject);
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Only the dialog action is handled, so autofill on this editor produces no value; the
        /// dialog starts from the settlements already entered.
        /// </summary>
        private void Freightage_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.SelectDialog)
            {
                e.Form = new Settlement(PellelorOrganType.Supplier, PellelorSubjectType.Freightage, this._BusinessList);
            }
        }

        private void Freightage_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            // A null, non-list or empty value leaves the stored settlements and text unchanged.
            if (e.Value is List<BusinessListInfo> vs && vs.Any())
            {
                // The page keeps its own copy of the list for reopening the dialog, while the
                // order gets the list cast to BusinessList.
                this._BusinessList = new List<BusinessListInfo>(vs);
                this._CreateStockOrder.BusinessList = vs.castTo<BusinessList>();
                vs.ForEach(x =>
                {
                    // Each settlement is appended to the editor's existing text as a
                    // "company:amount " piece.
                    this.Freightage.Text += x.Company + ":" + x.Amount + " ";
                });
            }
        }

        private void bitBatch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The batch dialog is disposed when the block ends, whichever way it closes.
                using (var form = new StockOrder.BatchSet())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Cancelling, or a result that is not a StockBatch, leaves _Batch
                        // unchanged.
                        if (!(form.Value is StockBatch batch))
                            return;
                        // The chosen settings are copied into the existing _Batch object rather
                        // than replacing it, so any code holding that reference sees the new
                        // values.
                        batch.copyTo(this._Batch);
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // An ObjectDisposedException is ignored; any other exception goes to
                // HandleException as a business error and is rethrown only when that call returns
                // true.
                if (ex.HandleException(PellelorExceptionType.BUSINESS, ""))
                    throw;
            }
        }
    }
}
