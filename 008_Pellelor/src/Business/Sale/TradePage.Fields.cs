/*
 * Handles the trade page's lookup editors, the opening of a saved sale order draft into the page,
 * and the grid edits that drive the order totals. All handlers share `_Order`. Its
 * `Order.SaleOrderId` splits the page into two modes: above zero means an opened sale order with
 * locked parties and an editable discount column, and zero means a new order. Opening a draft
 * resets the page, copies the order in, replays the dealer and department selections, and then
 * calls SetControlReadOnly. A grid edit passes through gridView1_ValidatingEditor into CalcAmount,
 * which recomputes quantities, amounts, advance and payable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Pellelor.Db.Model.Input;
using Pellelor.Web;
using Pellelor.Enums;
using Pellelor.FormBase;
using Pellelor.Extensions;
using Pellelor.Db.Data;
using Pellelor.Db.Utils;
using Pellelor.Db.Model;
using Pellelor.Business.Common;
using Pellelor.PellelorEventArgs;
using Pellelor.SystemSources;
using Pellelor.Limit;
using Pellelor.Model;
using Pellelor.Db.Model.View;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Class;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace Pellelor.Business.Sale
{
    public partial class TradePage
    {
        /// <summary>
        /// Handles both button-edit actions. CreateForm opens the personnel picker with no
        /// preloaded list. QueryInfo searches store users by the typed text. A failed query shows
        /// its message and cancels. One match becomes the value directly, several matches open the
        /// picker with those matches, and none cancels.
        /// </summary>
        private void oSalerId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("销售员", PellelorDepartmentType.Store, null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Store, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }

                var data = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (data != null && data.Any())
                {
                    if (data.Count == 1)
                    {
                        e.Value = data.First();
                        return;
                    }

                    e.Form = new SelectPersonnel("销售员", PellelorDepartmentType.Store, data);
                    return;
                }

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Follows the same lookup pattern, but matches come from the local
        /// `Deliverys.likeDeliverys` search, so there is no failed-response branch.
        /// </summary>
        private void oSystemDeliveryTypeId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDeliveryType("选择交货方式", null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var data = Deliverys.likeDeliverys(e.Text);

                if (data != null && data.Any())
                {
                    if (data.Count > 1)
                    {
                        e.Form = new SelectDeliveryType("选择交货方式", data);
                        return;
                    }

                    e.Value = data.First();
                    // A single match also writes its Id to the control itself, because no picker
                    // form runs to do that.
                    SystemDeliveryTypeId.Id = data.First().Id;
                    return;
                }

                e.Cancel = true;
            }
        }

        private void SystemDeliveryTypeId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            if (e.Value != null)
            {
                // Maps the picked entry's numeric Id straight onto the PellelorDeliveryType enum.
                // A null value leaves the previously stored delivery type unchanged.
                _Order.Order.DeliveryTypeId = (PellelorDeliveryType)(e.Value as DeliveryTypeInfo).Id;
            }
        }

        /// <summary>
        /// Follows the same lookup pattern as the salesperson editor. Both the picker and the text
        /// query are restricted to the same subject type.
        /// </summary>
        private void oSubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectSubject("选择科目", PellelorSubjectType.中国人民建设银行100202);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QuerySubjectLike(e.Text, PellelorSubject.GetSubject(PellelorSubjectType.中国人民建设银行100202), true);

                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }

                var data = response.Value.deserializeObject<List<SubjectSelectInfo>>();

                if (data != null && data.Any())
                {
                    if (data.Count > 1)
                    {
                        e.Form = new SelectSubject("选择科目", data, PellelorSubjectType.中国人民建设银行100202);
                        return;
                    }

                    e.Value = data[0];
                    return;
                }

                e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens a sale order draft from its tile into the page. Clicking the order already loaded
        /// does nothing. If the grid holds rows, the user must confirm losing them first.
        /// </summary>
        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            var order = e.Value as SaleOrderDraft;

            if (order != null)
            {
                if (_Order.Order.SaleOrderId == order.Id)
                {
                    return;
                }

                var currentlist = gridControl1.DataSource as BindingList<TradeOrderListInfo>;

                if (currentlist != null && currentlist.Any())
                {
                    if (!this.ShowQuestionMessage("打开订单文档会造成当前数据丢失,是否继续打开?"))
                    {
                        return;
                    }
                }

                var response = new TradeOrder().OpenSaleOrder(order.Id, true);

                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    // An order that cannot be opened has its tile removed, so the list no longer
                    // offers it.
                    TileControl1.DeleteItem(order.Id);
                    return;
                }

                var data = response.Value.deserializeObject<OrderAndList<TradeOrderInfo, TradeOrderListInfo>>();

                if (data != null)
                {
                    // The page is reset before the loaded order is copied in, so the copied values
                    // are what remain on screen.
                    SetDefault();

                    var orderinfo = data.Order;
                    var orderlistinfo = data.OrderList;

                    if (orderinfo != null && orderlistinfo != null && orderlistinfo.Any())
                    {
                        orderinfo.copyTo(_Order.Order);

                        // The order's date is replaced by the current `Com.Date` rather than kept
                        // from the draft.
                        _Order.Order.Date = Com.Date;

                        _Order.SourceOrderTimeStamp = orderinfo.SourceOrderTimeStamp;
                        DownDealerId.Text = orderinfo.DownDealer;
                        SendDepartmentId.Text = orderinfo.SendDepartment;
                        ReceiveDepartmentId.Text = orderinfo.ReceiveDepartment;

                        // Calls the value-changed handlers directly with selections rebuilt from
                        // the loaded order, so their side effects run as if the user had picked
                        // the department and dealer. The dealer counts as activated when
                        // UpDealerId is above zero.
                        SendDepartment_OnValueChanged(this.SendDepartment, new ButtonEditValueChangedEventArgs()
                        {
                            Value = new DepartmentSelectInfo()
                            {
                                Id = _Order.Order.SendDepartmentId,
                                Department = orderinfo.SendDepartment
                            }
                        });

                        DownDealer_OnValueChanged(this.DownDealer, new ButtonEditValueChangedEventArgs()
                        {
                            Value = new OrganInfo()
                            {
                                Id = _Order.Order.DownDealerId,
                                CompanyShort = orderinfo.DownDealer,
                                IsActivate = orderinfo.UpDealerId > 0,
                                OrganRegisterId = orderinfo.SideRegisterId
                            }
                        });

                        _IsCreatedOnline = order.CreateOnline;
                        // `_OrderListInfo` is a separate list over the loaded lines, so later
                        // replacement of the grid's DataSource does not change it. CalcAmount sums
                        // its OrderQty as the full ordered quantity.
                        _OrderListInfo = new BindingList<TradeOrderListInfo>(orderlistinfo.ToList());

                        var orderlist = new BindingList<TradeOrderListInfo>(orderlistinfo);

                        // Each line's working discount factor starts at its TradeAgio.
                        // gridView1_ValidatingEditor later measures any reduction against that
                        // value.
                        orderlist.ToList().ForEach(x =>
                        {
                            x.Agio = x.TradeAgio;
                        });

                        gridControl1.DataSource = orderlist;

                        // These buttons are enabled only when the draft has a SaleOrderId.
                        // SetControlReadOnly then applies the remaining mode-dependent settings.
                        bitMade.Enabled = _Order.Order.SaleOrderId > 0;
                        bitMadeAndEnd.Enabled = _Order.Order.SaleOrderId > 0;
                        bitInvalid.Enabled = _Order.Order.SaleOrderId > 0;

                        SetControlReadOnly();
                    }
                    else
                    {
                        // This path covers a missing order header or an order with no lines. The
                        // tile is removed in both cases.
                        this.ShowMessage("该单据已经被他人处理！", MessageBoxIcon.Asterisk);
                        TileControl1.DeleteItem(order.Id);
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Focus moves to the dealer editor only after the base load has run.
            base.OnLoad(e);

            DownDealer.Focus();
        }

        /// <summary>
        /// 设置控件只读
        /// </summary>
        private void SetControlReadOnly()
        {
            // For an opened sale order, the picker buttons are removed so the dealer and
            // departments cannot be re-chosen. For a new order, one default button is restored to
            // each editor. The Count check on DownDealer stops a second button being added on
            // every reset, and it assumes the three editors stay in step.
            if (_Order.Order.SaleOrderId > 0)
            {
                DownDealer.Properties.Buttons.Clear();
                SendDepartment.Properties.Buttons.Clear();
                ReceiveDepartment.Properties.Buttons.Clear();
            }
            else if (_Order.Order.SaleOrderId == 0 && DownDealer.Properties.Buttons.Count == 0)
            {
                DownDealer.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
                SendDepartment.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
                ReceiveDepartment.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            }

            // DownDealer_OnValueChanged and SendDepartment_OnValueChanged disable the two once they
            // are chosen; clearing the page (SetDefault) leaves them so, so each order opens them again.
            DownDealer.Enabled = true;
            SendDepartment.Enabled = true;
            DownDealer.ReadOnly = _Order.Order.SaleOrderId > 0;
            SendDepartment.ReadOnly = _Order.Order.SaleOrderId > 0;
            ReceiveDepartment.ReadOnly = _Order.Order.SaleOrderId > 0;
            bitReject.Visibility = _Order.Order.SaleOrderId > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            bitInvalid.Visibility = _Order.Order.SaleOrderId > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            bitMadeAndEnd.Visibility = _Order.Order.SaleOrderId > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            bitEnd.Visibility = _Order.Order.SaleOrderId > 0 ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            DownDealer.Focus();
            // The quantity column's caption and the Agio column's editability depend on the mode.
            // The discount factor can be edited only on an opened sale order.
            gridView1.Columns["OrderQty"].Caption = _Order.Order.SaleOrderId > 0 ? "订货数量" : "库存数量";

            gridView1.Columns["Agio"].OptionsColumn.AllowEdit = _Order.Order.SaleOrderId > 0;
            gridView1.Columns["Agio"].OptionsColumn.AllowFocus = _Order.Order.SaleOrderId > 0;
        }

        /// <summary>
        /// 表格数据变动
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Button states are recomputed whenever the row count changes. Reject additionally
            // requires an order that was not created online and the reject permission.
            bitReject.Enabled = _Order.Order.SaleOrderId > 0 && !_IsCreatedOnline && Com.Limit.TradeOrder.Edit.Reject;
            bitFull.Enabled = gridView1.RowCount > 0 && gridView1.SelectedRowsCount > 0;
            bitPrint.Enabled = Com.Limit.TradeOrder.Print.AllowPrint;
            Round.Enabled = gridView1.RowCount > 0 && Com.Limit.TradeOrder.AllowIgnore;
            bitEditAgio.Enabled = gridView1.RowCount > 0;
            bitMade.Enabled = gridView1.RowCount > 0;
            bitMadeAndEnd.Enabled = gridView1.RowCount > 0;
            bitEnd.Enabled = gridView1.RowCount > 0;
        }

        /// <summary>
        /// 新单
        /// </summary>
        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Confirmation is asked only when there are grid rows or the order already has an Id.
            // An empty new page resets silently.
            if (gridView1.RowCount > 0 || _Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("新建单据将造成未保存数据丢失，是否确定继续新建?"))
                {
                    return;
                }
            }

            SetDefault();
            SetControlReadOnly();
        }

        private void Round_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps only the two-decimal fraction of the amount as the discount, so the payable
            // amount becomes a whole number. For example, 123.45 gives "123.45", then "45", then
            // 0.45. An amount of 10 gives 0.00. Unchecking sets the discount back to zero.
            Preferential.EditValue = Round.Checked
                ? Convert.ToDecimal(
                    "0." + Math.Abs(Convert.ToDecimal(Amount.EditValue)).ToString("0.00").Split('.')[1])
                : 0.00M;
            // While rounding is on, the discount is computed, so the user cannot type over it.
            Preferential.ReadOnly = Round.Checked;
        }

        private void bitBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Queries the account balance of the order's down dealer and shows the returned value,
            // converted to decimal, in a dialog.
            var response = new DbCommon().QueryOrganBalance(_Order.Order.DownDealerId, PellelorOrganType.DownDealer, true);

            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            using (var form = new ShowBalance("账户余额", Convert.ToDecimal(response.Value)))
            {
                form.ShowDialog();
            }
        }

        private void Freightage_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                // The settlement form receives the current `_BusinessList`, so previously entered
                // freight entries are shown again.
                e.Form = new Settlement(PellelorOrganType.Logics, PellelorSubjectType.运费660102, _BusinessList);
            }
        }

        private void Freightage_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            // Reads the control's Value, not e.Value. A null or empty list leaves `_BusinessList`,
            // the order's BusinessList and the text unchanged.
            var data = Freightage.Value as List<BusinessListInfo>;

            if (data?.Any() == true)
            {
                // `_BusinessList` keeps its own copy for reopening the form. The order receives
                // the entries converted to BusinessList.
                _BusinessList = new List<BusinessListInfo>(data);

                _Order.BusinessList = data.castTo<BusinessList>();

                data.ForEach(x =>
                {
                    Freightage.Text += $"{x.Company}:{x.Amount} ";
                });
            }
        }

        /// <summary>
        /// 格式化输出栏目值
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Field names are matched by substring, and the Price/Amount test runs first.
            // TradeAgioPrice and AgioAmount therefore show two decimals, and only the remaining
            // Agio fields show three.
            if (e.Column.FieldName.Contains("Price") || e.Column.FieldName.Contains("Amount"))
            {
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.00");
            }
            else if (e.Column.FieldName.Contains("Agio"))
            {
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.000");
            }
        }

        /// <summary>
        /// 单元格录入验证，调整订货数量更新合计
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Runs only when the grid has rows, a focused row exists and the entry is non-empty.
            // Any such edit, in any column, ends by recalculating the totals.
            var row = gridView1.GetFocusedRow() as TradeOrderListInfo;
            var rows = gridControl1.DataSource as BindingList<TradeOrderListInfo>;

            if (rows != null && rows.Any())
            {
                if (row != null && e.Value != null && e.Value.ToString() != "")
                {
                    if (gridView1.FocusedColumn.FieldName.Equals("Qty"))
                    {
                        // The quantity is clamped to the range from 0 to the row's OrderQty. For
                        // example, with OrderQty 5, entering 8 becomes 5 and entering -3 becomes
                        // 0.
                        if (row.OrderQty < Convert.ToInt32(e.Value))
                        {
                            e.Value = row.OrderQty;
                        }

                        if (Convert.ToInt32(e.Value) < 0)
                        {
                            e.Value = 0;
                        }

                        row.Qty = Convert.ToInt32(e.Value);
                    }

                    if (gridView1.FocusedColumn.FieldName.Equals("Agio"))
                    {
                        // The reduction from the row's TradeAgio may not exceed the user's maximum
                        // preferential percent, or 100 for a boss. For example, TradeAgio 0.95
                        // with 0.80 entered gives 0.15. With a limit of 10, that is above 0.10, so
                        // the entry is rejected and reset to 0.95.
                        var agiovalue = row.TradeAgio - e.Value.getValue<decimal>();
                        var valuePreferential = (Com.User.IsBoss ? 100 : Com.Limit.TradeOrder.MaxPreferentialPercent) * 0.01M;

                        if (valuePreferential < agiovalue)
                        {
                            this.ShowMessage("调整折扣后所产生的优惠金额不能大于最大优惠百分比!", MessageBoxIcon.Asterisk);
                            e.Value = row.TradeAgio;
                            return;
                        }

                        // A factor above 1 is clamped to 1 in the editor and in the row's Agio,
                        // so the sibling rows receive the committed value.
                        if (e.Value.getValue<decimal>() > 1.00M)
                        {
                            e.Value = 1;
                            row.Agio = 1.00M;
                        }
                        else
                        {
                            row.Agio = e.Value.getValue<decimal>(); ;
                        }

                        // Every line with the same product and spec takes the same discount
                        // factor, and each line's TradeAgioPrice is recomputed. For example, 0.9 ×
                        // 12.35 = 11.115 rounds to 11.12 when Enob is 2, because midpoints round
                        // away from zero.
                        var _rows = rows.Where(x => x.ProductId == row.ProductId && x.ProductSpecsId == row.ProductSpecsId);

                        if (_rows != null && _rows.Any())
                        {
                            _rows.ToList().ForEach(x =>
                            {
                                x.Agio = row.Agio;
                                x.TradeAgioPrice = decimal.Round(x.Agio * x.TradePrice, Com.User.Enob, MidpointRounding.AwayFromZero);
                            });
                        }
                    }

                    CalcAmount();
                }
            }
        }

        /// <summary>
        /// 计算合计
        /// </summary>
        private void CalcAmount()
        {
            // Commits any pending editor value to the bound row before the rows are summed, so the
            // totals include the edit in progress.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var rows = gridControl1.DataSource as BindingList<TradeOrderListInfo>;

            if (rows != null && rows.Any())
            {
                // Line prices are recomputed from Agio only for a new order. On an opened order,
                // gridView1_ValidatingEditor has already updated each affected product's prices.
                if (_Order.Order.SaleOrderId == 0)
                {
                    rows.ToList().ForEach(x =>
                    {
                        x.TradeAgioPrice = decimal.Round(x.Agio * x.TradePrice, Com.User.Enob, MidpointRounding.AwayFromZero);
                    });
                }

                var total = rows.Sum(x => x.AgioAmount);

                _Order.Order.Amount = total;
                _Order.Order.Qty = rows.Sum(x => x.Qty);

                if (_Order.Order.SaleOrderId > 0)
                {
                    // On an opened order, the advance is the source order's payment, scaled by the
                    // share of the ordered quantity now being traded and capped at the full
                    // payment. For example, a payment of 300 over 30 ordered units with Qty 10
                    // gives 300 / 30 × 10 = 100.00. With Qty 30, it gives the full 300.
                    _Order.Order.Advance = _Order.Order.Qty == _OrderListInfo.Sum(x => x.OrderQty) ? _Order.Order.SourceOrderPayment :
                        decimal.Round(_Order.Order.SourceOrderPayment /
                                            _OrderListInfo.Sum(x => x.OrderQty) *
                                             _Order.Order.Qty, 2, MidpointRounding.AwayFromZero) > _Order.Order.SourceOrderPayment ? _Order.Order.SourceOrderPayment :
                        decimal.Round(_Order.Order.SourceOrderPayment /
                                        _OrderListInfo.Sum(x => x.OrderQty) *
                                        _Order.Order.Qty, 2, MidpointRounding.AwayFromZero);
                }

                // While rounding is on, the stored Preferential value and the on-screen discount
                // field are refreshed first. The payable amount then uses the on-screen field.
                if (Round.Checked)
                {
                    _Order.Order.Preferential =
                        Convert.ToDecimal("0." + _Order.Order.Amount.ToString("0.00").Split('.')[1]);
                    Preferential.EditValue = _Order.Order.Preferential;
                }

                // For example, a total of 123.45 minus a rounded discount of 0.45 gives a payable
                // of 123.00.
                PayableAmount.EditValue = total - (Decimal)Preferential.EditValue;
            }
            else
            {
                // With no rows, the totals and the stored Preferential are zeroed. The on-screen
                // discount field itself is left as it is.
                _Order.Order.Amount = decimal.Zero;
                _Order.Order.Qty = 0;
                _Order.Order.Advance = decimal.Zero;
                PayableAmount.EditValue = 0;
                _Order.Order.Preferential = decimal.Zero;
            }
        }
    }
}
