/*
 * Reprices the selected products of a stock order from the stored pricing formula, handles the
 * order grid's clicks, styling and selection, and rebuilds the grid from a serialized order. Batch
 * pricing runs the four formulas of `_Batch` over every price row that has not been saved yet. It
 * copies the chosen retail price down to each order line and then recalculates the product row's
 * totals and averages. `OnCreateDataSource` deserializes the order, its lines and its prices. It
 * groups the lines into one product row per `ProductId`, each holding its order lines and price
 * rows, and binds that list to `gridControl1`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using Pellelor.Db.Model;
using Pellelor.Limit;
using DevExpress.XtraEditors.Repository;
using Pellelor.Enums;
using Pellelor.Db.Model.Input;
using Pellelor.Class;
using Pellelor.Db.Model.View;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.Interface;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Pellelor.Business.Supplier
{
    public partial class StockOrderPage : Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Handles the batch-pricing button: it needs at least one selected row and a formula
        /// record with a positive `Id`, and it asks for confirmation before changing any prices.
        /// </summary>
        private void bitBatchSetPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 公式设置判断
            if (gridView1.SelectedRowsCount == 0)
            {
                ShowMessage("请选择您要批量定价的商品!", System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // `LoadData` is called when the formula record has no positive id, so the check
            // further down sees whatever `_Batch` holds after that call.
            if (this._Batch.Id <= 0)
            {
                LoadData();
            }
            if (!ShowQuestionMessage("您所选中的商品售价将按照定价公式进行计算，是否确定继续？"))
            {
                return;
            }
            #endregion

            if (_Batch != null && _Batch.Id > 0)
            {
                // List position matters: indexes 0 to 2 feed `RetailPrice1` to `RetailPrice3` and
                // index 3 feeds `TradePrice`, so reordering the list would swap prices. A script
                // is built for every slot, even when its formula text is blank.
                List<PellelorScript> Script = new List<PellelorScript>()
                {
                    new PellelorScript(PellelorScriptType.Purchase,_Batch.RetailCompute1),
                    new PellelorScript(PellelorScriptType.Purchase,_Batch.RetailCompute2),
                    new PellelorScript(PellelorScriptType.Purchase,_Batch.RetailCompute3),
                    new PellelorScript(PellelorScriptType.Purchase,_Batch.TradeCompute)
                };

                #region 批量定价
                foreach (int index in gridView1.GetSelectedRows())
                {
                    StockOrderProductListInfo Detail = gridView1.GetRow(index) as StockOrderProductListInfo;

                    if (Detail != null)
                    {
                        // Only price rows with `Id <= 0` are repriced; rows with a positive `Id`
                        // keep their current prices.
                        foreach (StockOrderPriceInfo item in Detail.PriceList.Where(x => x.Id <= 0))
                        {
                            // The formula input is the discounted purchase price rounded to 2
                            // places, away from zero; for example 20 × 0.85 = 17.00. `objs` passes
                            // this amount, the product band and the supplier text to every script.
                            decimal amount = Math.Round(item.PurchasePrice * item.PurchaseAgio, 2, MidpointRounding.AwayFromZero);
                            object[] objs = new object[] { amount, Detail.Band, UpDealerId.Text };

                            // A blank formula gives 0 instead of calling the script. Each result
                            // is rounded to the user's `Enob` decimal places, so with `Enob` = 1 a
                            // value of 35.25 becomes 35.3.
                            item.RetailPrice1 = Math.Round(!string.IsNullOrWhiteSpace(_Batch.RetailCompute1) ? Script[0].CalculateStockPrice(_Batch.RetailCustomArrears1, _Batch.RetailArrears1, _Batch.RetailRound1, objs) : ((decimal)0.00), (int)Limit.Com.User.Enob, MidpointRounding.AwayFromZero);
                            item.RetailPrice2 = Math.Round(!string.IsNullOrWhiteSpace(_Batch.RetailCompute2) ? Script[1].CalculateStockPrice(_Batch.RetailCustomArrears2, _Batch.RetailArrears2, _Batch.RetailRound2, objs) : ((decimal)0.00), (int)Limit.Com.User.Enob, MidpointRounding.AwayFromZero);
                            item.RetailPrice3 = Math.Round(!string.IsNullOrWhiteSpace(_Batch.RetailCompute3) ? Script[2].CalculateStockPrice(_Batch.RetailCustomArrears3, _Batch.RetailArrears3, _Batch.RetailRound3, objs) : ((decimal)0.00), (int)Limit.Com.User.Enob, MidpointRounding.AwayFromZero);
                            item.TradePrice = Math.Round(!string.IsNullOrWhiteSpace(_Batch.TradeCompute) ? Script[3].CalculateStockPrice(_Batch.TradeCustomArrears, _Batch.TradeArrears, _Batch.TradeRound, objs) : ((decimal)0.00), (int)Limit.Com.User.Enob, MidpointRounding.AwayFromZero);
                        }

                        // Each order line takes the retail price picked by its `RetailPriceIndex`
                        // from the first price row with the same `ProductSpecsId`. Lines with no
                        // matching row keep their old price.
                        foreach (StockOrderListInfo orderList in Detail.OrderList)
                        {
                            StockOrderPriceInfo Price = Detail.PriceList.ToList().Find(x => x.ProductSpecsId == orderList.ProductSpecsId);
                            if (Price != null)
                            {
                                orderList.RetailPrice = GetRetailPrice(orderList.RetailPriceIndex, Price);
                            }
                        }

                        int Qty = Detail.OrderList.Sum(x => x.Qty);

                        Detail.PurchaseAveragePrice = Math.Round(Detail.OrderList.Sum(x => x.PurchasePrice * x.Qty * x.PurchaseAgio) / (Qty == 0 ? 1 : Qty), 2, MidpointRounding.AwayFromZero);
                        // `Amount` rounds each line before summing, while the average above rounds
                        // only the quotient. As a result, `Amount / PurchaseQty` can differ
                        // slightly from `PurchaseAveragePrice`.
                        Detail.Amount = Detail.OrderList.Sum(x => Math.Round(x.PurchasePrice * x.Qty * x.PurchaseAgio, 2, MidpointRounding.AwayFromZero));
                        // The unit price after discount is rounded before it is multiplied by
                        // `Qty`: 9.99 × 0.85 = 8.4915 rounds to 8.49, and 8.49 × 3 = 25.47.
                        // `OnCreateDataSource` instead rounds after the multiplication.
                        Detail.SellAmount = Detail.OrderList.Sum(x => Math.Round(x.RetailPrice * x.RetailAgio, 2, MidpointRounding.AwayFromZero) * x.Qty);
                        Detail.PurchaseQty = Qty;
                        // `PurchaseQty` sums each line's `Qty`, while `Qty` sums each line's
                        // `OrderQty`.
                        Detail.Qty = Detail.OrderList.Sum(x => x.OrderQty);
                        // `Average` throws on an empty sequence, hence the guard. These averages
                        // are unweighted means across the price rows.
                        if (Detail.PriceList.Any())
                        {
                            Detail.RetailAveragePrice1 = Math.Round(Detail.PriceList.Average(x => x.RetailPrice1), 2, MidpointRounding.AwayFromZero);
                            Detail.RetailAveragePrice2 = Math.Round(Detail.PriceList.Average(x => x.RetailPrice2), 2, MidpointRounding.AwayFromZero);
                            Detail.RetailAveragePrice3 = Math.Round(Detail.PriceList.Average(x => x.RetailPrice3), 2, MidpointRounding.AwayFromZero);
                            Detail.TradeAveragePrice = Math.Round(Detail.PriceList.Average(x => x.TradePrice), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }


                Script.Clear();
                Script = null;


                // The rows were changed in place, so the grid must be refreshed to redraw the new
                // prices.
                gridView1.RefreshData();


                #endregion
            }
            else
            {
                // With no formula loaded, a boss or a user with the expression permission can go
                // to the formula settings through the `bitBatch` handler; everyone else only gets
                // a message.
                if (Limit.Com.User.IsBoss || Limit.Com.Limit.Stock.AllowExpression)
                {
                    if (!ShowQuestionMessage("您还没有设置价格计算公式，\r是否跳转至'定价公式'设置后再操作?"))
                    {
                        return;
                    }

                    bitBatch_ItemClick(bitBatch, null);
                }
                else
                {
                    ShowMessage("您还没有设置价格计算公式，请联系管理员设置!", System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Opens the batch retail-price setting through `SetSellAmount(null)`, but only while a row
        /// is focused.
        /// </summary>
        private void bitSellAmount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                #region 批量零售价
                SetSellAmount(null);
                #endregion
            }
        }

        /// <summary>
        /// A hit test limits the action to double-clicks on a row or one of its cells. It opens the
        /// quantity editor by faking a glyph-button press on the `PurchaseQty` column's editor.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ev = e as DevExpress.Utils.DXMouseEventArgs;
            var Info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(ev.Location);
            if (Info.InRow || Info.InRowCell)
            {
                Qty_ButtonClick(gridView1.Columns["PurchaseQty"].ColumnEdit, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)));
            }
        }

        /// <summary>
        /// Opens the same quantity editor as a row double-click, but only while a row is focused.
        /// </summary>
        private void bitEditQty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                Qty_ButtonClick(gridView1.Columns["PurchaseQty"].ColumnEdit, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)));
            }
        }

        /// <summary>
        /// Gives the focused row a light grey background; handles of rows with no data object are
        /// skipped.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0 && e.RowHandle == gridView1.FocusedRowHandle && gridView1.GetRow(e.RowHandle) != null)
            {
                e.Appearance.BackColor = Color.FromArgb(248, 248, 248);
            }
        }

        /// <summary>
        /// Keeps both buttons in step with the selection, which matches the selection check in the
        /// batch-pricing handler.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            bitFull.Enabled = gridView1.SelectedRowsCount > 0;
            bitBatchSetPrice.Enabled = gridView1.SelectedRowsCount > 0;
        }

        /// <summary>
        /// Opens the cell editor as soon as a data row gets focus.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                gridView1.ShowEditor();
            }
        }

        /// <summary>
        /// Expects a dynamic object with `order`, `orderlist` and `pricelist` members. It returns
        /// true only after it binds a non-empty line list, and returns false for a null source, a
        /// null order or no lines.
        /// </summary>
        public bool OnCreateDataSource(dynamic sourceValue)
        {
            if (sourceValue != null)
            {
                StockOrderPageInfo order = Pellelor.Db.Utils.PellelorResponseExtensions.deserializeObject<StockOrderPageInfo>(sourceValue.order);
                BindingList<StockOrderPageListInfo> orderlist = Pellelor.Db.Utils.PellelorResponseExtensions.deserializeObject<BindingList<StockOrderPageListInfo>>(sourceValue.orderlist);
                List<ProductPrice> pricelist = Pellelor.Db.Utils.PellelorResponseExtensions.deserializeObject<List<ProductPrice>>(sourceValue.pricelist);

                if (order != null && orderlist != null && orderlist.Any())
                {
                    // `SetDefault` runs before `copyTo`, so the incoming order is written over a
                    // reset state.
                    this.SetDefault();

                    order.copyTo(this._CreateStockOrder.Order);

                    this.UpDealerId.Text = order.UpDealer;
                    this.DepartmentId.Text = order.Department;
                    this.AgentId.Text = order.Agent;
                    this.Remark.Text = order.Remark;
                    this.SubjectId.Text = order.Subject;
                    this.Freightage.Text = order.Business;
                    this.PurchaseType.Text = order.PurchaseType.getDescription();
                    // The amount due is the copied order's `Amount` minus `Preferential`; for
                    // example 1000 − 50 = 950.
                    this.PayableAmount.EditValue = this._CreateStockOrder.Order.Amount - this._CreateStockOrder.Order.Preferential;

                    // Builds one product row per distinct `ProductId` by casting the order lines.
                    BindingList<StockOrderProductListInfo> _list = new BindingList<StockOrderProductListInfo>(orderlist.DistinctBy(a => a.ProductId).castTo<StockOrderProductListInfo>());

                    foreach (StockOrderProductListInfo listitem in _list)
                    {
                        // Each product row gets every line with its `ProductId`. `Qty`,
                        // `PurchaseQty` and the amounts below are all derived from that nested
                        // list.
                        listitem.OrderList = new BindingList<StockOrderListInfo>(orderlist.Where(x => x.ProductId == listitem.ProductId).ToList().castTo<StockOrderListInfo>());
                        listitem.Qty = listitem.OrderList.Sum(x => x.OrderQty);
                        // Here each line total is rounded after multiplying by `Qty`: 8.4915 × 3 =
                        // 25.4745 rounds to 25.47.
                        listitem.SellAmount = listitem.OrderList.Sum(x => Math.Round(x.RetailPrice * x.RetailAgio * x.Qty, 2, MidpointRounding.AwayFromZero));
                        listitem.Amount = listitem.OrderList.Sum(x => Math.Round(x.PurchasePrice * x.Qty * x.PurchaseAgio, 2, MidpointRounding.AwayFromZero));
                        // This average is not rounded here: an `Amount` of 100 over 3 units gives
                        // 33.333…, and zero units divide by 1.
                        listitem.PurchaseAveragePrice = listitem.Amount / (listitem.OrderList.Sum(x => x.Qty) == 0 ? 1 : listitem.OrderList.Sum(x => x.Qty));
                        listitem.PurchaseQty = listitem.OrderList.Sum(x => x.Qty);

                        // Each price entry is copied into a new `StockOrderPriceInfo` and attached
                        // only to a product whose lines contain its spec. Entries that match no
                        // line of this product are not added.
                        foreach (var item in pricelist)
                        {
                            StockOrderListInfo Detail = listitem.OrderList.ToList().Find(x => x.ProductSpecsId == item.ProductSpecsId);

                            StockOrderPriceInfo _priceInfo = new StockOrderPriceInfo();

                            item.copyTo(_priceInfo);

                            if (Detail != null)
                            {
                                _priceInfo.ProductId = Detail.ProductId;
                                _priceInfo.Specs = Detail.Specs;
                                listitem.PriceList.Add(_priceInfo);
                            }
                        }

                        // This is the same guard as in batch pricing, since `Average` would throw
                        // when no price rows matched.
                        if (listitem.PriceList.Any())
                        {
                            listitem.RetailAveragePrice1 = Math.Round(listitem.PriceList.Average(x => x.RetailPrice1), 2, MidpointRounding.AwayFromZero);
                            listitem.RetailAveragePrice2 = Math.Round(listitem.PriceList.Average(x => x.RetailPrice2), 2, MidpointRounding.AwayFromZero);
                            listitem.RetailAveragePrice3 = Math.Round(listitem.PriceList.Average(x => x.RetailPrice3), 2, MidpointRounding.AwayFromZero);
                            listitem.TradeAveragePrice = Math.Round(listitem.PriceList.Average(x => x.TradePrice), 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    // Binding the new list replaces whatever the grid showed before.
                    gridControl1.DataSource = _list;

                    return true;
                }
            }
            return false;
        }
    }
}
