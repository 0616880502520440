/*
 * Runs a retail return screen. The user picks a store warehouse and a handler, adds returned
 * product lines taken from one earlier retail sale, chooses refund methods, and saves the return
 * through Db.Data.RetailReturnOrder. All screen state lives in three places: _Order, whose header
 * is bound two-way to the editors by Binding; the grid's BindingList of lines; and _SubjectList.
 * SetDefault replaces all three and must run before any handler that reads _Order. CalAmount
 * prorates each line's money from the source sale whenever a line is added or a quantity is
 * edited, and the header totals, payable amount and refund label follow from that. Drafts shown as
 * tiles reopen a stored order, OnCreateDataSource loads an order passed in from outside, and Save
 * checks the input, derives the balance, prints a ticket and resets the page.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pellelor.Business.Common;
using Pellelor.Business.Sale.Support;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using TorsaZo.Input;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.Db;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Pellelor.FormBase;
using Pellelor.Web;

namespace Pellelor.Business.Sale
{
    public partial class RetailReturnPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// The order being edited: header in Order, refund entries in SubjectList, lines in List,
        /// plus RetailOrderTimeStamp. SetDefault replaces it with a fresh instance, and the editor
        /// bindings point at its Order.
        /// </summary>
        CreateUpdateRetailReturnOrder _Order;
        /// <summary>
        /// Holds a copy of the last product line returned by the AddProduct dialog.
        /// gridView1_ValidatingEditor passes it to CalAmount after a quantity edit, and only when
        /// its ProductCodeId is above 0.
        /// </summary>
        ReturnRetailOrderListInfo _OrderListInfo;
        /// <summary>
        /// Refund-method entries chosen through the SubjectId picker. CalAmount and
        /// SubjectId_OnValueChanged add them to the payment, and Save copies them into
        /// _Order.SubjectList.
        /// </summary>
        List<RetailReturnSubjectListInfo> _SubjectList;

        /// <summary>
        /// Standard constructor. Editor styles are set after InitializeComponent because the
        /// controls only exist from that point. SetDefault runs last, so _Order and its bindings
        /// exist before the user can act.
        /// </summary>
        public RetailReturnPage()
        {
            _OrderListInfo = new ReturnRetailOrderListInfo();

            InitializeComponent();

            // The Text50/Text200 and Float2 styles control what the editors accept and display.
            // Amount, Preferential, PayableAmount and Payment are money fields, so they use two
            // decimals.
            Customer.SetStyle(PellelorTextDisplay.Text50, true);
            // The picker takes "Id" as its value key and "Department" as its display field.
            // AgentId does the same with "Name". Binding later ties each Id property to the order.
            DepartmentId.SetField("Id", "Department", true);
            AgentId.SetField("Id", "Name", true);
            Amount.SetStyle(PellelorTextDisplay.Float2, true);
            Preferential.SetStyle(PellelorTextDisplay.Float2, true);
            PayableAmount.SetStyle(PellelorTextDisplay.Float2, true);
            Payment.SetStyle(PellelorTextDisplay.Float2, true);
            Remark.SetStyle(PellelorTextDisplay.Text200, true);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            SubjectId.SetField(" ", " ", true);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // Builds the tile list of stored drafts. TileControl1_OnCreateDb supplies the data for
            // it.
            TileControl1.CreateDb();
            //添加表格列
            CreateColumns();

            SetDefault();
        }

        /// <summary>
        /// Lighter constructor. It neither builds the tile list nor calls SetDefault, so _Order
        /// stays null until OnCreateDataSource calls SetDefault. HasData uses null-conditional
        /// access for this reason.
        /// </summary>
        public RetailReturnPage(bool createDefault)
        {
            _OrderListInfo = new ReturnRetailOrderListInfo();

            InitializeComponent();

            Customer.SetStyle(PellelorTextDisplay.Text50, true);
            DepartmentId.SetField("Id", "Department", true);
            AgentId.SetField("Id", "Name", true);
            Amount.SetStyle(PellelorTextDisplay.Float2, true);
            Preferential.SetStyle(PellelorTextDisplay.Float2, true);
            PayableAmount.SetStyle(PellelorTextDisplay.Float2, true);
            Payment.SetStyle(PellelorTextDisplay.Float2, true);
            Remark.SetStyle(PellelorTextDisplay.Text200, true);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            SubjectId.SetField(" ", " ", true);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            //添加表格列
            CreateColumns();
            // With _Order still null at this point, gridView1_RowCountChanged would dereference it
            // whenever rows change. On this path the handler is detached, so button states are not
            // updated from row counts.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;

        }

        /// <summary>
        /// 生成表格列
        /// </summary>
        private void CreateColumns()
        {
            // 获取表格显示列
            if (Columns == null)
            {
                // With no saved layout, the helper builds the default columns for this form type.
                // The result is stored in Columns so bitView can edit it and a later rebuild
                // reuses it.
                Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.RetailRefound);

            }
            else
            {
                // A saved layout exists, for example after bitView, so the columns are rebuilt
                // from it.
                PellelorGridViewHelper.CreateColumns(gridView1, Columns);
            }

            // Each editor is attached only if that field is in the current layout, because a user
            // may have hidden any column.
            if (gridView1.Columns["RetailAgio"] != null)
            {
                gridView1.Columns["RetailAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Agio);
            }
            if (gridView1.Columns["RetailPrice"] != null)
            {
                gridView1.Columns["RetailPrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);
            }
            if (gridView1.Columns["Preferential"] != null)
            {
                gridView1.Columns["Preferential"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);
            }
            if (gridView1.Columns["Deposit"] != null)
            {
                gridView1.Columns["Deposit"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);
            }
            if (gridView1.Columns["Score"] != null)
            {
                gridView1.Columns["Score"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);
            }
            if (gridView1.Columns["Amount"] != null)
            {
                gridView1.Columns["Amount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);
            }
            if (gridView1.Columns["Qty"] != null)
            {
                // Quantity uses a numeric editor limited to four typed characters, so the largest
                // value that can be typed is 9999. gridView1_ValidatingEditor still clamps it to
                // SourceQty.
                RepositoryItemTextEdit intedit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Number);
                intedit.MaxLength = 4;
                gridView1.Columns["Qty"].ColumnEdit = intedit;
            }
        }

        /// <summary>
        /// A Sum footer with no value, as with an empty grid, would otherwise show blank. Instead
        /// it shows a zero total: the integer form for Qty and two decimals for every other field.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.SummaryItem.SummaryType == SummaryItemType.Sum && e.Column.SummaryItem.SummaryValue == null)
            {
                e.Info.DisplayText = e.Column.FieldName.Equals("Qty") ? $"合计:0" : $"合计:0.00";
            }
        }

        /// <summary>
        /// Supplies the handler picker. CreateForm opens the full store-personnel list. QueryInfo
        /// looks up names like the typed text and resolves them by match count.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // 判断是否有相似值
                PellelorResponse response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Store, true);
                // A failed lookup shows the server message and cancels, so the editor keeps no
                // half-resolved value.
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                List<PersonnelSelectInfo> list = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                // 如果有值
                if (list != null && list.Any())
                {
                    // 如果有值大于1
                    if (list.Count > 1)
                    {
                        // Several matches open the picker limited to those matches. Exactly one
                        // match is taken directly as the value. No match cancels the lookup.
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store, list);
                    }
                    else
                    {
                        e.Value = list.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// 请求返回单据号
        /// </summary>
        /// <param name="depotid">门市仓库id</param>
        private void GetCode(int depotid)
        {
            // Fetches the next return code on a worker thread so the form stays responsive. The
            // result must be applied back on the UI thread.
            Task.Run(async () =>
            {
                PellelorResponse response = await new DbCommon().QueryOrderCode(PellelorOrderType.RetailReturnOrder, depotid);
                if (!response.Succeed)
                {
                    // On failure the code field is simply left as it is. Save does not check Code.
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    return;
                }
                // Invoke needs a window handle, so the worker waits until the handle exists. A
                // warehouse can be chosen before the page is shown, as on the tile-open path.
                while (!IsHandleCreated) { }
                Invoke(new Action(() =>
                {
                    // Code is bound to _Order.Order.Code in Binding, so this fills in the order's
                    // code as well.
                    Code.EditValue = response.Value;
                }));
            });
        }
        /// <summary>
        /// 加载控件设置
        /// </summary>
        private void SetDefault()
        {
            // A fresh order always starts with the session date from Limit.Com.Date. Save later
            // asks for confirmation when that date has been changed to a different day.
            _Order = new CreateUpdateRetailReturnOrder
            {
                Order = new Db.Model.Db.RetailReturnOrder
                {
                    Date = Limit.Com.Date,
                }
            };

            _SubjectList = new List<RetailReturnSubjectListInfo>();

            // Resets the editors in the layout and the bar items to their default state before new
            // data is bound.
            layoutControl1.setDefault();

            barManager1.setDefault();

            (gridControl1.DataSource as BindingList<RetailReturnOrderListInfo>)?.Clear();
            // Every reset gets a new list instead of reusing the old one. Code that cast the
            // previous DataSource keeps a cleared list, not live data.
            gridControl1.DataSource = new BindingList<RetailReturnOrderListInfo>();
            // Binding must follow the new _Order assignment, because it binds to that instance's
            // Order. Bindings to the old instance would otherwise keep writing into a discarded
            // object.
            Binding();
        }

        private void SetControlEnabled()
        {
            // An order created from a support order (SupportOrderId above 0) has its customer and
            // warehouse fixed. Call this only after the header has been copied in, because it
            // reads SupportOrderId.
            Customer.ReadOnly = _Order.Order.SupportOrderId > 0;
            DepartmentId.ReadOnly = _Order.Order.SupportOrderId > 0;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on the warehouse because choosing it fetches the code and enables
            // adding products.
            DepartmentId.Focus();
        }

        /// <summary>
        /// 绑定内存类型
        /// </summary>
        private void Binding()
        {
            // Two-way bindings with OnPropertyChanged update the order as soon as an editor
            // changes, so Save can read _Order.Order directly. Formatting is turned on for the
            // date and the money fields only.
            Code.DataBindings.Add("EditValue", _Order.Order, "Code"
                , false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, "Date"
                , true, DataSourceUpdateMode.OnPropertyChanged);
            // Binds the picker's Id, not its text, so AgentId and DepartmentId on the order carry
            // the selected keys. Save copies AgentId into SalerId.
            AgentId.DataBindings.Add("Id", _Order.Order, "AgentId"
                , false, DataSourceUpdateMode.OnPropertyChanged);
            Amount.DataBindings.Add("EditValue", _Order.Order, "Amount"
                , true, DataSourceUpdateMode.OnPropertyChanged);
            Preferential.DataBindings.Add("EditValue", _Order.Order, "Preferential"
                , true, DataSourceUpdateMode.OnPropertyChanged);
            Payment.DataBindings.Add("EditValue", _Order.Order, "Payment"
                , true, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, "Remark"
                , false, DataSourceUpdateMode.OnPropertyChanged);
            DepartmentId.DataBindings.Add("Id", _Order.Order, "DepartmentId"
                , false, DataSourceUpdateMode.OnPropertyChanged);
        }
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Quantity can be edited only on returns that do not come from a support order. Those
            // quantities are fixed by their source.
            gridView1.Columns["Qty"].OptionsColumn.AllowEdit = _Order.Order.SupportOrderId <= 0;
            gridView1.Columns["Qty"].OptionsColumn.AllowFocus = _Order.Order.SupportOrderId <= 0;
            // Each button needs at least one line. Station tracking also needs a support order,
            // and the others each need their own permission flag. For example, an empty grid
            // disables all of them.
            bitLook.Enabled = gridView1.RowCount > 0 && _Order.Order.SupportOrderId > 0;
            bitRefund.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RetailReturnOrder.Made;
            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RetailReturnOrder.Print.AllowPrint;
            bitDelete.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RetailReturnOrder.Deleted;
            menuOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RetailReturnOrder.Print.AllowExport;
            menuOutPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RetailReturnOrder.Print.AllowExport;
        }

        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            // Loads the stored return list that becomes the tiles. On failure DataSource is left
            // unset and the tiles stay empty.
            PellelorResponse response = new Db.Data.RetailReturnOrder().QueryOrderList(true);
            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Asterisk);
                return;
            }
            // A null Value yields a null DataSource through null-conditional access, rather than
            // an exception.
            e.DataSource = response.Value?.deserializeObject<List<RetailReturnOrderDraft>>();
        }

        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is RetailReturnOrderDraft info)
            {
                e.CenterText = info.Department;
                // Date must have a value here, because both the label and the tile date read
                // Date.Value.
                e.TopLeftText = info.Date.Value.ToString("yyyy-MM-dd");
                e.BottomRightText = info.Code;
                e.OrderId = info.Id;
                e.Date = info.Date.Value;
            }
        }

        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            // Commits any open cell edit first, so the check for unsaved rows sees the latest
            // quantity.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (!(sender is PellelorTileItem item))
            {
                return;
            }
            // Clicking the tile of the order already open does nothing, which avoids a needless
            // reload and prompt.
            if (_Order.Order.Id == item.OrderId)
            {
                return;
            }
            BindingList<RetailReturnOrderListInfo> orders = gridControl1.DataSource as BindingList<RetailReturnOrderListInfo>;
            if (orders != null && orders.Any())
            {
                // Only a grid with lines triggers the prompt. Opening over an empty grid proceeds
                // silently.
                if (!ShowQuestionMessage("打开售后单会造成当前数据丢失,是否继续打开?")) { return; }
            }
            PellelorResponse response = new Db.Data.RetailReturnOrder().OpenOrder(item.OrderId, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // A null result means the order was not found, so the else branch drops its tile. An
            // order that comes back with no lines leaves the page unchanged.
            OrderAndList<RetailReturnOrderInfo, RetailReturnOrderListInfo> info = response.Value.deserializeObject<OrderAndList<RetailReturnOrderInfo, RetailReturnOrderListInfo>>();
            if (info != null)
            {
                RetailReturnOrderInfo order = info.Order;
                List<RetailReturnOrderListInfo> list = info.OrderList;
                if (order != null && list != null && list.Any())
                {
                    // The reset comes before copyTo so the copied header lands in the new, freshly
                    // bound _Order. SetControlEnabled must then see the copied SupportOrderId.
                    SetDefault();
                    order.copyTo(_Order.Order);
                    SetControlEnabled();
                    // The source sale's timestamp is kept on the wrapper, not the header, so it
                    // goes out with UpdateOrder.
                    _Order.RetailOrderTimeStamp = order.RetailOrderTimeStamp;
                    DepartmentId.Value = new DepartmentSelectInfo
                    {
                        Id = order.DepartmentId,
                        Department = order.Department,
                    };
                    // Calls the value-changed handler directly so bitAdd and the warehouse lock
                    // follow the chosen department. GetCode runs only if the copied order Id is 0.
                    DepartmentId_OnValueChanged(DepartmentId, new ButtonEditValueChangedEventArgs { Value = DepartmentId.Value });
                    DepartmentId.Text = order.Department;
                    this.Customer.Text = order.Customer;

                    orders?.Clear();
                    BindingList<RetailReturnOrderListInfo> newOrders = new BindingList<RetailReturnOrderListInfo>(list);
                    // Line amounts are recomputed from price, discount and quantity. For example,
                    // agio 0.9 × price 100 × qty 2 gives 180.
                    newOrders.ToList().ForEach(x => { x.Amount = x.RetailAgio * x.RetailPrice * x.Qty; });
                    gridControl1.DataSource = newOrders;
                    _Order.Order.Amount = newOrders.Sum(x => x.Amount);
                    _Order.Order.Preferential = newOrders.Sum(x => x.Preferential);
                    // Stored-value deposits on the lines count as already paid. If they total more
                    // than 0, Payment starts at that sum and the refund label shows the card
                    // method.
                    if (newOrders.Sum(x => x.Deposit) > 0)
                    {
                        _Order.Order.Payment = newOrders.Sum(x => x.Deposit);
                        SubjectId.Text = "储值卡";
                    }
                    else
                    {
                        _Order.Order.Payment = 0.00M;
                    }
                    // The refund-method picker stays enabled only while deposits differ from the
                    // payable amount. For example, payable 180 − 10 = 170 with deposits of 170
                    // disables it, while deposits of 100 leave it open for the remaining 70.
                    SubjectId.Enabled = (_Order.Order.Amount - _Order.Order.Preferential) != newOrders.Sum(x => x.Deposit);
                    PayableAmount.EditValue = _Order.Order.Amount - _Order.Order.Preferential;
                }
            }
            else
            {
                this.ShowMessage("该单据已被他人处理或该单据已失效!", MessageBoxIcon.Asterisk);
                TileControl1.DeleteItem(item.OrderId);
            }
        }
        private void bitLook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Shows the tracking dialog for the support order. The button is enabled only when
                // SupportOrderId is above 0.
                using (var view = new TrailView(_Order.Order.SupportOrderId))
                {
                    view.ShowDialog();
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void Save()
        {
            //数据校验
            List<Control> list = new List<Control>();
            // The controls listed here are the required fields checked by InvalidInput. Any
            // failure stops the save.
            list.Add(DepartmentId);
            list.Add(AgentId);
            list.Add(Amount);//不用addrange
            if (!InvalidInput(list))
            {
                return;
            }

            if (!_Order.Order.Date.HasValue)
            {
                ShowMessage("请选择单据日期!");
                return;
            }
            else
            {
                // Only the calendar day is compared. A different day needs the user's
                // confirmation.
                if (_Order.Order.Date.Value.Date != Limit.Com.Date.Date)
                {
                    if (!ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？")) { return; }
                }
            }

            // The seller is always recorded as the handler chosen in AgentId.
            _Order.Order.SalerId = _Order.Order.AgentId;
            DepartmentSelectInfo departmentInfo = DepartmentId.Value as DepartmentSelectInfo;
            PersonnelSelectInfo personnelInfo = AgentId.Value as PersonnelSelectInfo;
            // Both pickers must hold resolved objects, not just bound ids. PrintTicket needs the
            // department's address and telephone and the handler's name and work id.
            if (departmentInfo == null || personnelInfo == null)
            {
                ShowMessage("请选择退货仓库或经办人!");
                return;
            }
            BindingList<RetailReturnOrderListInfo> orders = gridControl1.DataSource as BindingList<RetailReturnOrderListInfo>;
            if ((orders == null || !orders.Any()))
            {
                ShowMessage("当前单据无可退货商品，请添加退货商品!", MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // Each line is rounded to two decimals, away from zero, before summing. For
                // example, 12.345 becomes 12.35, so the header total matches what is printed per
                // line.
                _Order.Order.CostAmount = orders.Sum(x => decimal.Round(x.CostAmount, 2, MidpointRounding.AwayFromZero));
                _Order.Order.Amount = orders.Sum(x => decimal.Round(x.Amount, 2, MidpointRounding.AwayFromZero));
                _Order.Order.Qty = orders.Sum(x => x.Qty);
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
                return;
            }

            // Rebuilt on every save, so a failed or cancelled earlier attempt leaves no stale
            // refund entries.
            _Order.SubjectList = new List<RetailReturnSubjectList>();
            if (_SubjectList != null)
            {
                _SubjectList.ForEach(x =>
                {
                    _Order.SubjectList.Add(x);
                });
            }
            _Order.List = orders.castTo<RetailReturnOrderList>();

            if (_Order.List.Sum(x => x.Deposit) > 0)
            {
                // The deposit total is added as a refund entry with SubjectId 111. PrintTicket
                // reads that same id into its Deposit field.
                _Order.SubjectList.Add(new RetailReturnSubjectList { SubjectId = 111, Amount = _Order.List.Sum(x => x.Deposit) });
            }

            // Payment is recomputed from the refund entries alone, each rounded to two decimals.
            // This replaces any running value CalAmount left.
            _Order.Order.Payment = _Order.SubjectList.Sum(x => decimal.Round(x.Amount, 2, MidpointRounding.AwayFromZero));

            // Balance is the amount still unrefunded. For example, 200 − (150 + 20) = 30.
            _Order.Order.Balance = _Order.Order.Amount - (_Order.Order.Payment + _Order.Order.Preferential);

            //如果还有欠款提示金额归属公司
            if (_Order.Order.Balance > 0)
            {
                // A positive balance can be handed to finance only after confirmation. It then
                // needs a related company, picked here if none is set.
                if (!ShowQuestionMessage("当前单据退款金额不足，是否将剩余未退金额交由财务处理?")) { return; }
                if (_Order.Order.RelatedCompanyId <= 0)
                {
                    try
                    {
                        using (SelectRelatedCompany frm = new SelectRelatedCompany())
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                OrganInfo info = frm.Value as OrganInfo;
                                if (info != null)
                                {
                                    _Order.Order.RelatedCompanyId = info.Id;
                                }
                            }
                            else
                            {
                                // Cancelling the company dialog aborts the save. An OK with no
                                // company chosen continues with the id unchanged.
                                return;
                            }
                        }
                    }
                    catch (ObjectDisposedException) { }
                    catch (Exception exs)
                    {
                        if (PellelorExceptionHelper.HandleException(exs))
                        {
                            throw;
                        }
                    }
                }
            }
            // A negative balance means more would be refunded than is due, so it blocks the save.
            // For example, 200 − (190 + 20) = −10.
            if (_Order.Order.Balance < 0)
            {
                ShowMessage("单据实退金额不能大于应退金额!", MessageBoxIcon.Asterisk);
                return;
            }
            // The state and handler name are set only after every check passes, just before the
            // order is sent.
            _Order.Order.State = PellelorOrderState.Made;
            _Order.Order.Agent = AgentId.Text;
            PellelorResponse response = new Db.Data.RetailReturnOrder().UpdateOrder(_Order, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            //打印小票
            if (!Limit.Com.Setting.ReportPath.RetailReturnTicket.IsEnabledPrint)
            {
                // Printing happens only after the server has accepted the order. The ticket reads
                // the refund entries and balance built above.
                PrintTicket(departmentInfo, personnelInfo);
            }

            // The saved order's tile is removed and the page reset. SetControlEnabled then unlocks
            // the fields for the next, empty order.
            TileControl1.DeleteItem(_Order.Order.Id);
            SetDefault();
            SetControlEnabled();
        }

        /// <summary>
        /// 退货
        /// </summary>
        private void bitRefund_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        private void bitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ShowQuestionMessage("单据删除后将无法恢复，是否确定需要删除?")) { return; }
            // An unsaved return has nothing on the server; it is just reset below.
            if (_Order.Order.Id > 0)
            {
                // Only the header fields that DeleteOrder shares with the order are copied into
                // the delete request.
                var delete = new DeleteOrder();
                _Order.Order.copyTo(delete);
                PellelorResponse response = new Db.Data.RetailReturnOrder().DeleteOrder(delete, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                // The tile is removed only after the server has confirmed the delete.
                TileControl1.DeleteItem(_Order.Order.Id);
            }
            SetDefault();
            SetControlEnabled();
        }

        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The prompt appears when there are lines, or when a stored order is open even with no
            // lines.
            if (gridView1.RowCount > 0 || _Order.Order.Id > 0)
            {
                if (!ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续新建?")) { return; }
            }
            SetDefault();
            // Loading an order or CalAmount may have disabled the refund-method picker, so a new
            // order turns it back on.
            SubjectId.Enabled = true;
            SetControlEnabled();
        }

        /// <summary>
        /// 打印单据
        /// </summary>
        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<RetailReturnOrderListInfo> orders = gridControl1.DataSource as BindingList<RetailReturnOrderListInfo>;
            if (orders != null && orders.Any())
            {
                // Report layout, title, page size, margins and copy count all come from the
                // configured retail return order report.
                Reports.Class.PellelorReportPathItem info = Limit.Com.Setting.ReportPath.RetailRefoundOrder;
                Reports.Input.RetailReturnOrder input = new Reports.Input.RetailReturnOrder
                {
                    OrderInfo = new Reports.Data.RetailReturnOrderInfo
                    {
                        Code = _Order.Order.Code,
                        Agent = AgentId.Text,
                        Amount = Amount.Text.getValue<decimal>(),
                        Company = info.Title,
                        CompanyImage = Limit.Com.User.MerchantLogo,
                        Customer = this.Customer.Text,
                        Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                        Department = DepartmentId.Text,
                        Payment = Payment.Text.getValue<decimal>(),
                        Preferential = Preferential.Text.getValue<decimal>(),
                        Remark = Remark.Text,
                        Subject = SubjectId.Text,
                    },
                    SourceList = orders.castTo<Reports.Data.RetailReturnOrderProductInfo>(),
                };
                string path = info.Path;
                // Without a report template file, the grid itself is printed as a plain list on
                // the service printer.
                if (!File.Exists(path))
                {
                    PrintGrid(gridView1, "零售退货单列表", Limit.Com.Setting.Printer.ServicePrinter);
                    return;
                }
                try
                {
                    XtraReport report = XtraReport.FromFile(path, true);
                    // At most the first 1000 lines go into the report.
                    if (input.SourceList.Count > 1000)
                    {
                        input.SourceList = input.SourceList.Take(1000).ToList();
                    }
                    report.DataSource = input;
                    report.PrinterName = Limit.Com.Setting.Printer.ServicePrinter;
                    report.PageSize = new Size(info.Width, info.Height);
                    report.Margins = new System.Drawing.Printing.Margins(info.Left, info.Right, info.Top, info.Bottom);
                    new PellelorPrintHelper().PrintPreview(report, System.Drawing.Printing.PaperKind.Custom, info.PrintCopies);
                }
                catch (Exception ex)
                {
                }

            }
        }

        /// <summary>
        /// Formats display text only; the underlying values are unchanged. Money fields show two
        /// decimals, discount fields three, and date fields yyyy-MM-dd.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Contains matches any field whose name includes RetailPrice. The other three names
            // must match exactly.
            if (e.Column.FieldName.Contains("RetailPrice") || e.Column.FieldName.Equals("Preferential") || e.Column.FieldName.Equals("Amount") || e.Column.FieldName.Equals("Deposit"))
            {
                // Convert.ToDecimal turns a null cell into 0, so empty cells show 0.00.
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.00");
            }
            else if (e.Column.FieldName.Contains("Agio"))
            {
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.000");
            }
            else if (e.Column.FieldName.Contains("Date"))
            {
                e.DisplayText = e.CellValue.getValue<DateTime>().ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Prorates the source sale's money to the returned quantity for every line with the given
        /// product code, then rebuilds the header totals from all lines.
        /// </summary>
        private void CalAmount(ReturnRetailOrderListInfo listInfo)
        {
            BindingList<RetailReturnOrderListInfo> orders = gridControl1.DataSource as BindingList<RetailReturnOrderListInfo>;
            if (orders != null)
            {
                foreach (var item in orders)
                {
                    if (item.ProductCodeId == listInfo.ProductCodeId)
                    {
                        // A partial return takes a share, rounded to two decimals. For example,
                        // source amount 300 for SourceQty 3, with 1 returned, gives 100.00.
                        // Returning SourceQty or more takes the full source amount.
                        item.Amount = item.Qty < item.SourceQty ? decimal.Round((listInfo.Amount / (decimal)item.SourceQty) * item.Qty, 2, MidpointRounding.AwayFromZero) : listInfo.Amount;
                        item.Preferential = item.Qty < item.SourceQty ? decimal.Round((listInfo.Preferential / (decimal)item.SourceQty) * item.Qty, 2, MidpointRounding.AwayFromZero) : listInfo.Preferential;
                        item.Deposit = item.Qty < item.SourceQty ? decimal.Round((listInfo.Deposit / (decimal)item.SourceQty) * item.Qty, 2, MidpointRounding.AwayFromZero) : listInfo.Deposit;
                        // Score is prorated the same way but is not rounded.
                        item.Score = item.Qty < item.SourceQty ? (listInfo.Score / (decimal)item.SourceQty) * item.Qty : listInfo.Score;
                    }
                }
                _Order.Order.Amount = orders.Sum(x => x.Amount);
                // Payment counts deposits plus whatever refund methods have already been chosen,
                // so it stays current while quantities change.
                _Order.Order.Payment = orders.Sum(x => x.Deposit) + (_SubjectList == null ? 0 : _SubjectList.Sum(a => a.Amount));
                _Order.Order.Preferential = orders.Sum(x => x.Preferential);
                PayableAmount.EditValue = _Order.Order.Amount - _Order.Order.Preferential;

                if (orders.Sum(x => x.Deposit) > 0)
                {
                    SubjectId.Text = "储值卡";
                    // Once deposits exist, the label switches to the card method. The picker stays
                    // open only if the deposits do not cover the payable amount.
                    SubjectId.Enabled = (_Order.Order.Amount - _Order.Order.Preferential) != orders.Sum(x => x.Deposit);
                }
            }
        }

        private void bitAddProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DepartmentSelectInfo departmentInfo = DepartmentId.Value as DepartmentSelectInfo;
            // No warehouse means no product source, so the click is ignored. The button is also
            // disabled until a warehouse is chosen.
            if (departmentInfo == null)
            {
                return;
            }
            try
            {
                using (AddProduct addProduct = new AddProduct(departmentInfo.Id))
                {
                    if (addProduct.ShowDialog() == DialogResult.OK)
                    {
                        List<object> result = addProduct.Value as List<object>;
                        if (result != null && result.Any())
                        {
                            // The dialog result list carries the chosen line at index 1.
                            ReturnRetailOrderListInfo info = result[1] as ReturnRetailOrderListInfo;
                            if (info != null)
                            {
                                RetailReturnOrderListInfo orderlist = new RetailReturnOrderListInfo();
                                // The same data goes into the new grid row and into
                                // _OrderListInfo. The copy in _OrderListInfo lets a later quantity
                                // edit prorate from the source again.
                                info.copyTo(orderlist);
                                info.copyTo(_OrderListInfo);
                                // SourceQty keeps the quantity from the source sale as the
                                // ceiling. Qty is then set to 1 for a new row.
                                orderlist.SourceQty = orderlist.Qty;
                                _Order.Order.CustomerId = info.CustomerId;
                                BindingList<RetailReturnOrderListInfo> orders = gridControl1.DataSource as BindingList<RetailReturnOrderListInfo>;
                                if (orders != null)
                                {
                                    if (!orders.Any())
                                    {
                                        // The first line fixes which retail sale this return
                                        // belongs to, and records that sale's timestamp.
                                        _Order.Order.RetailOrderId = info.RetailOrderId;
                                        _Order.RetailOrderTimeStamp = info.RetailOrderTimeStamp;
                                        orderlist.Qty = 1;
                                        orderlist.RetailPrice = info.Price;
                                        orderlist.RetailAgio = info.Agio;
                                        orders.Add(orderlist);
                                        CalAmount(info);
                                    }
                                    else
                                    {
                                        // Later lines must come from the same retail sale. A
                                        // product from another sale is rejected with a message.
                                        if (info.RetailOrderId != _Order.Order.RetailOrderId)
                                        {
                                            this.ShowMessage("请选择当前操作商品的零售单据!", MessageBoxIcon.Asterisk);
                                            return;
                                        }
                                        RetailReturnOrderListInfo found = orders.ToList().Find(x => x.ProductCodeId == orderlist.ProductCodeId);
                                        if (found != null)
                                        {
                                            // Adding a product already in the grid raises its
                                            // quantity by one, but only up to the source quantity.
                                            // For example, with a source quantity of 3, a row at 3
                                            // stays at 3 with no message.
                                            if (found.Qty + 1 <= orderlist.Qty)
                                            {
                                                found.Qty += 1;
                                                CalAmount(info);
                                            }
                                        }
                                        else
                                        {
                                            orderlist.Qty = 1;
                                            orderlist.RetailPrice = info.Price;
                                            orderlist.RetailAgio = info.Agio;
                                            orders.Add(orderlist);
                                            CalAmount(info);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup pattern as the handler picker, but over store warehouses. It resolves
        /// directly when only one name matches.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("选择仓库", PellelorDepartmentType.Store);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // 判断是否有相似值
                PellelorResponse response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Store, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                List<DepartmentSelectInfo> list = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                // 如果有值
                if (list != null && list.Any())
                {
                    // 如果有值大于1
                    if (list.Count > 1)
                    {
                        e.Form = new SelectDepartment("选择仓库", PellelorDepartmentType.Store, list);
                    }
                    else
                    {
                        e.Value = list.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void DepartmentId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            if (!(sender is PellelorButtonEdit item))
            {
                return;
            }

            // Once a warehouse is chosen, the picker is locked. Adding products is allowed unless
            // the order comes from a support order.
            if (item.Value is DepartmentSelectInfo info)
            {
                bitAdd.Enabled = _Order.Order.SupportOrderId <= 0;
                DepartmentId.Enabled = false;
                // Only an unsaved order (Id 0) gets a new code. An opened order keeps its own
                // code.
                if (_Order.Order.Id == 0)
                {
                    GetCode(info.Id);
                }
            }
            else
            {
                // Clearing the warehouse reverses the lock and disables adding products.
                bitAdd.Enabled = false;
                DepartmentId.Enabled = true;
            }
        }

        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            RetailReturnOrderListInfo fouceRow = gridView1.GetFocusedRow() as RetailReturnOrderListInfo;
            if (fouceRow != null)
            {
                if (e.Value != null && e.Value.ToString() != "")
                {
                    if (gridView1.FocusedColumn.FieldName.Equals("Qty"))
                    {
                        // A typed quantity above the source quantity is clamped to it. For
                        // example, typing 5 with SourceQty 3 stores 3.
                        if (Convert.ToInt32(e.Value) > fouceRow.SourceQty)
                        {
                            e.Value = fouceRow.SourceQty;
                        }
                        // The row is updated here directly, so CalAmount below already sees the
                        // new quantity.
                        fouceRow.Qty = Convert.ToInt32(e.Value);
                    }
                }
            }
            //更改数量之后重算金额
            if (_OrderListInfo.ProductCodeId > 0)
            {
                // Only rows whose product code matches the last-added product are recomputed. The
                // header totals, however, are rebuilt from every row.
                CalAmount(_OrderListInfo);
            }
        }

        private void SubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                // The picker opens with the entries already chosen, so the user edits the current
                // set rather than starting over.
                e.Form = new SelectPaymentMethod(_SubjectList.castTo<RetailReturnSubjectList>());
            }
        }

        private void SubjectId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            BindingList<RetailReturnOrderListInfo> orders = gridControl1.DataSource as BindingList<RetailReturnOrderListInfo>;
            if (e.Value is List<RetailReturnSubjectListInfo> info && info.Any())
            {
                // Keeps a copy of the chosen entries, so later changes to the picker's list do not
                // affect this one.
                _SubjectList = new List<RetailReturnSubjectListInfo>(info);
                List<string> subjectLists = _SubjectList.Select(x => x.Subject).ToList();
                if (subjectLists.Any())
                {
                    // Builds the label. With deposits it shows the card method followed by the
                    // first subject. Otherwise it shows the first two subjects with a trailing
                    // marker when there are several, or the single subject.
                    SubjectId.Text = orders.Sum(x => x.Deposit) > 0 ? $"储值卡、{subjectLists.First()}" : subjectLists.Count > 1 ? $"{subjectLists.First()}、{subjectLists[1]}{"等"}" : _SubjectList.First().Subject;
                }
                // Payment is the chosen entries plus line deposits. With no lines it is just the
                // entries.
                _Order.Order.Payment = orders != null && orders.Any() ? (_SubjectList.Sum(x => x.Amount) + orders.Sum(x => x.Deposit)) : _SubjectList.Sum(x => x.Amount);
            }
            else
            {
                // An empty or cleared choice drops all entries, leaving deposits as the whole
                // payment.
                _SubjectList = new List<RetailReturnSubjectListInfo>();
                _Order.Order.Payment = _SubjectList.Sum(x => x.Amount) + orders.Sum(x => x.Deposit);
            }

        }

        private void PrintTicket(DepartmentSelectInfo department, PersonnelSelectInfo saler)
        {
            BindingList<RetailReturnOrderListInfo> orders = gridControl1.DataSource as BindingList<RetailReturnOrderListInfo>;
            if (orders != null && orders.Any())
            {
                List<Reports.Data.RetailReturnOrderProductInfo> ticketList = new List<Reports.Data.RetailReturnOrderProductInfo>();
                // Amount and quantity are negated, so the ticket shows the returned goods as
                // negative values.
                orders.ToList().ForEach(x =>
                {
                    ticketList.Add(new Reports.Data.RetailReturnOrderProductInfo
                    {
                        No = x.No,
                        Band = x.Band,
                        Commodity = x.Commodity,
                        Model = x.Model,
                        Specs = x.Specs,
                        Amount = -x.Amount,
                        RetailPrice = x.RetailPrice,
                        RetailAgio = x.RetailAgio,
                        Qty = -x.Qty,
                    });
                });
                if (ticketList != null && ticketList.Any())
                {
                    Reports.Input.RetailReturnOrder input = new Reports.Input.RetailReturnOrder
                    {
                        OrderInfo = new Reports.Data.RetailReturnOrderInfo
                        {
                            Company = Limit.Com.Setting.ReportPath.RetailReturnTicket.Title,
                            CompanyImage = Limit.Com.User.MerchantLogo,
                            Address = department.Address,
                            Alipay = -(_Order.SubjectList?.Find(x => x.SubjectId == 15) != null ? _Order.SubjectList.Find(x => x.SubjectId == 15).Amount : 0.00M),
                            BankPay = -(_Order.SubjectList?.Where(x => x.SubjectId != 111 && x.SubjectId != 15 && x.SubjectId != 16 && x.SubjectId != 3) != null ? _Order.SubjectList.Where(x => x.SubjectId != 111 && x.SubjectId != 15 && x.SubjectId != 16 && x.SubjectId != 3).Sum(a => a.Amount) : 0.00M),
                            Cash = -(_Order.SubjectList?.Find(x => x.SubjectId == 3) != null ? _Order.SubjectList.Find(x => x.SubjectId == 3).Amount : 0.00M),
                            Code = _Order.Order.Code,
                            Deposit = -(_Order.SubjectList?.Find(x => x.SubjectId == 111) != null ? _Order.SubjectList.Find(x => x.SubjectId == 111).Amount : 0.00M),
                            Payment = -_Order.Order.Payment,
                            Preferential = -_Order.Order.Preferential,
                            PrintDateTime = DateTime.Now,
                            Remark = _Order.Order.Remark,
                            Saler = saler.Name,
                            WorkId = saler.WorkId,
                            Department = department.Department,
                            Telephone = department.Telephone,
                            Balance = _Order.Order.Balance,
                            WeChat = -(_Order.SubjectList?.Find(x => x.SubjectId == 16) != null ? _Order.SubjectList.Find(x => x.SubjectId == 16).Amount : 0.00M),
                        },
                        SourceList = ticketList,
                    };
                    string path = Limit.Com.Setting.ReportPath.RetailReturnTicket.Path;
                    // With no ticket template file, nothing is printed and no message is shown.
                    if (!File.Exists(path))
                    {
                        return;
                    }
                    try
                    {
                        XtraReport report = XtraReport.FromFile(path, true);
                        report.PrinterName = Limit.Com.Setting.Printer.RetailTicketPrinter;
                        new PellelorPrintHelper().Print(report, System.Drawing.Printing.PaperKind.Custom, Limit.Com.Setting.ReportPath.RetailReturnTicket, input, Limit.Com.Setting.Printer.RetailTicketPrinter, Limit.Com.Setting.ReportPath.RetailReturnTicket.PrintCopies);
                    }
                    catch (Exception ex)
                    {
                        // Print errors are reported but do not undo the save, which has already
                        // been stored by this point.
                        this.ShowMessage(ex.Message, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void bitView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Lets the user choose visible columns for this form type. On OK, the grid is
                // rebuilt from the new layout through CreateColumns.
                using (ViewForm form = new ViewForm(PellelorFormType.RetailRefound, Columns))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.Value is GridViewColumns value)
                        {
                            Columns = value;
                            CreateColumns();
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The page counts as holding data when it has lines or comes from a support order.
        /// Null-conditional access covers the constructor that leaves _Order null.
        /// </summary>
        bool IDataPage.HasData => _Order?.Order?.SupportOrderId > 0 || gridView1.RowCount > 0;

        public bool OnCreateDataSource(object sourceValue)
        {

            // Loads an order handed in from outside. It accepts the data only if the header and at
            // least one line are present, and returns false otherwise, leaving the page unchanged.
            OrderAndListSubject<RetailReturnOrderInfo, RetailReturnOrderListInfo, PaySubjectListInfo> info = sourceValue.deserializeObject<OrderAndListSubject<RetailReturnOrderInfo, RetailReturnOrderListInfo, PaySubjectListInfo>>();
            if (info != null && info.Order != null && info.OrderList != null && info.OrderList.Any())
            {
                SetDefault();
                info.Order.copyTo(_Order.Order);
                SetControlEnabled();
                // Address and telephone are filled in because PrintTicket reads them from this
                // selected department.
                DepartmentId.Value = new DepartmentSelectInfo
                {
                    Id = info.Order.DepartmentId,
                    Department = info.Order.Department,
                    Address = info.Order.DepartmentAddress,
                    Telephone = info.Order.Telephone,
                };
                AgentId.Value = new PersonnelSelectInfo
                {
                    Id = info.Order.AgentId,
                    Name = info.Order.Agent,
                    WorkId = info.Order.SalerWorkId,
                };
                DepartmentId.Text = info.Order.Department;
                this.Customer.Text = info.Order.Customer;
                AgentId.Text = info.Order.Agent;
                // The label lists every refund entry as subject:amount, joined by commas. For
                // example, two entries give "A:50,B:20".
                SubjectId.Text = string.Join(",", info.SubjectList.Select(x => $"{x.Subject}:{x.Amount}").ToArray());

                _Order.SubjectList = new List<RetailReturnSubjectList>();
                // Refund entries go straight into _Order.SubjectList with their Id as SubjectId,
                // not into _SubjectList. A ticket reprint can therefore read them.
                info.SubjectList.ForEach(x =>
                {
                    _Order.SubjectList.Add(new RetailReturnSubjectList { SubjectId = x.Id, Amount = x.Amount });
                });
                // The lines are shown as stored. Unlike the tile-open path, their amounts are not
                // recomputed.
                gridControl1.DataSource = new BindingList<RetailReturnOrderListInfo>(info.OrderList);
                PayableAmount.EditValue = _Order.Order.Amount - _Order.Order.Preferential;
                return true;
            }
            return false;
        }

        private void menuPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reprints the ticket for the current order. It needs the same resolved warehouse and
            // handler objects as Save.
            DepartmentSelectInfo departmentInfo = DepartmentId.Value as DepartmentSelectInfo;
            PersonnelSelectInfo personnelInfo = AgentId.Value as PersonnelSelectInfo;

            if (departmentInfo == null || personnelInfo == null)
            {
                ShowMessage("请选择退货仓库或经办人!");
                return;
            }
            if (!Limit.Com.Setting.ReportPath.RetailReturnTicket.IsEnabledPrint)
            {
                PrintTicket(departmentInfo, personnelInfo);
            }
        }
    }
}
