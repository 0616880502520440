/*
 * Handles the toolbar, editor and grid events of the wholesale trade page. Saved orders can be
 * rejected or completed through the trade order data service, the last cached order can be
 * reprinted, and an order can be loaded into the form. In the grid, line discounts can be edited,
 * rows deleted and columns rearranged. The handlers share `_Order`, which holds the current header
 * and its loaded timestamp, and the `BindingList<TradeOrderListInfo>` behind `gridControl1`. Line
 * edits end with `CalcAmount()` to refresh totals. After a successful reject or complete, the
 * order's tile is removed, then `SetDefault` and `SetControlReadOnly` run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using static Pellelor.Limit.Com;
using Pellelor.Model;
using TorsaZo.Data;
using TorsaZo.Input;
using Array = System.Array;

namespace Pellelor.Business.Sale
{
    /// <summary>
    ///     进销存批发界面
    /// </summary>
    public partial class TradePage : Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        ///     驳回单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Orders created online can't be rejected here, and the handler returns without any
            // message.
            if (_IsCreatedOnline)
            {
                return;
            }

            if (!this.ShowQuestionMessage("单据驳回后将无法恢复，是否确定需要驳回?"))
            {
                return;
            }

            // The request sends the timestamp captured when the order was loaded, along with its
            // id and state. If the response isn't `Succeed`, its message is shown and the page
            // stays as it was.
            var rebut = new InvalidOrder();
            rebut.TimeStamp = _Order.SourceOrderTimeStamp;
            rebut.Id = _Order.Order.SaleOrderId;
            rebut.State = _Order.Order.State;
            var response = new Pellelor.Db.Data.TradeOrder().RebutSaleOrder(rebut);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }

            // `DeleteItem` reads the id from `_Order`, so it runs before `SetDefault` and
            // `SetControlReadOnly`.
            TileControl1.DeleteItem(_Order.Order.SaleOrderId);
            SetDefault();
            SetControlReadOnly();
        }

        private void SalerId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            // Only a `PersonnelSelectInfo` value updates the class group. Any other value, null
            // included, leaves the previous `ClassGroupId` on the order.
            if (e.Value is PersonnelSelectInfo selectInfo)
            {
                _Order.Order.ClassGroupId = selectInfo.ClassGroupId;
            }
        }

        /// <summary>
        ///     补打上次单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuRepairPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the encrypted cache file at `User.CachePath`. The `?.` chain turns a missing
            // cache or a missing `TradeOrder` into null.
            var order = new PellelorSerializeHelper().JsonDeserialize<PellelorCache>(User.CachePath, PellelorEncryptType.PellelorSecurity)?.TradeOrder;
            // A reprint needs the cached order info and at least one source line; without them the
            // user is told the cache is gone.
            if (order?.OrderInfo == null || !order.SourceList.Any())
            {
                this.ShowMessage("系统缓存已被删除!补打单据失败!", MessageBoxIcon.Asterisk);
                return;
            }

            if (!this.ShowQuestionMessage("是否确定要重新打印上次的单据?"))
            {
                return;
            }

            // The cached order is copied into a new `TorsaZo.Input.TradeOrder`, which is the type
            // `Print` takes.
            var printOrder = new TorsaZo.Input.TradeOrder();
            order.copyTo(printOrder);
            Print(printOrder);
        }

        private void bitEditAgio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Negative handles aren't data rows in the grid, so discount editing works only on a
            // focused data row.
            if (gridView1.FocusedRowHandle >= 0)
            {
                if (gridView1.GetFocusedRow() is TradeOrderListInfo selectInfo)
                {
                    using (var form = new EditPriceOrAgio("编辑批发折扣", selectInfo.Agio, selectInfo.TradeAgio))
                    {
                        if (form.ShowDialog() == DialogResult.OK && form.Value != null)
                        {
                            var agio = form.Value.getValue<decimal>();
                            //更改折扣历史
                            if (gridControl1.DataSource is BindingList<TradeOrderListInfo> bindingList &&
                                bindingList.Any())
                            {
                                // The new discount goes to every line with the same product and
                                // spec, not just the focused one, so repeated lines of one product
                                // share a discount.
                                var dataSource = bindingList.Where(x =>
                                    x.ProductId == selectInfo.ProductId && x.ProductSpecsId == selectInfo.ProductSpecsId);
                                if (dataSource != null && dataSource.Any())
                                {
                                    dataSource.ToList().ForEach(x => x.Agio = agio);
                                }
                            }

                            // The preferential is the drop from the trade discount. For example, a
                            // trade discount of 0.95 edited to 0.80 gives 0.15; with a 10 percent
                            // limit the cap is 0.10, so the edit is refused. Bosses get 100, which
                            // caps the drop at 1.00.
                            var pref = selectInfo.TradeAgio - agio;
                            var maxPercent = User.IsBoss ? 100 : Limit.Com.Limit.TradeOrder.MaxPreferentialPercent;
                            if (maxPercent * (decimal)0.01 < pref)
                            {
                                this.ShowMessage("调整折扣后所产生的优惠金额不能大于最大优惠百分比!", MessageBoxIcon.Asterisk);
                                agio = selectInfo.TradeAgio;
                                // On refusal the same dialog reopens for the focused row, so the
                                // user keeps editing until the value fits or they cancel.
                                bitEditAgio_ItemClick(sender, e);
                                return;
                            }
                            // Only after the check passes is the focused line updated and the
                            // totals recalculated.
                            selectInfo.Agio = agio;
                            CalcAmount();
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     删除选中行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any open cell edit so the current row is posted before rows are removed.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var source = gridControl1.DataSource as BindingList<TradeOrderListInfo>;
            if (gridView1.SelectedRowsCount > 0)
            {
                if (!this.ShowQuestionMessage("您所选择的数据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }

                // Handles are turned into row objects first, because removing items from the list
                // shifts the handles of the rows after them.
                var list = new List<TradeOrderListInfo>();
                foreach (var i in gridView1.GetSelectedRows())
                {
                    if (gridView1.GetRow(i) is TradeOrderListInfo rowInfo)
                    {
                        list.Add(rowInfo);
                    }
                }

                list.ForEach(x => source.Remove(x));
                CalcAmount();
                return;
            }

            this.ShowMessage("请选择您需要删除的数据!", MessageBoxIcon.Asterisk);
        }

        /// <summary>
        ///     调整表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitVIew_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The view form edits the column layout. On OK the returned layout replaces
                // `Columns` and the grid columns are rebuilt, with the page's `Tag` flag inverted
                // as the argument.
                using (var form = new ViewForm(PellelorFormType.TradeOrder, Columns))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.Value is GridViewColumns columns)
                        {
                            Columns = columns;
                            CreateColumns(!Tag.getValue<bool>());
                            //单据详情界面无往来良率单位列
                            gridView1.Columns["OrderQty"].Visible = _Order.Order.SaleOrderId > 0;
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // A dialog hit by disposal is ignored. Other exceptions are rethrown only when
                // `HandleException` asks for it.
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.SoftError))
                {
                    throw;
                }
            }
        }

        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
        }

        private void SendDepartment_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            // For a new order, the department editor is disabled once a value is picked and
            // enabled again when it is cleared; a saved order's editor state is left alone.
            // Picking a department fetches a code for it.
            var selectInfo = e.Value as DepartmentSelectInfo;
            if (_Order.Order.SaleOrderId <= 0)
            {
                SendDepartment.Enabled = selectInfo == null;
            }

            if (selectInfo != null)
            {
                GetCode(selectInfo.Id);
            }
        }

        private void DownDealer_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            // The balance button needs both a selected dealer and the `ShowDealerBalance`
            // permission. An activated organ supplies its register id, an inactive one sets an
            // empty string, and clearing the dealer keeps the old id.
            var selectInfo = e.Value as OrganInfo;
            if (_Order.Order.SaleOrderId <= 0)
            {
                DownDealer.Enabled = selectInfo == null;
            }

            bitBalance.Enabled = selectInfo != null;
            bitBalance.Enabled = bitBalance.Enabled && Limit.Com.Limit.TradeOrder.ShowDealerBalance;
            if (selectInfo != null)
            {
                _Order.Order.SideRegisterId = selectInfo.IsActivate ? selectInfo.OrganRegisterId : "";
            }
        }

        /// <summary>
        ///     新增商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click adding works only on an order that hasn't been saved yet (id 0).
            if (_Order.Order.SaleOrderId == 0)
            {
                var eargs = e as DXMouseEventArgs;
                // The hit test limits the action to clicks on a row or cell, so clicks on headers
                // or empty space do nothing.
                var hitInfo = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(eargs.Location);

                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    if (gridView1.GetFocusedRow() is TradeOrderListInfo selectInfo)
                    {
                        if (gridView1.DataSource is BindingList<TradeOrderListInfo> dataSource && dataSource.Any())
                        {
                            // `ChangedQty` works out which lines to add from the focused row's
                            // `ListInfo` and the current list. An empty result skips both the add
                            // and the recalculation.
                            var list = ChangedQty(selectInfo.ListInfo, dataSource);
                            if (list != null && list.Any())
                            {
                                AddProduct(list, dataSource, selectInfo.ListInfo, true);
                                CalcAmount();
                            }
                        }
                    }
                }
            }
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Fill and delete are available only while at least one row is selected.
            bitFull.Enabled = gridView1.SelectedRowsCount > 0;
            bitDeleteRow.Enabled = gridView1.SelectedRowsCount > 0;
        }

        /// <summary>
        ///     创建数据源
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <returns></returns>
        public bool OnCreateDataSource(object sourceValue)
        {
            // Returns false, leaving the page untouched, unless the deserialized order has a
            // header and at least one detail line.
            var order = sourceValue.deserializeObject<OrderAndList<Db.Model.View.TradeOrderInfo, TradeOrderListInfo>>();
            if (order != null && order.Order != null && order.OrderList != null && order.OrderList.Any())
            {
                // `SetDefault` runs first, so the copied header and texts below are what remains
                // on the page.
                SetDefault();
                order.Order.copyTo(_Order.Order);
                SendDepartmentId.Text = order.Order.SendDepartment;
                ReceiveDepartmentId.Text = order.Order.ReceiveDepartment;
                DownDealerId.Text = order.Order.DownDealer;
                SaleType.Text = order.Order.SaleType.getDescription();
                AgentId.Text = order.Order.Agent;
                SalerId.Text = order.Order.Saler;
                SystemDeliveryTypeId.Text = order.Order.DeliveryTypeId.getDescription();
                Freightage.Text = order.Order.Business;
                // Payable is amount minus preferential; for example, 1000 and 50 show 950.
                PayableAmount.Text = ( order.Order.Amount - order.Order.Preferential).ToString();
                SubjectId.Text = order.Order.Subject;
                if (gridControl1.DataSource is BindingList<TradeOrderListInfo> bindingList)
                {
                    bindingList.Clear();
                }
                // Each line's working discount starts from its trade discount, which the agio
                // editor later compares against.
                order.OrderList.ForEach(x =>
                {
                    x.Agio = x.TradeAgio;
                });
                //单据详情界面无往来良率单位列
                gridView1.Columns["OrderQty"].Visible = _Order.Order.SaleOrderId > 0;
                // A new `BindingList` wrapping the loaded lines replaces the grid source.
                gridControl1.DataSource= new BindingList<TradeOrderListInfo>(order.OrderList);
                return true;
            }

            return false;
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only the focused data row gets the near-white background.
            if (gridView1.FocusedRowHandle >= 0 && e.RowHandle == gridView1.FocusedRowHandle)
            {
                var focused = gridView1.GetRow(e.RowHandle);
                if (focused != null)
                {
                    e.Appearance.BackColor = Color.FromArgb(252, 252, 252);
                }
            }
        }

        /// <summary>
        ///     完结单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitEnd_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            //已保存的单据 点击完结触发
            if (_Order.Order.SaleOrderId > 0)
            {
                if (!this.ShowQuestionMessage("完结该单据将会造成单据无法继续操作，是否确定完结单据?"))
                {
                    return;
                }

                var complete = new InvalidOrder();
                complete.TimeStamp = _Order.SourceOrderTimeStamp;
                complete.Id = _Order.Order.SaleOrderId;
                var response = new Pellelor.Db.Data.TradeOrder().EndSaleOrder(complete);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }

                TileControl1.DeleteItem(_Order.Order.SaleOrderId);
                SetDefault();
                SetControlReadOnly();
            }
        }

        private void SaleType_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // `CreateForm` opens the full sales type picker. `QueryInfo` matches the typed text
            // against `Pym` without regard to case: several matches open the picker on just those,
            // one match is set directly along with `SaleType.Id`, and no match cancels the lookup.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPurchaseType("选择销售类型");
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var source = SelectPurchaseType.DataSource.Where(x =>
                        x.Pym.Equals(e.Text, StringComparison.OrdinalIgnoreCase))
                    .ToList();
                if (source != null && source.Any())
                {
                    if (source.Count > 1)
                    {
                        e.Form = new SelectPurchaseType("选择销售类型", source);
                    }
                    else
                    {
                        e.Value = source.First();
                        SaleType.Id = source.First().PurchaseType;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // `components` is disposed only on an explicit dispose, and only when it exists; base
            // cleanup always follows.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
