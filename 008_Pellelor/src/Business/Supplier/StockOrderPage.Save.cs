/*
 * Handles the editing and save actions of a stock-in order page. It fills selected rows to their
 * source quantities, adds one unit per scanned product code, starts a new order, validates and
 * submits the order, applies the rounding discount, shows the dealer balance and prints. Row
 * totals are rebuilt from each row's OrderList, and the header Amount, Preferential and
 * PayableAmount editors are then refreshed from the grid's BindingList. Save copies the
 * positive-quantity lines and their prices into the shared _CreateStockOrder request and sends it.
 * After a successful save, as after bitNew, the page resets with SetDefault followed by GetCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Pellelor.Controls.PellelorControls.Pages;
using DevExpress.XtraReports.UI;
using Pellelor.Enums;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Data;
using Pellelor.Db.Utils;
using Pellelor.Web;
using Pellelor.Interface;
using Pellelor.Helper;
using Pellelor.Extensions;

namespace Pellelor.Business.Supplier
{
    public partial class StockOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// 按单满量
        /// </summary>
        private void bitFull_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing the editor and then committing the row pushes any half-typed cell into the
            // bound object, so the sums below read current values.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (gridControl1.DataSource as BindingList<StockOrderProductListInfo> is BindingList<StockOrderProductListInfo> orderList && orderList.Any())
            {
                if (gridView1.SelectedRowsCount == 0)
                {
                    this.ShowMessage("请选择您要进行满量的商品!", MessageBoxIcon.Asterisk);
                }
                // Declining the prompt leaves every row unchanged.
                if (gridView1.SelectedRowsCount > 0 && this.ShowQuestionMessage("所选商品将按单据数量满额入库\n是否确定继续操作?"))
                {
                    foreach (int i in gridView1.GetSelectedRows())
                    {
                        StockOrderProductListInfo info = gridView1.GetRow(i) as StockOrderProductListInfo;

                        if (info.OrderList != null)
                        {
                            foreach (var item in info.OrderList)
                            {
                                // Each line is set back to its source order quantity, and its
                                // retail price is re-picked from the price row with the same
                                // ProductSpecsId, using the line's RetailPriceIndex.
                                item.Qty = item.SourceOrderQty;
                                StockOrderPriceInfo price = info.PriceList.ToList().Find(x => x.ProductSpecsId == item.ProductSpecsId);
                                item.RetailPrice = GetRetailPrice(item.RetailPriceIndex, price);
                            }
                        }
                        var qty = (info.OrderList.Sum(x => x.Qty));
                        // The weighted average uses qty and agio, and the divisor falls back to 1
                        // when qty is zero. Example: 2 at 10.00 with agio 1 plus 3 at 12.00 with
                        // agio 0.9 gives (20 + 32.4) / 5 = 10.48.
                        info.PurchaseAveragePrice =
                            Math.Round(info.OrderList.Sum(x => x.PurchasePrice * x.Qty * x.PurchaseAgio) /
                                       (qty == 0 ? 1 : qty), 2, MidpointRounding.AwayFromZero);
                        // Each line is rounded before summing, so Amount can differ by cents from
                        // average price times quantity.
                        info.Amount = info.OrderList.Sum(x => Math.Round(x.PurchasePrice * x.Qty * x.PurchaseAgio, 2, MidpointRounding.AwayFromZero));
                        info.SellAmount = info.OrderList.Sum(x => Math.Round(x.RetailPrice * x.RetailAgio * x.Qty, 2, MidpointRounding.AwayFromZero));

                        // Qty holds the ordered total and PurchaseQty the total taken in; after a
                        // full fill the two are equal.
                        info.Qty = info.OrderList.Sum(x => x.SourceOrderQty);
                        info.PurchaseQty = qty;
                    }
                    var sum = orderList.ToList().Sum(x => x.Amount);
                    Amount.EditValue = sum;
                    // Payable is amount minus discount; the cast expects Preferential.EditValue to
                    // hold a boxed decimal.
                    PayableAmount.EditValue = Convert.ToDecimal(Amount.EditValue) - (decimal)Preferential.EditValue;
                    if (Round.Checked)
                        Preferential.EditValue = Convert.ToDecimal("0." + _CreateStockOrder.Order.Amount.ToString("0.00").Split(".".ToCharArray())[1]);

                    // The grid is redrawn, then CalcAmount recomputes the header totals from the
                    // refreshed rows.
                    gridView1.RefreshData();
                    CalcAmount();
                }
            }
        }

        private void ProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter with a non-blank code does anything.
            if (!string.IsNullOrWhiteSpace(ProductCode.Text))
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gridControl1.DataSource as BindingList<StockOrderProductListInfo> is BindingList<StockOrderProductListInfo> lst && lst.Any())
                    {
                        foreach (var item in lst)
                        {
                            if (item.OrderList != null && item.OrderList.Any())
                            {
                                // The trimmed code must match a line's ProductCode exactly; the
                                // break below stops at the first matching row, so each Enter adds
                                // exactly one unit.
                                var order = item.OrderList.ToList().Find(x => x.ProductCode.Equals(ProductCode.Text.Trim()));
                                if (order != null)
                                {
                                    // The row handle comes from the item's position in the data
                                    // source, and focusing it makes the grid's UpdateCurrentRow
                                    // below act on the changed row.
                                    int backIndex = lst.IndexOf(item);
                                    int rowHandle = gridView1.GetRowHandle(backIndex);
                                    gridView1.FocusedRowHandle = rowHandle;
                                    order.Qty += 1;

                                    // UpdateCurrentRow(item) runs before the header Amount is
                                    // re-summed from every row's Amount.
                                    UpdateCurrentRow(item);

                                    gridView1.UpdateCurrentRow();
                                    Amount.EditValue = lst.Sum(x => x.Amount);
                                    PayableAmount.EditValue = Convert.ToDecimal(Amount.EditValue) - (decimal)Preferential.EditValue;
                                    if (Round.Checked) Preferential.EditValue = Convert.ToDecimal("0." + _CreateStockOrder.Order.Amount.ToString("0.00").Split(".".ToCharArray())[1]);
                                    break;
                                }
                            }
                        }
                    }
                    // The box is cleared and refocused whether or not a match was found, ready for
                    // the next scan.
                    ProductCode.Text = "";
                    ProductCode.Focus();
                }
            }
        }

        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Confirmation is asked only when rows exist or the order already has an id; an empty
            // page resets silently.
            if (gridView1.RowCount > 0 || _CreateStockOrder?.Order?.Id > 0)
            {
                if (!this.ShowQuestionMessage("新建单据后当前编辑数据将会丢失，是否确定需要新建?")) return;
            }
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// Checks run in a fixed order: required controls, date, payment versus method, quantities,
        /// prices, lines, source type, balance. Any failure returns before the request is sent.
        /// </summary>
        private void Save(PellelorOrderAction action)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (!(gridControl1.DataSource as BindingList<StockOrderProductListInfo> is BindingList<StockOrderProductListInfo> orderList)) return;
            if (!orderList.Any()) return;

            var editList = new List<Control>
            {
                UpDealerId,
                DepartmentId,
                PurchaseType,
                AgentId
            };
            // A payment method is required only when a nonzero payment was entered.
            if (_CreateStockOrder.Order.Payment != Decimal.Zero)
                editList.Add(SubjectId);

            // A false result stops the save.
            if (!InvalidInput(editList)) return;

            if (!_CreateStockOrder.Order.Date.HasValue)
            {
                this.ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }

            // Only the date parts are compared, so the time of day never triggers this prompt.
            if (_CreateStockOrder.Order.Date.Value.Date != Pellelor.Limit.Com.Date.Date)
            {
                if (!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？")) { return; }
            }

            // This is the reverse of the rule above: a chosen method with zero payment is
            // rejected, and focus moves to Payment.
            if (SubjectId.Value != null && _CreateStockOrder.Order.Payment == decimal.Zero)
            {
                this.ShowMessage("请确定实付金额是否应为零!\r若是请将支付方式删除，否则请输入实付金额!", MessageBoxIcon.Asterisk);
                Payment.Focus();
                return;
            }

            if (orderList.Sum(x => x.PurchaseQty) <= 0)
            {
                this.ShowMessage("进货数量不能为0!", MessageBoxIcon.Asterisk);
                return;
            }

            // No row may take in more than it ordered.
            if (orderList.ToList().Find(x => x.PurchaseQty > x.Qty) != null)
            {
                this.ShowMessage("当前单据存在进货数量大于订货数量的商品，请检查修正!", MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                _CreateStockOrder.Order.Qty = orderList.Sum(x => x.PurchaseQty);
            }
            catch (Exception ex)
            {
                // HandleException decides the outcome: a true result rethrows, otherwise the save
                // just stops.
                if (ex.HandleException(PellelorExceptionType.Tip)) throw;
                return;
            }

            // Both lists are rebuilt on every attempt, so an earlier rejected save leaves no
            // leftovers in the request.
            _CreateStockOrder.OrderList = new List<StockOrderList>();
            _CreateStockOrder.PriceList = new List<ProductPrice>();

            foreach (var item in orderList)
            {
                // Only lines with a positive quantity are sent, and prices are gathered only for
                // their specs.
                var orderItems = item.OrderList.Where(x => x.Qty > 0).castTo<StockOrderList>();
                if (orderItems != null && orderItems.Any())
                {
                    _CreateStockOrder.OrderList.AddRange(orderItems);
                }
                var priceList = item.PriceList.castTo<ProductPrice>();
                foreach (var list in item.OrderList.Where(x => x.Qty > 0))
                {
                    // Two lines of the same spec add its price twice; the DistinctBy below removes
                    // such repeats.
                    var price = priceList.Where(x => x.ProductSpecsId == list.ProductSpecsId);
                    if (price != null && price.Any())
                        _CreateStockOrder.PriceList.AddRange(price);
                }
            }
            // Rows are deduplicated on the spec plus every price field, so two rows for one spec
            // with different prices both stay.
            _CreateStockOrder.PriceList = _CreateStockOrder.PriceList.DistinctBy(x => new
            {
                x.ProductSpecsId,
                x.RetailPrice1,
                x.RetailPrice2,
                x.RetailPrice3,
                x.TradePrice,
                x.TradeAgio
            }).ToList();

            // Any negative price blocks the save, while a zero price below only asks for
            // confirmation.
            if (_CreateStockOrder.PriceList.Find(x => x.RetailPrice1 < decimal.Zero || x.RetailPrice2 < decimal.Zero || x.RetailPrice3 < decimal.Zero || x.TradePrice < decimal.Zero) != null)
            {
                this.ShowMessage("当前进货商品列表存在售价为负的商品,\r不能进行保存!", MessageBoxIcon.Asterisk);
                return;
            }

            if (_CreateStockOrder.PriceList.Find(x => x.RetailPrice1 == decimal.Zero || x.RetailPrice2 == decimal.Zero || x.RetailPrice3 == decimal.Zero || x.TradePrice == decimal.Zero) != null)
            {
                if (!this.ShowQuestionMessage("当前进货商品列表存在售价等于零的商品,\r是否继续保存?")) return;
            }

            if (!_CreateStockOrder.OrderList.Any())
            {
                this.ShowMessage("请添加单据商品明细!", MessageBoxIcon.Asterisk);
                return;
            }

            // A source of type StockOrder must be taken in at once: total purchased must equal
            // total ordered.
            if (_CreateStockOrder.Order.SourceOrderType == PellelorOrderType.StockOrder)
            {
                if (orderList.Sum(x => x.PurchaseQty) != orderList.Sum(x => x.Qty))
                {
                    this.ShowMessage("网络单据商品必须一次性入库!", MessageBoxIcon.Asterisk);
                    return;
                }
            }

            _CreateStockOrder.Order.Agent = AgentId.Text;
            _CreateStockOrder.SourceOrderAction = action;
            // Example: amount 500, payment 300, discount 0.5 and advance 250 give a balance of
            // -50.5, which triggers the prompt below.
            _CreateStockOrder.Order.Balance = _CreateStockOrder.Order.Amount - _CreateStockOrder.Order.Payment - _CreateStockOrder.Order.Preferential-_CreateStockOrder.Order.Advance;

            if (_CreateStockOrder.Order.Balance < decimal.Zero)
            {
                if (!this.ShowQuestionMessage("当前单据实付金额与已付订金之和大于应付金额，是否继续保存?")) return;
            }

            var response = new Pellelor.Db.Data.StockOrder().CreateStockOrder(_CreateStockOrder, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // response.Value is read as a JSON string dictionary whose "isend" entry is parsed as
            // a boolean. The source order's tile is removed when that flag is true or the action
            // is MadeAndEnd.
            if (Convert.ToBoolean(response.Value.deserializeObject<Dictionary<string, string>>()["isend"]) || action == PellelorOrderAction.MadeAndEnd)
            {
                TileControl1.DeleteItem(_CreateStockOrder.Order.SourceOrderId);
            }
            SetDefault();
            GetCode();
        }

        private void bitMade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!this.ShowQuestionMessage("单据制单后将无法修改，是否确定执行?")) return;
            Save(PellelorOrderAction.Made);
        }

        private void bitMadeAndEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!this.ShowQuestionMessage("单据完结后将无法修改，是否确定执行?")) return;
            Save(PellelorOrderAction.MadeAndEnd);
        }

        private void Round_CheckedChanged(object sender, EventArgs e)
        {
            // Checking takes the cents of the absolute amount as the discount (for example, -12.34
            // gives 0.34) and locks the field; unchecking sets 0 and unlocks it.
            Preferential.EditValue = Round.Checked ? Convert.ToDecimal("0." + Math.Abs(_CreateStockOrder.Order.Amount).ToString("0.00").Split(".".ToCharArray())[1]) : 0.00m;
            Preferential.ReadOnly = Round.Checked;
        }

        private void bitBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The balance is queried for the order's up-dealer, converted to decimal and shown in
            // a modal dialog that the using block disposes.
            var response = new DbCommon().QueryOrganBalance(_CreateStockOrder.Order.UpDealerId, PellelorOrganType.UpDealer, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            using (Common.ShowBalance frm = new Common.ShowBalance("账户余额", Convert.ToDecimal(response.Value)))
            {
                frm.ShowDialog();
            }
        }

        private void Preferential_EditValueChanged(object sender, EventArgs e)
        {
            if (Preferential.EditValue != null && Preferential.EditValue.ToString() != "")
            {
                // The discount is clamped: a magnitude above the current payable becomes the
                // payable, and a negative value becomes 0. Example: payable 100 and discount 150
                // gives a discount of 100, then a payable of 0.
                if (Math.Abs(Convert.ToDecimal(Preferential.EditValue)) > Math.Abs(Convert.ToDecimal(PayableAmount.EditValue)))
                {
                    Preferential.EditValue = PayableAmount.EditValue;
                }
                else if (Convert.ToDecimal(Preferential.EditValue) < 0.00m)
                {
                    Preferential.EditValue = 0.00m;
                }
            }

            // Payable is recomputed on every change, including a cleared field.
            PayableAmount.EditValue = Convert.ToDecimal(Amount.EditValue) - Convert.ToDecimal(Preferential.EditValue);
        }

        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing is delegated to Print with false.
            Print(false);
        }
    }
}
