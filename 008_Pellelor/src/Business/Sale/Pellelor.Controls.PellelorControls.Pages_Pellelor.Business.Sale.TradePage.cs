/*
 * Handles a sales trade order page: cancelling a saved order, scanning a product code into the
 * line grid, and merging the chosen product variants into that grid. A scan on a new order queries
 * the server, narrows the result to one product, and may open the ChangedTradeQty dialog through
 * ChangedQty. AddProduct then merges the chosen lines into the grid's BindingList, and CalcAmount
 * recomputes the totals. A scan on a saved order never queries the server and only increments
 * lines already on the order. The methods share the _Order state, the gridControl1 data source and
 * gridView1, and they play audio cues through Speck on separate threads.
 */
namespace Pellelor.Business.Sale {
    using DevExpress.Data;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Pellelor.Business.Common;
    using Pellelor.Business.Sale;
    using Pellelor.Business.Sale.Trade;
    using Pellelor.Controls.PellelorControls.Editors;
    using Pellelor.Db.Data;
    using Pellelor.Db.Model.Base;
    using Pellelor.Db.Model.Db;
    using Pellelor.Db.Model.Input;
    using Pellelor.Db.Model.View;
    using Pellelor.Db.Utils;
    using Pellelor.Enums;
    using Pellelor.Extensions;
    using Pellelor.Helper;
    using Pellelor.Interface;
    using Pellelor.Web;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public partial class TradePage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder {
        private void bitInvalid_ItemClick(object sender, ItemClickEventArgs e) {
            // Commits any pending cell edit before acting, so the grid's current row holds the
            // value the user typed.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            // Only saved orders (SaleOrderId above zero) can be cancelled; for an unsaved order
            // the click does nothing.
            if (this._Order.Order.SaleOrderId > 0L) {
                if (!base.ShowQuestionMessage("单据取消后将无法恢复，是否确定需要取消?")) {
                    return;
                }
                // The request carries the order's id and state along with the timestamp recorded
                // for the loaded source order.
                InvalidOrder model = new InvalidOrder {
                    TimeStamp = this._Order.SourceOrderTimeStamp,
                    Id = this._Order.Order.SaleOrderId,
                    State = this._Order.Order.State
                };
                PellelorResponse response = new Pellelor.Db.Data.TradeOrder().InvalidSaleOrder(model, true);
                if (!response.Succeed) {
                    response.showMessage(MessageBoxIcon.Asterisk);
                } else {
                    // On success the order's tile is removed, and the page is reset to defaults
                    // and locked against editing.
                    this.TileControl1.DeleteItem(this._Order.Order.SaleOrderId);
                    this.SetDefault();
                    this.SetControlReadOnly();
                }
            }
        }

        /// <summary>
        /// Takes the server rows for one product's variants, zeroes their quantities, then copies
        /// the quantity, discount, price and specs from any matching grid rows. It then lets the
        /// user edit the quantities in a dialog. It returns the dialog's list only on OK with a
        /// non-empty result; otherwise it returns an empty list, which the caller treats as nothing
        /// to add.
        /// </summary>
        private List<TradeOrderListInfo> ChangedQty(List<TradeOrderListInfo> responseValues, BindingList<TradeOrderListInfo> source) {
            List<TradeOrderListInfo> list = new List<TradeOrderListInfo>();
            responseValues.ForEach(x => x.Qty = 0);
            if ((responseValues != null) && responseValues.Any<TradeOrderListInfo>()) {
                if ((source != null) && source.Any<TradeOrderListInfo>()) {
                    // Grid rows are filtered by the ProductId of the first response row. Both
                    // callers pass rows of a single product, either filtered at the chooser or
                    // with only one distinct ProductId.
                    foreach (TradeOrderListInfo item in source.Where(a => a.ProductId == responseValues.First<TradeOrderListInfo>().ProductId)) {
                        // Variants are matched by ProductCodeId. Example: the grid holds code A
                        // with Qty 3 and the response holds A and B. After the loop A.Qty is 3 and
                        // B.Qty stays 0.
                        TradeOrderListInfo info = responseValues.Find(x => x.ProductCodeId == item.ProductCodeId);
                        if (info != null) {
                            info.Qty = item.Qty;
                            info.Agio = item.Agio;
                            info.TradeAgio = item.TradeAgio;
                            info.TradePrice = item.TradePrice;
                            info.ProductSpecsId = item.ProductSpecsId;
                            info.Specs = item.Specs;
                        }
                        // Every response variant that shares the grid row's ProductSpecsId takes
                        // that row's discount, so variants of the same spec not yet in the grid
                        // open with the same Agio.
                        List<TradeOrderListInfo> list2 = responseValues.Where<TradeOrderListInfo>(x => x.ProductSpecsId == item.ProductSpecsId).ToList<TradeOrderListInfo>();
                        if ((list2 != null) && list2.Any<TradeOrderListInfo>()) {
                            list2.ForEach(x => x.Agio = item.Agio);
                        }
                    }
                }
                // An ObjectDisposedException is swallowed. Other exceptions are rethrown only when
                // HandleException returns true. Otherwise the method falls through and returns the
                // empty list.
                try {
                    using (ChangedTradeQty qtyForm = new ChangedTradeQty(responseValues)) {
                        if (qtyForm.ShowDialog() == DialogResult.OK) {
                            List<TradeOrderListInfo> list3 = qtyForm.Value as List<TradeOrderListInfo>;
                            if ((list3 != null) && list3.Any<TradeOrderListInfo>()) {
                                return list = list3;
                            }
                        }
                        else {
                            return list;
                        }
                    }
                }
                catch (ObjectDisposedException) {
                }
                catch (Exception exception) {
                    if (exception.HandleException(PellelorExceptionType.Business, "")) {
                        throw;
                    }
                }
            }
            return list;
        }

        private void ProductCode_KeyDown(object sender, KeyEventArgs e) {
            // Acts only on Enter with non-blank text. A dealer and a sending warehouse must be
            // chosen first; if either is missing, the code is cleared and focus moves to the
            // missing field.
            if ((e.KeyCode == Keys.Return) && !string.IsNullOrWhiteSpace(this.ProductCode.Text)) {
                PellelorTextEdit txtcode = sender as PellelorTextEdit;
                if (txtcode != null) {
                    if (this._Order.Order.DownDealerId == 0) {
                        base.ShowMessage("请选择分销商!", MessageBoxIcon.Asterisk);
                        txtcode.Text = "";
                        this.DownDealer.Focus();
                    }
                    else if (this._Order.Order.SendDepartmentId == 0) {
                        base.ShowMessage("请选择发货仓库!", MessageBoxIcon.Asterisk);
                        txtcode.Text = "";
                        this.SendDepartment.Focus();
                    }
                    else {
                        // The grid must be bound to a BindingList of order lines. If it is not,
                        // the scan is ignored and only the code box is cleared.
                        BindingList<TradeOrderListInfo> dataSource = this.gridControl1.DataSource as BindingList<TradeOrderListInfo>;
                        if (dataSource != null) {
                            // On a saved order no server lookup is made. The scanned code,
                            // trimmed, must exactly match a ProductCode already in the grid, so
                            // products not on the order are rejected.
                            if (this._Order.Order.SaleOrderId > 0L) {
                                if (dataSource.ToList<TradeOrderListInfo>().Any<TradeOrderListInfo>()) {
                                    List<TradeOrderListInfo> list = (from x in dataSource.ToList<TradeOrderListInfo>()
                                                                     where x.ProductCode.Equals(txtcode.Text.Trim())
                                                                     select x).ToList<TradeOrderListInfo>();
                                    if ((list == null) || !list.Any<TradeOrderListInfo>()) {
                                        // Each sound cue is started on its own new thread, so
                                        // playback runs off the UI thread.
                                        new Thread(new ParameterizedThreadStart(this.Speck)).Start(AudioType.NotFind);
                                        base.ShowMessage("商品不存在!", MessageBoxIcon.Asterisk);
                                        txtcode.Text = "";
                                        return;
                                    }
                                    TradeOrderListInfo product = new TradeOrderListInfo();
                                    // Several lines share this code, so the user picks one. The
                                    // pick is copied into a fresh object and later located in the
                                    // grid with Equals.
                                    if (list.Count<TradeOrderListInfo>() > 1) {
                                        new Thread(new ParameterizedThreadStart(this.Speck)).Start(AudioType.ProductRepeat);
                                        try {
                                            using (ChooseProduct<TradeOrderListInfo> product2 = new ChooseProduct<TradeOrderListInfo>(list)) {
                                                if (product2.ShowDialog() == DialogResult.OK) {
                                                    TradeOrderListInfo info3 = product2.Value as TradeOrderListInfo;
                                                    if (info3 != null) {
                                                        info3.copyTo(product);
                                                    }
                                                }
                                                else {
                                                    new Thread(new ParameterizedThreadStart(this.Speck)).Start(AudioType.Cancel);
                                                    return;
                                                }
                                            }
                                        }
                                        catch (ObjectDisposedException) {
                                        }
                                        catch (Exception exception) {
                                            if (exception.HandleException(PellelorExceptionType.Business, "")) {
                                                throw;
                                            }
                                        }
                                    }
                                    else {
                                        product = list.First<TradeOrderListInfo>();
                                    }
                                    TradeOrderListInfo info2 = dataSource.ToList<TradeOrderListInfo>().Find(x => x.Equals(product));
                                    if (info2 != null) {
                                        // The matched line is focused, raised by one unit,
                                        // committed, and the totals are recomputed.
                                        this.gridView1.FocusedRowHandle = this.gridView1.FindRow(info2);
                                        info2.Qty++;
                                        this.gridView1.UpdateCurrentRow();
                                        this.CalcAmount();
                                    }
                                }
                            }
                            else {
                                // On a new order the product is looked up by warehouse, dealer and
                                // trimmed code. A failed lookup shows its message and returns
                                // without clearing the code box.
                                PellelorResponse response = new Pellelor.Db.Data.TradeOrder().QueryProduct(this._Order.Order.SendDepartmentId, this._Order.Order.DownDealerId, txtcode.Text.Trim(), true);
                                if (!response.Succeed) {
                                    response.showMessage(MessageBoxIcon.Asterisk);
                                    return;
                                }
                                List<TradeOrderListInfo> responseValues = response.Value.deserializeObject<List<TradeOrderListInfo>>();
                                if ((responseValues != null) && responseValues.Any<TradeOrderListInfo>()) {
                                    // Every returned variant starts with its working discount
                                    // equal to the trade discount.
                                    responseValues.ForEach(x => x.Agio = x.TradeAgio);
                                    List<TradeOrderListInfo> list2 = new List<TradeOrderListInfo>();
                                    // Reduces the rows to one per ProductId to see whether the
                                    // code matches several products. Example: three rows of
                                    // product 7 and two of product 9 give two entries, which
                                    // triggers the chooser.
                                    List<TradeOrderListInfo> list3 = responseValues.DistinctBy<TradeOrderListInfo, long>(x => x.ProductId).ToList<TradeOrderListInfo>();
                                    if ((list3 != null) && list3.Any<TradeOrderListInfo>()) {
                                        if (list3.Count > 1) {
                                            new Thread(new ParameterizedThreadStart(this.Speck)).Start(AudioType.ProductRepeat);
                                            try {
                                                list3.castTo<TradeOrderListInfo>();
                                                using (ChooseProduct<TradeOrderListInfo> product3 = new ChooseProduct<TradeOrderListInfo>(list3, false)) {
                                                    if (product3.ShowDialog() == DialogResult.OK) {
                                                        TradeOrderListInfo info4 = product3.Value as TradeOrderListInfo;
                                                        if (info4 != null) {
                                                            // Only the variants of the chosen product go on to
                                                            // the quantity dialog.
                                                            list2 = this.ChangedQty((from x in responseValues
                                                                                     where x.ProductId == info4.ProductId
                                                                                     select x).ToList<TradeOrderListInfo>(), dataSource);
                                                        }
                                                    }
                                                    else {
                                                        new Thread(new ParameterizedThreadStart(this.Speck)).Start(AudioType.Cancel);
                                                        return;
                                                    }
                                                }
                                            }
                                            catch (ObjectDisposedException) {
                                            }
                                            catch (Exception exception2) {
                                                if (exception2.HandleException(PellelorExceptionType.Business, "")) {
                                                    throw;
                                                }
                                            }
                                        }
                                        else if ((list3.Count == 1) && (responseValues.Count == 1)) {
                                            responseValues.First<TradeOrderListInfo>().Qty = 1;
                                            list2 = responseValues.castTo<TradeOrderListInfo>();
                                        }
                                        else {
                                            // A single product with several variants always goes
                                            // through the quantity dialog.
                                            list2 = this.ChangedQty(responseValues, dataSource);
                                        }
                                        if (list2.Any<TradeOrderListInfo>()) {
                                            // Each chosen line keeps the full variant list of its
                                            // product in ListInfo.
                                            list2.ForEach(x => x.ListInfo = (from a in responseValues
                                                                             where a.ProductId == x.ProductId
                                                                             select a).ToList<TradeOrderListInfo>());
                                            // An empty grid takes the lines directly; otherwise
                                            // they are merged so existing lines are updated
                                            // instead of duplicated.
                                            if (dataSource.Any<TradeOrderListInfo>()) {
                                                this.AddProduct(list2, dataSource, responseValues);
                                            }
                                            else {
                                                dataSource.addRange<TradeOrderListInfo>(list2);
                                            }
                                            this.CalcAmount();
                                        }
                                        // The success cue plays whenever the lookup returned rows,
                                        // even when the dialog produced nothing to add.
                                        new Thread(new ParameterizedThreadStart(this.Speck)).Start(AudioType.Succeed);
                                    }
                                }
                            }
                        }
                        // Cleared on every path that reaches this point. The failed-lookup and
                        // cancel paths return earlier and leave the code in place.
                        this.ProductCode.Text = "";
                    }
                }
            }
        }

        private void AddProduct(List<TradeOrderListInfo> listinfo, BindingList<TradeOrderListInfo> source, List<TradeOrderListInfo> responseValues, bool fromDialog = false) {
            // With several variants, the dialog result replaces this product's lines. Grid rows of
            // the product that are absent from listinfo are removed; the rest are updated or
            // appended, matched by ProductCodeId.
            if (listinfo.Count > 1) {
                (from x in source.Where(a => a.ProductId == listinfo.First<TradeOrderListInfo>().ProductId).Except<TradeOrderListInfo>(listinfo)
                 select x).ToList<TradeOrderListInfo>().ForEach(x => source.Remove(x));
                foreach (TradeOrderListInfo info2 in listinfo) {
                    TradeOrderListInfo info = source.ToList<TradeOrderListInfo>().Find(x => x.ProductCodeId == info2.ProductCodeId);
                    if (info != null) {
                        info.Qty = info2.Qty;
                        info.TradeAgio = info2.TradeAgio;
                        info.TradePrice = info2.TradePrice;
                        info.Agio = info2.Agio;
                    }
                    else {
                        source.Add(info2);
                    }
                }
            }
            else {
                // With one line, the match is made on ProductCodeId against the current grid rows.
                TradeOrderListInfo info3 = source.ToList<TradeOrderListInfo>().Find(x => x.ProductCodeId == listinfo.First<TradeOrderListInfo>().ProductCodeId);
                if (info3 != null) {
                    // A multi-variant response or a double-clicked row means the quantity came
                    // from the ChangedTradeQty dialog and replaces the grid value. Otherwise a
                    // single-variant response is a plain scan that adds one unit.
                    if (responseValues.Count > 1 || fromDialog) {
                        info3.Qty = listinfo.First<TradeOrderListInfo>().Qty;
                        info3.Agio = listinfo.First<TradeOrderListInfo>().Agio;
                    }
                    else if ((info3.Qty + 1) > info3.OrderQty) {
                        new Thread(new ParameterizedThreadStart(this.Speck)).Start(AudioType.NumberIsFull);
                        base.ShowMessage("当前商品的库存数量不足!", MessageBoxIcon.Asterisk);
                    }
                    else {
                        info3.Qty++;
                    }
                }
                else {
                    // A line not yet in the grid is appended as given, with quantity 1 from a
                    // plain scan or the quantity set in the dialog.
                    source.Add(listinfo.First<TradeOrderListInfo>());
                }
            }
        }
     }
}
