/*
 * Runs the purchase order page's save path and its toolbar actions. Save commits the grid's
 * pending edit, checks the header fields, the deposit and the product rows, and asks the user to
 * confirm. It then copies the grid's order lines into the shared _Order, computes the totals, can
 * collect a deposit payment, and creates or updates the order. If that fails because of stock, it
 * offers to cut the quantities in the grid. If it succeeds, it updates the draft tiles and resets
 * the form through SetDefault and GetCode, the same two calls the new and delete buttons end with.
 */
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Pellelor.Business.Common;
using Pellelor.Controls;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Limit;
using Pellelor.Model;
using TorsaZo;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using Pellelor.Controls.PellelorControls.Editors;

namespace Pellelor.Business.Supplier
{
    /// <summary>
    /// 采购订货
    /// </summary>
    public partial class PurchaseSellOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        #region 保存
        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="action">单据动作</param>
        /// <param name="state">单据状态</param>
        /// <param name="message">提示信息</param>
        void Save(PellelorOrderAction action, PellelorOrderState state, string message)
        {
            // Closing the editor and updating the current row push any value still being typed
            // into the bound list, so the checks and sums below see it.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            List<Control> requiredCtrls = new List<Control>();
            requiredCtrls.Add(UpDealerId);
            requiredCtrls.Add(DepartmentId);
            requiredCtrls.Add(PurchaseType);
            requiredCtrls.Add(AgentId);
            requiredCtrls.Add(SystemDeliveryTypeId);
            if (!InvalidInput(requiredCtrls)) return;
            if (_Order.Order.Date == null)
            {
                ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }
            // Only the date part is compared, so a different time on the same day does not trigger
            // the question.
            if (_Order.Order.Date.Value.Date != Limit.Com.Date.Date)
                if (!ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？")) return;
            OrganInfo dealer = UpDealerId.Value as OrganInfo;
            if (dealer == null)
            {
                ShowMessage(string.Format("请选择供应商！"), MessageBoxIcon.Asterisk); return;
            }
            SubjectSelectInfo subject = SubjectId.Value as SubjectSelectInfo;
            // The deposit amount and the payment account must be set together: an account with a
            // zero deposit is refused here, and a nonzero deposit without an account, or with one
            // whose Id is 0, is refused below.
            if (subject != null)
            {
                if (_Order.Order.Payment == 0)
                {
                    ShowMessage("请输入订金金额!", MessageBoxIcon.Asterisk);
                    Payment.Focus(); return;
                }
            }
            if (_Order.Order.Payment != 0)
            {
                if (subject == null || subject.Id == 0)
                {
                    ShowMessage("请选择付款账户!", MessageBoxIcon.Asterisk);
                    SubjectId.Focus(); return;
                }
            }
            BindingList<PurchaseSellOrderProductListInfo> datas = gridControl1.DataSource as BindingList<PurchaseSellOrderProductListInfo>;
            if (action == PellelorOrderAction.Made)
            {
                // A made order needs at least one row and a positive total quantity; drafts skip
                // this check.
                if (datas == null || !datas.Any() || datas.Sum(x => x.Qty) <= 0)
                {
                    ShowMessage("请添加订货商品或填写订货数量！", MessageBoxIcon.Asterisk); return;
                }
            }
            if (action == PellelorOrderAction.Made)
            {
                // A row counts as priced at zero if any of its lines has PurchasePrice of 0 or
                // less. When ShowPurchasePrice is off, such an order can only be kept as a draft;
                // when it is on, the user may go ahead.
                if (datas.Where(x => x.OrderList.Where(a => a.PurchasePrice <= 0).Count() > 0).Count() > 0)
                {
                    if (!Limit.Com.Limit.PurchaseSell.ShowPurchasePrice)
                    {
                        ShowMessage("当前单据存在进货单价为零的商品，不允许制单，可将其存为草稿!", MessageBoxIcon.Asterisk); return;
                    }
                    else
                    {
                        if (!ShowQuestionMessage("当前单据存在进货单价为零商品，是否继续制单?")) return;
                    }
                }
            }
            if (datas != null && datas.Any())
            {
                // Rows without any order lines only trigger a question, not a refusal.
                if (datas.Where(x => x.OrderList.Count == 0) != null)
                    if (datas.Where(x => x.OrderList.Count == 0).Any())
                        if (!ShowQuestionMessage("当前单据存在订货数量为零的商品，是否继续?")) return;
            }
            if (!ShowQuestionMessage(message)) return;
            _Order.OrderList = new List<PurchaseSellOrderList>();
            // A made order keeps only lines with a positive quantity, while a draft keeps every
            // line, including those at zero, so the draft can be reopened unchanged.
            if (action == PellelorOrderAction.Made)
            {
                datas.ToList().ForEach(x => _Order.OrderList.AddRange(x.OrderList.Where(z => z.Qty > 0).castTo<PurchaseSellOrderList>()));
            }
            else
            {
                datas.ToList().ForEach(x => _Order.OrderList.AddRange(x.OrderList.castTo<PurchaseSellOrderList>()));
            }
            // Lines whose ProductCodeId matches a previously loaded line get that line's Id back,
            // so an update reuses the stored rows. If several old lines share a code, the last one
            // wins.
            if (_Order.oldOrderList != null && _Order.oldOrderList.Any())
            {
                foreach (PurchaseSellOrderList item in _Order.oldOrderList)
                {
                    _Order.OrderList.Where(y => y.ProductCodeId == item.ProductCodeId).ToList().ForEach(a =>
                    {
                        a.Id = item.Id;
                    }
                    );
                }
            }
            _Order.Action = action;
            _Order.Order.State = state;
            _Order.Order.Agent=AgentId.Text;
            // The Id of the selected DeliveryTypeInfo is cast directly to the PellelorDeliveryType
            // enum.
            _Order.Order.DeliveryTypeId = (PellelorDeliveryType)(SystemDeliveryTypeId.Value as DeliveryTypeInfo).Id;
            try
            {
                _Order.Order.Qty = _Order.OrderList.Sum(x => x.Qty);
                // Each line is rounded on its own to 2 decimals, away from zero, before summing.
                // For example, Qty 3, agio 0.85 and price 9.99 give 25.4745, which rounds to
                // 25.47.
                _Order.Order.Amount = _Order.OrderList.Sum(x => decimal.Round(x.Qty * x.PurchaseAgio * x.PurchasePrice, 2, MidpointRounding.AwayFromZero));
            }
            catch (Exception ex)
            {
                // An arithmetic failure goes to the prompt-box handler, is rethrown only if the
                // handler returns true, and otherwise stops the save.
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.PrompBox, "")) throw;
                return;
            }
            // Dealer link fields are filled only for an activated dealer. An existing
            // SideRegisterId is kept, so a loaded online order keeps its link.
            _Order.Order.DownDealerId = dealer.IsActivate ? dealer.SideDealerId : 0;
            if (string.IsNullOrWhiteSpace(_Order.Order.SideRegisterId))
            {
                _Order.Order.SideRegisterId = dealer.IsActivate ? dealer.OrganRegisterId : "";
            }
            // A deposit is collected only on a final save with a positive deposit amount, never
            // for a draft.
            if (state == PellelorOrderState.Save && _Order.Order.Payment > 0)
            {
                if (_Order.Order.Payment > _Order.Order.Amount)
                    if (!ShowQuestionMessage("当前单据订金金额大于单据金额，是否继续保存?")) return;
                try
                {
                    // Cancelling the payment dialog ends the save before anything is sent.
                    using (Common.Payment payment = new Common.Payment(_Order.Order.Payment, dealer, _Order.Order.DepartmentId))
                    {
                        if (payment.ShowDialog() == DialogResult.OK)
                        {
                            Db.Model.Db.Payment obj = payment.Value as Db.Model.Db.Payment;
                            if (obj != null)
                            {
                                _Order.Payment = obj;
                            }
                            // One payment line is recorded for the whole deposit, against the
                            // chosen account and the Id of the payment the dialog returned.
                            _Order.PaymentList = new List<PaymentList>() { new PaymentList { SubjectId = subject.Id, Amount = _Order.Order.Payment, PaymentId = obj.Id } };
                            // The deposit note is appended only when it is not already in the
                            // remark, so saving again with the same amount does not repeat it.
                            if (!_Order.Order.Remark.Contains(string.Format("[付进货订金:{0}元]", _Order.Order.Payment)))
                            {
                                _Order.Order.Remark += string.Format("[付进货订金:{0}元]", _Order.Order.Payment);
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                catch (ObjectDisposedException)
                {

                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Monitor, "")) throw;
                    return;
                }
            }
            Db.Data.PurchaseSellOrder data = new Db.Data.PurchaseSellOrder();
            // An Id of 0 or less means the order has never been stored, so it is created;
            // otherwise it is updated.
            PellelorResponse r = _Order.Order.Id <= 0 ? data.CreatePurchaseSellOrder(_Order, true) : data.UpdatePurchaseSellOrder(_Order, true);
            if (!r.Succeed)
            {
                if (r.Code == PellelorWebError.OutOfStock)
                {
                    if (!ShowQuestionMessage(r.Message + "\r" + "是否查看缺货信息?")) return;
                    // For an out-of-stock error, the response value is read as a list of shortage
                    // entries keyed by ProductCodeId.
                    List<OutOfStockInfo> infos = r.Value.deserializeObject<List<OutOfStockInfo>>();
                    if (infos != null && infos.Any())
                    {
                        List<object> lists = new List<object>();
                        foreach (var item in datas)
                        {
                            foreach (var values in infos)
                            {
                                // Only lines with a positive quantity are matched, the same lines
                                // a made order sends. Their fields are mapped into the property
                                // names the QtyView list shows.
                                var list = item.OrderList.Where(x => x.Qty > 0).ToList().Find(x =>
                                x.ProductCodeId == values.ProductCodeId);
                                if (list != null)
                                {
                                    lists.Add(new { Id = item.No, Name = item.Band, Title = item.Commodity, UnitId = list.Specs, StandardCost = list.Model, CurrentQty = list.Qty, InventoryQty = values.OutOfStockQty, UnitCost = list.PurchasePrice, Sizes = list.PurchaseAgio });
                                }
                            }
                        }
                        try
                        {
                            using (QtyView view = new QtyView("缺货信息", lists))
                            {
                                if (view.ShowDialog() == DialogResult.OK)
                                {
                                    foreach (var item in infos)
                                    {
                                        foreach (var x in datas)
                                        {
                                            var item2 = x.OrderList.Find(a => a.ProductCodeId == item.ProductCodeId);
                                            if (item2 != null)
                                            {
                                                // On confirmation, each matching line is reduced by
                                                // its shortage, for example an entry with Qty 10 and
                                                // OutOfStockQty 4 sets the line to 6. The row total
                                                // is then rebuilt from its lines.
                                                item2.Qty = item.Qty - item.OutOfStockQty;
                                            }
                                            x.Qty = x.OrderList.Sum(b => b.Qty);
                                        }
                                    }
                                }
                                // The grid is refreshed whether or not the user accepted the cut.
                                gridView1.RefreshData();
                                infos.Clear();
                                infos = null;
                            }
                        }
                        catch (ObjectDisposedException)
                        {

                        }
                        catch (Exception ex)
                        {
                            if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Monitor, "")) throw;
                            return;
                        }
                    }
                }
                else
                {
                    r.showMessage(MessageBoxIcon.Asterisk);
                }
                // Every failed request returns here without resetting the form, so the user can
                // correct the order and save again.
                return;
            }
            if (state == PellelorOrderState.Save)
            {
                // After a final save, any draft tile with this order's Id is removed.
                TileControl1.DeleteItem(_Order.Order.Id);
            }
            else if (state == PellelorOrderState.Draft)
            {
                // A draft save returns a map with "id" and "code" entries. A tile is added only
                // for a new order, because an existing draft already has one.
                Dictionary<string, string> dic = r.Value.deserializeObject<Dictionary<string, string>>();
                if (dic != null && dic.Count > 0)
                {
                    if (_Order.Order.Id <= 0)
                    {
                        TileControl1.AddItem(new PurchaseSellOrderDraft() { Id = Convert.ToInt64(dic["id"]), Code = dic["code"], Company = UpDealerId.EditValue.ToString(), Date = _Order.Order.Date, Depot = DepartmentId.EditValue.ToString(), IsOnline = !string.IsNullOrWhiteSpace(_Order.Order.SideRegisterId) });
                    }
                }
            }
            // On success the form is cleared and a new code is fetched for the next order.
            SetDefault();
            GetCode();
        }
        #endregion

        #region 工具条
        /// <summary>
        /// 新建单据
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The loss warning appears only if the grid has rows or a stored order is loaded.
            if (gridView1.RowCount > 0 || _Order.Order.Id > 0)
                if (!ShowQuestionMessage("新建单据将造成未保存数据丢失，是否确定继续新建?")) return;
            SetDefault();
            GetCode();
        }
        /// <summary>
        /// 删除行
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            BindingList<PurchaseSellOrderProductListInfo> datas = gridControl1.DataSource as BindingList<PurchaseSellOrderProductListInfo>;
            if (!datas.Any()) return;
            if (!ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?")) return;
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
            // The supplier selector stays locked while rows exist and is re-enabled only once the
            // last row is deleted.
            UpDealerId.Enabled = datas != null && !datas.Any();
        }
        /// <summary>
        /// 删除单据
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (!ShowQuestionMessage("单据删除后将无法恢复，是否确定需要删除?")) return;
            // A stored order is deleted on the server first; a failure leaves the form untouched.
            // An unsaved order is simply cleared.
            if (_Order.Order.Id > 0)
            {
                Db.Data.PurchaseSellOrder data = new Db.Data.PurchaseSellOrder();
                PellelorResponse r = data.Delete(_Order.Order, true);
                if (!r.Succeed)
                {
                    r.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                TileControl1.DeleteItem(_Order.Order.Id);
                SetDefault();
                GetCode();
            }
            else
            {
                SetDefault();
                GetCode();
            }
        }
        /// <summary>
        /// 制单
        /// </summary>
        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Making an order runs the full Save path with a final state, which also allows a
            // deposit payment.
            Save(PellelorOrderAction.Made, PellelorOrderState.Save, "单据制单后数据将无法修改，是否确定制单?");
        }
        #endregion
    }
}
