/*
 * Runs the sales-order entry page, where a user builds one order and then saves it as a draft or
 * finalizes it. Header pickers are bound to `_Order.Order` and unlock in a chain: a send warehouse
 * enables the customer, and a `PellelorOrganType.DownDealer` customer enables the receive
 * warehouse. Scanning a code in `ProductCode` runs `QueryProduct` and `AddChooseProduct`, which
 * add a grid row and open `Qty_ButtonClick`. There the user splits the row into per-spec order
 * lines, and `UpDateCurrentRow` turns those lines into the row's totals. Drafts are reloaded from
 * the tile panel or through `OnCreateDataSource`. `Save` flattens every row's lines into
 * `_Order.OrderList` before sending, and after a successful save or delete, `SetDefault` and
 * `GetCode` reset the page for the next order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using Pellelor.Business.Common;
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
using Pellelor.Limit;
using Pellelor.Web;

namespace Pellelor.Business.Sale
{
    public partial class SaleOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        #region 构造
        /// <inheritdoc />
        /// <summary>
        /// ctor
        /// </summary>
        public SaleOrderPage()
        {
            // `InitializeComponent` must run before everything below, because each following call
            // touches controls it creates.
            InitializeComponent();
            // Each picker gets two field names of its item type, such as `Id` and `CompanyShort`
            // for customers. Every picker except `SaleType` uses `Id` as the first name.
            CustomerId.SetField("Id", "CompanyShort");
            SendDepartmentId.SetField("Id", "Department");
            ReceiveDepartmentId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            SystemDeliveryTypeId.SetField("Id", "DeliveryType");
            SubjectId.SetField("Id", "Subject");

            // `Payment` gets the two-decimal style, `Remark` the 200-character text style,
            // `ProductCode` the code style, and the toolbar date editor the date style.
            Payment.SetStyle(PellelorTextDisplay.Float2);
            Remark.SetStyle(PellelorTextDisplay.Text200);
            ProductCode.SetStyle(PellelorTextDisplay.Code);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            // The row-indicator painter is attached in code rather than in the designer. The
            // designer's `IndicatorWidth` of 52 leaves the indicator column room for what it
            // draws.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            TileControl1.CreateDb();
            // On this first call `Columns` is still null, so `CreateColumns` builds the layout
            // from `PellelorFormType.SaleOrder`. It runs before `SetDefault` assigns the grid's
            // data source.
            CreateColumns();
            // `SetDefault` creates `_Order` and binds the header to it. Anything that reads
            // `_Order.Order`, such as the row-count handler, depends on this call.
            SetDefault();
            // The order number is fetched in the background, so `Code` stays empty until the query
            // answers.
            GetCode();
            SaleType.SetField("PurchaseType", "PurchaseTypeName");
        }

        /// <inheritdoc />
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="createDefalut"></param>
        public SaleOrderPage(bool createDefalut)
        {
            // This overload skips draft tiles, `SetDefault` and `GetCode`. `_Order` and the grid's
            // data source stay unset until `OnCreateDataSource` loads an order and calls
            // `SetDefault` itself.
            InitializeComponent();
            CustomerId.SetField("Id", "CompanyShort");
            SendDepartmentId.SetField("Id", "Department");
            ReceiveDepartmentId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            SystemDeliveryTypeId.SetField("Id", "DeliveryType");
            SubjectId.SetField("Id", "Subject");

            Payment.SetStyle(PellelorTextDisplay.Float2);
            Remark.SetStyle(PellelorTextDisplay.Text200);
            ProductCode.SetStyle(PellelorTextDisplay.Code);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            SaleType.SetField("PurchaseType", "PurchaseTypeName");
            CreateColumns();
            // The row-count handler is detached in this overload, so toolbar buttons keep their
            // designer states instead of following row changes. That handler also reads
            // `_Order.Order`, which this overload has not created.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
        }
        #endregion

        #region 属性

        /// <inheritdoc />
        /// <summary>
        /// 当前单据是否已有数据
        /// </summary>
        bool IDataPage.HasData => _Order?.Order?.Id > 0 || gridView1.RowCount > 0;
        #endregion

        #region 私有变量

        /// <summary>
        /// The order being edited, together with its lines and deposit data. Each `SetDefault`
        /// replaces it and rebinds the header controls to the new `Order`, so no reference to an
        /// earlier instance should be kept.
        /// </summary>
        private CreateSaleOrder _Order;

        #endregion

        #region 控件列表

        /// <summary>
        /// On later calls, after `bitView` has stored a new `Columns`, the grid is rebuilt from
        /// that layout. The old `Qty` editor is unhooked first, so the discarded repository item no
        /// longer calls `Qty_ButtonClick`.
        /// </summary>
        private void CreateColumns()
        {
            if (Columns != null)
            {
                if (gridView1.Columns["Qty"]?.ColumnEdit is RepositoryItemButtonEdit qtyItem)
                {
                    qtyItem.ButtonClick -= Qty_ButtonClick;
                }
                gridView1.CreateColumns(Columns);
            }
            else
            {
                Columns = gridView1.CreateColumns(PellelorFormType.SaleOrder);
            }

            // `Amount` is shown through a two-decimal text editor, but only if the current layout
            // includes that column.
            var amountColumn = gridView1.Columns.ToList().Find(x => x.FieldName == "Amount");
            if (amountColumn != null)
            {
                gridView1.Columns["Amount"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2, false);
            }
            // A fresh button editor is created on every call, and its button opens the quantity
            // dialog. It is attached only when the layout has a `Qty` column, and the programmatic
            // callers below read `Columns["Qty"].ColumnEdit`.
            var repo = gridView1.CreateRepositoryItem<RepositoryItemButtonEdit>(PellelorTextDisplay.Number);
            repo.ButtonClick += Qty_ButtonClick;
            var qty = gridView1.Columns.ToList().Find(x => x.FieldName == "Qty");
            if (qty != null)
            {
                gridView1.Columns["Qty"].ColumnEdit = repo;
            }
        }

        /// <summary>
        /// This is the single place where row quantities change. Cell buttons, double-click, F1,
        /// `QueryProduct` and `AddChooseProduct` all end up here. It does nothing unless a row is
        /// focused and the customer picker holds an `OrganInfo`.
        /// </summary>
        private void Qty_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (gridView1.GetFocusedRow() is SaleOrderProductListInfo info)
            {
                if (CustomerId.Value is OrganInfo organ)
                {
                    try
                    {
                        // The dialog receives the row's codes and current lines, the customer
                        // type, the linked online order id, and the grid's summed `Amount`. It
                        // also receives the page `Tag` read as a bool and the order `Id`.
                        using (var frm = new SaleOrder.ChangedSaleQty(info.CodeInfo, info.OrderList, organ.OrganType,
                            _Order.Order.PurchaseSellOrderId, (gridControl1.DataSource as BindingList<SaleOrderProductListInfo>)?.Sum(x => x.Amount), Tag.getValue<bool>(), _Order.Order.Id))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // Only a non-empty list is applied. An empty result, or closing
                                // the dialog without OK, leaves the row's lines and totals
                                // unchanged.
                                if (frm.Value is List<SaleOrderListInfo> infoList && infoList.Any())
                                {
                                    info.OrderList = null;
                                    info.OrderList = infoList.copy();
                                    // `UpDateCurrentRow` recomputes `Qty`, `Amount`, the averages
                                    // and the spec summary from the new lines.
                                    UpDateCurrentRow(info);
                                    // `sender` is a `ButtonEdit` only when the click came from an
                                    // in-cell editor. Programmatic calls pass the
                                    // `RepositoryItemButtonEdit`, which is not a `ButtonEdit`, so
                                    // they skip this text refresh.
                                    if (sender is ButtonEdit edit)
                                    {
                                        edit.Text = info.Qty.ToString();
                                        edit.SelectAll();
                                    }
                                }
                            }
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (Exception ex)
                    {
                        // `HandleException` decides whether the error is rethrown. An
                        // `ObjectDisposedException` from the dialog is ignored by the catch above.
                        if (ex.HandleException(PellelorExceptionType.窗体, ""))
                        {
                            throw;
                        }
                    }

                }

            }
        }
        #endregion

        #region 窗体事件
        /// <inheritdoc />
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on the send warehouse because it heads the picker chain. The customer
            // stays disabled until a warehouse is chosen.
            SendDepartmentId.Focus();
        }
        #endregion

        #region 私有方法

        private void GetCode()
        {
            // The query runs on a pool thread so the page does not wait for the server. A failed
            // response just leaves `Code` empty.
            Task.Run(async () =>
            {
                var db = new DbCommon();
                // `QueryOrderCode` is asked for the next `PellelorOrderType.SaleOrder` code, with
                // 0 as its second argument.
                var response = await db.QueryOrderCode(PellelorOrderType.SaleOrder, 0);
                if (!response.Succeed)
                {
                    return;
                }

                // `Invoke` needs a window handle, and the constructor calls this before the page
                // is shown. The loop holds the pool thread until the handle exists.
                while (!IsHandleCreated) { }
                // `Code` is a UI bar item bound to `_Order.Order.Code`, so the value is set back
                // on the UI thread.
                Invoke(new Action(() =>
                {
                    Code.EditValue = response.Value;
                }));
            });
        }

        private void SetDefault()
        {
            // A new order starts dated `Limit.Com.Date` rather than the local clock. `Save`
            // compares against the same date.
            _Order = new CreateSaleOrder
            {
                Order = new Pellelor.Db.Model.Db.SaleOrder
                {
                    Date = Limit.Com.Date
                }
            };
            (gridControl1.DataSource as BindingList<SaleOrderProductListInfo>)?.Clear();
            // Each reset clears the old list and then installs a new empty `BindingList`.
            // Row-count changes on the grid then raise `gridView1_RowCountChanged`.
            gridControl1.DataSource = new BindingList<SaleOrderProductListInfo>();
            layoutControl1.setDefault();
            barManager1.setDefault();
            // This restores the start of the picker chain. Only the send warehouse is enabled, and
            // the customer and receive warehouse wait for their value-changed handlers.
            SendDepartmentId.Enabled = true;
            ReceiveDepartmentId.Enabled = false;
            CustomerId.Enabled = false;
            // `Binding` must run after `_Order` is replaced, so the controls write into the new
            // `Order`.
            Binding();
            // The `Editable` setting from the edit permission is applied only when the newly built
            // order already carries a positive `Id`.
            if (_Order.Order.Id > 0)
            {
                //修改需要强制取消删除明细
                gridView1.OptionsBehavior.Editable = Limit.Com.Limit.SaleOrder.Edit.Edited;
            }
        }

        /// <summary>
        /// Every binding uses `OnPropertyChanged`, so each edit reaches `_Order.Order` immediately
        /// instead of on validation. Pickers bind their `Id` property, while `Date` and `Payment`
        /// bind `EditValue` with formatting enabled.
        /// </summary>
        private void Binding()
        {
            Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            CustomerId.DataBindings.Add("Id", _Order.Order, "CustomerId", false,
                DataSourceUpdateMode.OnPropertyChanged);
            SendDepartmentId.DataBindings.Add("Id", _Order.Order, "SendDepartmentId", false,
                DataSourceUpdateMode.OnPropertyChanged);
            ReceiveDepartmentId.DataBindings.Add("Id", _Order.Order, "ReceiveDepartmentId", false,
                DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false,
                DataSourceUpdateMode.OnPropertyChanged);
            SystemDeliveryTypeId.DataBindings.Add("Id", _Order.Order, "DeliveryTypeId", false,
                DataSourceUpdateMode.OnPropertyChanged);
            SubjectId.DataBindings.Add("Id", _Order.Order, "SubjectId", false,
                DataSourceUpdateMode.OnPropertyChanged);
            SaleType.DataBindings.Add("Id", _Order.Order, "SaleType", false,
                DataSourceUpdateMode.OnPropertyChanged);
            Payment.DataBindings.Add("EditValue", _Order.Order, "Payment", true, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, "Remark", false,
                DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        #region 基本控件

        /// <inheritdoc />
        /// <summary>
        /// 客户
        /// </summary>
        private void CustomerId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // A customer can be looked up only after a send warehouse is chosen, because that
            // warehouse's `Id` is passed to the selection form.
            if (!(SendDepartmentId.Value is DepartmentSelectInfo department))
            {
                this.ShowMessage("请选择发货仓库！", MessageBoxIcon.Asterisk);
                return;
            }
            // `CreateForm` opens a blank chooser. `QueryInfo` searches the typed text, where one
            // hit is set directly, several hits open the chooser pre-filled with them, and none
            // cancels the lookup.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form =
                    new SelectDownDealerAndCustomer("选择客户", PellelorOrganType.DownDealer | PellelorOrganType.Customer, department.Id, null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // The search accepts both `PellelorOrganType.DownDealer` and
                // `PellelorOrganType.Customer`, combined with a bitwise OR.
                var response = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.DownDealer | PellelorOrganType.Customer, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<OrganInfo>>();
                if (list != null && list.Any())
                {
                    if (list.Count == 1)
                    {
                        e.Value = list.First();
                    }
                    else
                    {
                        e.Form = new SelectDownDealerAndCustomer("选择客户", PellelorOrganType.DownDealer | PellelorOrganType.Customer, department.Id, list);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Deleting a whole order needs a saved order (`Id` > 0) and the delete permission.
            bitDelete.Enabled = _Order.Order.Id > 0 && Limit.Com.Limit.SaleOrder.Edit.Deleted;
            // Rows cannot be deleted from an order linked to an online order
            // (`PurchaseSellOrderId` > 0), and the delivery type is locked for such orders.
            bitDeleteRow.Enabled = _Order.Order.PurchaseSellOrderId <= 0 && gridView1.RowCount > 0;
            // Make, save, print and the two exports each need at least one row plus their own flag
            // under `Limit.Com.Limit.SaleOrder`. Editing quantities needs rows only.
            bitMade.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.SaleOrder.Edit.Made;
            bitSave.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.SaleOrder.Edit.Created;
            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.SaleOrder.Print.AllowPrint;
            meuOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.SaleOrder.Print.AllowExport;
            meuOutPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.SaleOrder.Print.AllowExport;
            SystemDeliveryTypeId.Enabled = _Order.Order.PurchaseSellOrderId <= 0;
            bitEditQty.Enabled = gridView1.RowCount > 0;
        }

        /// <inheritdoc />
        /// <summary>
        /// 发货仓库
        /// </summary>
        private void SendDepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                // Send-warehouse choices are limited to departments of type
                // `PellelorDepartmentType.Depot`.
                e.Form =
                    new SelectDepartment("选择发货仓库", PellelorDepartmentType.Depot, null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // This is the same one-hit, many-hits, no-hit rule as the customer lookup,
                // searched among depots only.
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }

                var list = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (list != null && list.Any())
                {
                    if (list.Count == 1)
                    {
                        e.Value = list.First();
                    }
                    else
                    {
                        e.Form = new SelectDepartment("选择发货仓库", PellelorDepartmentType.Depot, list);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// 收货仓库
        /// </summary>
        private void ReceiveDepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // The receive warehouse depends on the customer. For an activated
            // PellelorOrganType.DownDealer customer, the search uses the customer's Id and
            // OrganRegisterId. Otherwise it queries with 0 and an empty register id.
            if (!(CustomerId.Value is OrganInfo organ))
            {
                this.ShowMessage("请选择客户！", MessageBoxIcon.Asterisk);
                return;
            }
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = organ.OrganType == PellelorOrganType.DownDealer && organ.IsActivate ? new SaleOrder.SelectReceiveDepartment("选择收货仓库", organ.Id, organ.OrganRegisterId, null) : new SaleOrder.SelectReceiveDepartment("选择收货仓库", organ.Id, "", null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = organ.OrganType == PellelorOrganType.DownDealer && organ.IsActivate ? new Pellelor.Db.Data.SaleOrder().QueryReceiveDepartmentsLike(organ.Id, organ.OrganRegisterId, e.Text, true) : new Pellelor.Db.Data.SaleOrder().QueryReceiveDepartmentsLike(0, "", e.Text, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }

                var list = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (list != null && list.Any())
                {
                    if (list.Count == 1)
                    {
                        e.Value = list.First();
                    }
                    else
                    {
                        e.Form = organ.OrganType == PellelorOrganType.DownDealer && organ.IsActivate ? new SaleOrder.SelectReceiveDepartment("选择收货仓库", organ.Id, organ.OrganRegisterId, null) : new SaleOrder.SelectReceiveDepartment("选择收货仓库", organ.Id, "", list);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// 经办人
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                // Agents are chosen from `PellelorDepartmentType.Store` personnel.
                e.Form =
                    new SelectPersonnel("经办人", PellelorDepartmentType.Store, null);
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

                var list = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (list != null && list.Any())
                {
                    if (list.Count == 1)
                    {
                        e.Value = list.First();
                    }
                    else
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store, list);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// 交货方式
        /// </summary>
        private void SystemDeliveryTypeId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDeliveryType("选择交货方式", null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // Delivery types are matched against `SystemSources.Deliverys` in memory, with no
                // server call.
                var list = SystemSources.Deliverys.likeDeliverys(e.Text);
                if (list != null && list.Any())
                {
                    if (list.Count > 1)
                    {
                        e.Form = new SelectDeliveryType("选择交货方式", list);
                    }
                    else
                    {
                        e.Value = list.First();
                        // A single match also sets the picker `Id` directly. Through the binding,
                        // that writes `DeliveryTypeId` on the order.
                        SystemDeliveryTypeId.Id = list.First().Id;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// 科目
        /// </summary>
        private void SubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                // Subject choices are scoped to one fixed `PellelorSubjectType` value.
                e.Form =
                    new SelectSubject("选择科目", PellelorSubjectType.中国人民建设银行100202, null);
            }
            if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // The text search is limited to what `GetSubject` returns for the same subject
                // type, so typed and browsed choices come from one scope.
                var response = new DbCommon().QuerySubjectLike(e.Text, Pellelor.Class.PellelorSubject.GetSubject(PellelorSubjectType.中国人民建设银行100202), true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<SubjectSelectInfo>>();
                if (list != null && list.Any())
                {
                    if (list.Count > 1)
                    {
                        e.Form = new SelectSubject("选择科目", list, PellelorSubjectType.中国人民建设银行100202, null);
                    }
                    else
                    {
                        e.Value = list[0];
                    }
                }
                else
                {
                    e.Cancel = true;
                }

            }
        }

        private void QueryProduct(SaleOrderProductListInfo choosedProduct, string code, OrganInfo customer)
        {
            // The caller, `ProductCode_KeyDown`, has already checked that a send warehouse and a
            // customer are chosen. The query reads both from the pickers.
            var source = gridControl1.DataSource as BindingList<SaleOrderProductListInfo>;

            var db = new Pellelor.Db.Data.SaleOrder();
            var response = db.QueryProduct((SendDepartmentId.Value as DepartmentSelectInfo).Id,
                (CustomerId.Value as OrganInfo).Id, (CustomerId.Value as OrganInfo).OrganType, code, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                // After a failed query the code box is emptied and refocused, ready for the next
                // scan, and the customer stays unlocked.
                ProductCode.Text = "";
                ProductCode.Focus();
                return;
            }

            // The response is a list whose element 0 holds the matching products and element 1
            // holds their code rows.
            var list = response.Value.deserializeObject<List<object>>();
            if (list == null || !list.Any())
            {
                // An empty result still locks the customer picker. The later data checks do the
                // same, but cancelling the chooser below does not.
                CustomerId.Enabled = false;
                ProductCode.Text = "";
                ProductCode.Focus();
                return;
            }

            var first = list.First();
            var products = first.deserializeObject<BindingList<SaleOrderProductListInfo>>();
            var band = list[1].deserializeObject<List<SaleOrderProductCodeInfo>>();
            if (products == null || !products.Any() || band == null || !band.Any())
            {
                CustomerId.Enabled = false;
                ProductCode.Text = "";
                ProductCode.Focus();
                return;
            }

            // Several matching products open a chooser. Cancelling it empties the code box and
            // adds nothing.
            if (products.Count > 1)
            {
                using (var frm = new ChooseProduct<SaleOrderProductListInfo>(products.ToList(), false))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        choosedProduct = frm.Value as SaleOrderProductListInfo;
                    }
                    else
                    {
                        products.Clear();
                        ProductCode.Text = "";
                        return;
                    }
                }
            }
            else
            {
                choosedProduct = products.First();
            }

            // Only code rows with the chosen product's `ProductId` are kept. A product with no
            // code rows is not added.
            var products1 = band.Where(x => x.ProductId.Equals(choosedProduct.ProductId)).ToList();
            if (!products1.Any())
            {
                CustomerId.Enabled = false;
                ProductCode.Text = "";
                ProductCode.Focus();
                return;
            }

            choosedProduct.CodeInfo = products1;

            if (source != null && source.Any())
            {
                // An existing row counts as the same product when `Equals` says so. That row is
                // focused and its quantity dialog opened, instead of adding a second row.
                var exist = source.ToList().Find(x => x.Equals(choosedProduct));
                if (exist != null)
                {
                    gridView1.FocusedRowHandle = gridView1.FindRow(exist);
                    // The `Qty` repository item is passed as `sender`, which keeps
                    // `Qty_ButtonClick` from rewriting the text of a cell editor.
                    Qty_ButtonClick(gridView1.Columns["Qty"].ColumnEdit, new ButtonPressedEventArgs(((RepositoryItemButtonEdit)gridView1.Columns["Qty"].ColumnEdit).Buttons[0]));
                }
                else
                {
                    AddChooseProduct(source, choosedProduct, code);
                }
            }
            else
            {
                AddChooseProduct(source, choosedProduct, code);
            }

            CustomerId.Enabled = false;
            ProductCode.Text = "";
            ProductCode.Focus();
        }

        private void AddChooseProduct(BindingList<SaleOrderProductListInfo> source, SaleOrderProductListInfo choosedProduct, string code)
        {
            // The row is appended before the quantity dialog opens, so even when that dialog is
            // cancelled the product remains as a row.
            source.Add(choosedProduct);

            // A spec is pre-selected only when exactly one code row matches the scan, either by
            // equal `ProductCode` or by `No` starting with the scanned text. A full barcode that
            // hits one code adds that spec's line. An article number shared by three specs adds
            // none, and the user picks in the dialog.
            var choosedQty =
                choosedProduct.CodeInfo.Where(x => x.ProductCode == code || x.No.StartsWith(code)).ToList();
            if (choosedQty.Count() == 1)
            {
                var code1 = choosedQty.First();
                var orderlist = choosedProduct.OrderList;
                // The new line copies the code's id, price, discount, spec and model. Its `Qty` is
                // not set here and is entered in the dialog.
                orderlist.Add(new SaleOrderListInfo
                {
                    ProductCodeId = code1.ProductCodeId,
                    Price = code1.Price,
                    Agio = code1.Agio,
                    Specs = code1.Specs,
                    Model = code1.Model
                });
                UpDateCurrentRow(choosedProduct);
            }
            // Sorting is disabled in the designer, so the appended row is the last one and
            // `RowCount - 1` focuses it.
            gridView1.FocusedRowHandle = gridView1.RowCount - 1;
            Qty_ButtonClick(gridView1.Columns["Qty"].ColumnEdit, new ButtonPressedEventArgs(((RepositoryItemButtonEdit)gridView1.Columns["Qty"].ColumnEdit).Buttons[0]));
        }
        #endregion
        #region 商品明细
        /// <inheritdoc />
        /// <summary>
        /// 商品条码
        /// </summary>
        private void ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text triggers a lookup. The designer's mask also limits
            // input to 2 to 30 characters without spaces.
            if (e.KeyCode == Keys.Enter && !string.IsNullOrWhiteSpace(ProductCode.Text))
            {
                // The length is checked after `Trim`, so " A " becomes "A" and is rejected.
                if (ProductCode.Text.Trim().Length < 2)
                {
                    this.ShowMessage("请输入至少两位商品货号或条码!", MessageBoxIcon.Asterisk);
                    e.Handled = true;
                    return;
                }

                if (!(CustomerId.Value is OrganInfo organ && SendDepartmentId.Value is DepartmentSelectInfo department))
                {
                    ProductCode.Text = "";
                    this.ShowMessage("请选择客户及发货仓库!", MessageBoxIcon.Asterisk);
                    ProductCode.Focus();
                    return;
                }

                // An order linked to an online order cannot gain products. The text is cleared and
                // nothing is queried.
                if (_Order.Order.PurchaseSellOrderId > 0)
                {
                    ProductCode.Text = "";
                    this.ShowMessage("当前订单为在线订单，不能添加商品!", MessageBoxIcon.Asterisk);
                    return;
                }

                var code = ProductCode.Text.Trim();
                SaleOrderProductListInfo product = null;
                // `QueryProduct` chooses the product itself, so a null placeholder is passed.
                QueryProduct(product, code, organ);
            }
        }

        private void UpDateCurrentRow(SaleOrderProductListInfo currentRow)
        {
            // No totals are computed without a selected customer. Rows with no order lines also
            // keep their previous values.
            if (!(CustomerId.Value is OrganInfo organ))
            {
                return;
            }

            if (currentRow?.OrderList != null && currentRow.OrderList.Any())
            {
                // Row `Qty` is the sum of line quantities. `Amount` sums each line's `Qty` ×
                // `Price` rounded to 2 places, half away from zero.
                currentRow.Qty = currentRow.OrderList.Sum(x => x.Qty);
                currentRow.Amount = currentRow.OrderList.Sum(x => decimal.Round(x.Qty * x.Price, 2, MidpointRounding.AwayFromZero));
                // Each average is a quantity-weighted sum, with 1 used as the divisor when the
                // total is 0 to avoid division by zero. For lines of 2 at price 100, agio 0.8,
                // `AgioPrice` 80, and 3 at 50, 0.9, 45: `Qty` is 5 and `Amount` 350. `AverageAgio`
                // is 0.86, `AverageDiscountedPrice` 59, `AveragePrice` 70 and `DisCountedAmount`
                // 295.
                currentRow.AverageAgio =
                    decimal.Round(currentRow.OrderList.Sum(x => x.Qty * x.Agio / (currentRow.Qty == 0 ? 1 : currentRow.Qty)), 3, MidpointRounding.AwayFromZero);
                currentRow.AverageDiscountedPrice =
                    decimal.Round(currentRow.OrderList.Sum(x => x.AgioPrice * x.Qty / (currentRow.Qty == 0 ? 1 : currentRow.Qty)), 2, MidpointRounding.AwayFromZero);
                currentRow.AveragePrice =
                    decimal.Round(currentRow.OrderList.Sum(x => x.Qty * x.Price / (currentRow.Qty == 0 ? 1 : currentRow.Qty)), 2, MidpointRounding.AwayFromZero);
                currentRow.DisCountedAmount = currentRow.OrderList.Sum(x => x.AgioPrice * x.Qty);
                // The summary lists only lines with `Qty` > 0, sorted by spec, then model, then
                // quantity, as "Specs[Model]:Qty" joined by commas.
                var ordersInfo = currentRow.OrderList.Where(x => x.Qty > 0).OrderBy(x => x.Specs).ThenBy(x => x.Model)
                    .ThenBy(x => x.Qty).Select(x => x.Specs + "[" + x.Model + "]:" + x.Qty).ToArray();
                currentRow.SpecsAndModel = string.Join(",", ordersInfo);
                gridView1.UpdateCurrentRow();
            }
        }
        #endregion

        #region 草稿文档

        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            var db = new Pellelor.Db.Data.SaleOrder();
            // A failed draft query shows the message and cancels, so no tiles are built from it.
            var response = db.QueryDraftList(true);
            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }

            e.DataSource = response.Value.deserializeObject<List<SaleOrderDraft>>();
        }

        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is SaleOrderDraft info)
            {
                // A draft without a date falls back to the current time for the tile's `Date`.
                e.Date = info.Date ?? DateTime.Now;
                e.OrderId = info.Id;
                e.TopRightText = info.Depot;
                e.TopLeftText = info.Date.Value.ToString("yyyy-MM-dd");
                e.CenterText = info.Company;
                e.BottomRightText = info.Code;
                // `CreateOnline` is tested after `IsOnline`, so a draft with both flags gets the
                // second color.
                if (info.IsOnline)
                {
                    e.BackColor = Color.FromArgb(117, 140, 148);
                }
                if (info.CreateOnline)
                {
                    e.BackColor = Color.FromArgb(255, 224, 192);
                }
            }
        }

        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            // Pending cell edits are committed first, so the unsaved-data check below sees them.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var info = e.Value as SaleOrderDraft;
            // Clicking the tile of the draft already open does nothing.
            if (info != null && _Order.Order.Id == info.Id)
            {
                return;
            }

            var source = gridControl1.DataSource as BindingList<SaleOrderProductListInfo>;
            // Confirmation is asked only when something would be lost, meaning a saved order or at
            // least one row.
            if (_Order.Order.Id > 0 || source.Count > 0 || source.Sum(x => x.Qty) > 0)
            {
                if (!this.ShowQuestionMessage("打开草稿文档会造成当前修改数据丢失,是否继续打开?"))
                {
                    return;
                }
            }
            var client = new Pellelor.Db.Data.SaleOrder();
            // If the draft cannot be opened or comes back empty, its tile is removed from the
            // panel.
            var response = client.OpenDraftOrder(info.Id, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                TileControl1.DeleteItem(info.Id);
                return;
            }

            // The payload is a list with the order at element 0, product rows at element 1 and
            // code rows at element 2.
            var list = response.Value.deserializeObject<List<object>>();
            if (list == null || !list.Any())
            {
                this.ShowMessage("该单据已被他人处理!", MessageBoxIcon.Asterisk);
                TileControl1.DeleteItem(info.Id);
                return;
            }

            var order = list.First().deserializeObject<SaleOrderInfo>();
            var products = list[1].deserializeObject<BindingList<SaleOrderProductListInfo>>();
            var band = list[2].deserializeObject<List<SaleOrderProductCodeInfo>>();
            if (order == null || products == null || !products.Any() || band == null || !band.Any())
            {
                this.ShowMessage("该单据已被他人处理!", MessageBoxIcon.Asterisk);
                TileControl1.DeleteItem(info.Id);
                return;
            }

            // The page is reset first, so the loaded values go into a new `_Order` with fresh
            // bindings.
            SetDefault();
            order.copyTo(_Order.Order);
            // This text is temporary. The handlers below clear it, and the final customer text is
            // set again near the end.
            CustomerId.Text = order.FITMobile;
            SendDepartmentId.Text = order.SendDepartment;
            SendDepartmentId.Value = new DepartmentSelectInfo
            {
                Id = order.SendDepartmentId,
                Department = order.SendDepartment
            };
            // The value-changed handlers are called explicitly to apply their side effects to the
            // loaded order. Order matters here. The send-warehouse handler clears the customer
            // text, and the customer handler clears the receive warehouse (text and id), so both
            // are set again afterwards.
            SendDepartmentId_OnValueChanged(SendDepartmentId, new ButtonEditValueChangedEventArgs
            {
                Value = SendDepartmentId.Value
            });
            // The loaded customer carries the stored CustomerId in DealerClass and no Id.
            // CustomerId_OnValueChanged turns it back into an Id for PellelorOrganType.DownDealer
            // customers.
            CustomerId.Value = new OrganInfo
            {
                DealerClass = order.CustomerId,
                IsActivate = order.SideRegisterId != "" && order.IsOnline,
                IsConnection = order.IsOnline,
                CompanyShort = order.Company,
                Company = order.FITMobile,
                Agio = order.Agio,
                OrganRegisterId = order.SideRegisterId,
                OrganType = order.Type
            };
            // This call also sets `SideRegisterId`, `Type` and `FITMobile` on the order, and
            // enables the receive warehouse for `PellelorOrganType.DownDealer` customers.
            CustomerId_OnValueChanged(CustomerId, new ButtonEditValueChangedEventArgs
            {
                Value = CustomerId.Value
            });
            // The receive warehouse is restored here because the customer handler just cleared it.
            ReceiveDepartmentId.Text = order.ReceiveDepartment;
            ReceiveDepartmentId.Id = order.ReceiveDepartmentId;
            SaleType.Text = order.SaleType.getDescription();
            // For an order linked to an online order, the agent is cleared and must be chosen
            // again. Other drafts keep their stored agent.
            _Order.Order.AgentId = _Order.Order.PurchaseSellOrderId > 0 ? 0 : order.AgentId;
            AgentId.Text = _Order.Order.PurchaseSellOrderId > 0 ? "" : order.Agent;
            SubjectId.Value = new SubjectSelectInfo
            {
                Id = order.SubjectId,
                Subject = order.Subject
            };
            // The stored delivery enum is turned back into a picker item, whose `Id` is the enum
            // value narrowed to a byte.
            SystemDeliveryTypeId.Value = new Pellelor.Model.DeliveryTypeInfo
            {
                Id = (byte)(int)order.DeliveryTypeId,
                DeliveryType = order.DeliveryTypeId.getDescription()
            };
            SystemDeliveryTypeId.Text = order.DeliveryTypeId.getDescription();
            SubjectId.Text = order.Subject;
            CustomerId.Text = order.Company;
            // The old row list is emptied, and the loaded products become the data source
            // directly.
            source?.Clear();
            gridControl1.DataSource = products;
            foreach (var product in products)
            {
                // Each row keeps only its own code rows, and each code takes the product's `No`.
                // `AddChooseProduct` later matches that `No` against scanned text by prefix.
                product.CodeInfo = band.Where(x => x.ProductId.Equals(product.ProductId)).ToList();
                product.CodeInfo.ForEach(x =>
                {
                    x.No = product.No;
                });
                // A row's order lines are the code rows that already carry a positive `Qty`,
                // converted to `SaleOrderListInfo`.
                product.OrderList = band.Where(x => x.ProductId.Equals(product.ProductId) && x.Qty > 0)
                    .castTo<SaleOrderListInfo>();

                UpDateCurrentRow(product);
            }
            // After loading, the customer stays locked, just as after a product is added.
            CustomerId.Enabled = false;
        }

        #endregion

        #region order

        /// <summary>
        /// Changing the customer clears the receive warehouse. It is only enabled for
        /// PellelorOrganType.DownDealer customers.
        /// </summary>
        private void CustomerId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            var customer = e.Value as OrganInfo;
            ReceiveDepartmentId.Text = "";
            ReceiveDepartmentId.Enabled = customer != null && customer.OrganType == PellelorOrganType.DownDealer;
            if (customer != null)
            {
                // `SideRegisterId` is kept only for activated customers. `Save` then marks a new
                // draft tile as online when `SideRegisterId` is non-empty.
                _Order.Order.SideRegisterId = customer.IsActivate ? customer.OrganRegisterId : "";
                _Order.Order.Type = customer.OrganType;
                // FITMobile takes CompanyShort for PellelorOrganType.Customer, Company for
                // PellelorOrganType.DownDealer, and is empty otherwise.
                _Order.Order.FITMobile = customer.OrganType == PellelorOrganType.Customer ? customer.CompanyShort : customer.OrganType == PellelorOrganType.DownDealer ? customer.Company : "";
                if (customer.OrganType == PellelorOrganType.DownDealer)
                {
                    _Order.Order.CustomerId = customer.DealerClass;
                }

                // For an order already saved (`Id` > 0), the stored string in `DealerClass` is
                // reused. For a new order, the customer's numeric `Id` is stored as a string. The
                // `Id` is then rebuilt from that string, so a loaded customer with `DealerClass`
                // "37" ends with `Id` 37.
                if (customer.OrganType == PellelorOrganType.DownDealer)
                {
                    _Order.Order.CustomerId = _Order.Order.Id > 0 ? customer.DealerClass : customer.Id.ToString();
                    customer.Id = _Order.Order.CustomerId.getValue<int>();
                }
            }
        }

        private void Save(PellelorOrderAction action, string message)
        {
            // The open cell editor is closed so that an unfinished quantity edit is part of the
            // order.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var source = gridControl1.DataSource as BindingList<SaleOrderProductListInfo>;
            // At least one row and a positive total quantity are required before any other check.
            if (source == null || !source.Any() || source.Sum(x => x.Qty) <= 0)
            {
                this.ShowMessage("请添加订单内容及订货数量!", MessageBoxIcon.Asterisk);
                return;
            }

            if (!(CustomerId.Value is OrganInfo organ))
            {
                this.ShowMessage("请选择客户!", MessageBoxIcon.Asterisk);
                return;
            }

            if (_Order.Order.Date == null)
            {
                this.ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }

            // A date other than `Limit.Com.Date` is allowed only after the user confirms it.
            if (_Order.Order.Date.Value.Date != Limit.Com.Date.Date &&
                !this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期?"))
            {
                return;
            }

            var list = new List<Control>
            {
                CustomerId, SendDepartmentId, SaleType, AgentId, SystemDeliveryTypeId
            };

            // The receive warehouse is required only for PellelorOrganType.DownDealer customers. The save
            // continues only when InvalidInput(list) returns true.
            if (organ.OrganType == PellelorOrganType.DownDealer)
            {
                list.Add(ReceiveDepartmentId);
            }
            if (InvalidInput(list))
            {
                var subject = SubjectId.Value as SubjectSelectInfo;
                // Deposit rules run in both directions. A chosen payment account needs a non-zero
                // `Payment`, and a non-zero `Payment` needs an account.
                if (subject != null && subject.Id > 0 && _Order.Order.Payment == 0)
                {
                    this.ShowMessage("请输入订金金额!", MessageBoxIcon.Asterisk);
                    Payment.Focus();
                    return;
                }

                if (_Order.Order.Payment != 0)
                {
                    if (subject == null || subject.Id == 0)
                    {
                        this.ShowMessage("请选择付款账户!", MessageBoxIcon.Asterisk);
                        SubjectId.Focus();
                        return;
                    }
                }

                // Nothing is changed on `_Order` until the user accepts the action's message.
                if (this.ShowQuestionMessage(message))
                {
                    // All rows' lines are flattened into one list, keeping only lines with `Qty` >
                    // 0, converted to `SaleOrderList`.
                    _Order.OrderList = new List<SaleOrderList>();
                    source.ToList().ForEach(x =>
                    {
                        _Order.OrderList.AddRange(x.OrderList.Where(z => z.Qty > 0).castTo<SaleOrderList>());
                    });
                    // Lines of a saved order are stamped with its `Id`.
                    if (_Order.Order.Id > 0)
                    {
                        _Order.OrderList.ForEach(x => { x.SaleOrderId = _Order.Order.Id; });
                    }
                    // When earlier lines exist, a line for the same `ProductCodeId` takes over the
                    // stored line's `Id`.
                    if (_Order.oldOrderList != null && _Order.oldOrderList.Any())
                    {
                        _Order.OrderList.ForEach(x =>
                        {
                            var old = _Order.oldOrderList.Find(a => a.ProductCodeId.Equals(x.ProductCodeId));
                            if (old != null)
                            {
                                x.Id = old.Id;
                            }
                        });
                    }
                    // The total is checked again on the filtered lines, because only positive
                    // quantities were kept.
                    var qty = _Order.OrderList.Sum(x => x.Qty);
                    if (qty <= 0)
                    {
                        this.ShowMessage("订单总数量不能为0!", MessageBoxIcon.Asterisk);
                        return;
                    }

                    try
                    {
                        _Order.Order.Qty = qty;
                        // The order `Amount` uses discounted prices, unlike the row `Amount`. With
                        // the earlier example it is 80×2 + 45×3 = 295, rounded per line to 2
                        // places.
                        _Order.Order.Amount = _Order.OrderList.Sum(x => decimal.Round(x.AgioPrice * x.Qty, 2, MidpointRounding.AwayFromZero));

                    }
                    catch (Exception ex)
                    {
                        if (ex.HandleException(PellelorExceptionType.计算错误, ""))
                        {
                            throw;
                        }
                        return;
                    }
                    _Order.Action = action;
                    _Order.Order.Agent = AgentId.Text;
                    PellelorResponse response;
                    // A deposit is collected only when the order is being made and `Payment` is
                    // positive. Drafts never open the gathering dialog.
                    if (action == PellelorOrderAction.Made && _Order.Order.Payment > decimal.Zero)
                    {
                        // A deposit larger than the order amount needs confirmation.
                        if (_Order.Order.Payment > _Order.Order.Amount && !this.ShowQuestionMessage("当前单据订金金额大于单据金额，是否继续当前操作?"))
                        {
                            return;
                        }
                        try
                        {
                            using (Pellelor.Business.Common.Gathering frm = new Pellelor.Business.Common.Gathering(_Order.Order.Payment, organ, _Order.Order.SendDepartmentId))
                            {
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    var g = frm.Value as Pellelor.Db.Model.Db.Gathering;
                                    if (g != null)
                                    {
                                        _Order.Gathering = g;
                                    }
                                    // The gathering gets one line that ties the chosen account to
                                    // the full deposit and to the gathering the dialog returned.
                                    _Order.GatheringList =
                                        new List<GatheringList>
                                        {
                                            new GatheringList
                                            {
                                                SubjectId = subject.Id,
                                                Amount = _Order.Order.Payment,
                                                GatheringId = g.Id
                                            }
                                        };
                                    // The deposit tag is appended to `Remark` only if it is not
                                    // there yet, so repeated attempts do not stack it.
                                    if (!_Order.Order.Remark.Contains("[收销售订金：" + _Order.Order.Payment + "元]"))
                                    {
                                        _Order.Order.Remark += "[收销售订金：" + _Order.Order.Payment + "元]";
                                    }
                                }
                                else
                                {
                                    // Cancelling the gathering dialog stops the whole save.
                                    return;
                                }
                            }
                        }
                        catch (ObjectDisposedException)
                        {
                        }
                        catch (Exception ex)
                        {
                            if (ex.HandleException(PellelorExceptionType.窗体, ""))
                            {
                                throw;
                            }

                            return;
                        }
                    }
                    var db = new Pellelor.Db.Data.SaleOrder();
                    // Draft and make go through the same call. `_Order.Action` tells them apart.
                    response = db.CreateUpdateOrder(_Order, true);
                    if (!response.Succeed)
                    {
                        response.showMessage(MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (action == PellelorOrderAction.Made)
                    {
                        // A made order is no longer a draft, so its tile is removed.
                        TileControl1.DeleteItem(_Order.Order.Id);
                    }
                    else if (action == PellelorOrderAction.Draft)
                    {
                        // A successful draft save returns a dictionary with "id" and "code". Only
                        // a first save (`Id` <= 0) adds a tile built from the page's current text.
                        var dic = response.Value.deserializeObject<Dictionary<string, string>>();
                        if (dic != null && dic.Count > 0)
                        {
                            if (_Order.Order.Id <= 0)
                            {
                                TileControl1.AddItem(new SaleOrderDraft
                                {
                                    Id = Convert.ToInt64(dic["id"]),
                                    Code = dic["code"].ToString(),
                                    Company = CustomerId.EditValue.ToString(),
                                    Date = _Order.Order.Date,
                                    Depot = SendDepartmentId.EditValue.ToString(),
                                    IsOnline = !string.IsNullOrWhiteSpace(_Order.Order.SideRegisterId),
                                    CreateOnline = _Order.Order.PurchaseSellOrderId > 0
                                });
                            }
                        }
                    }

                    // After any successful save the page is cleared and a new code is fetched.
                    SetDefault();
                    GetCode();
                }
            }
        }

        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.Draft, "是否确定将当前单据存为草稿?");
        }

        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.Made, "单据制单后数据将无法修改，是否确定制单?");
        }
        #endregion

        #region Edit
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Confirmation is asked only when rows exist or a saved order is open.
            if (gridView1.RowCount > 0 || _Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("新建单据将造成未保存数据丢失，是否确定继续新建?"))
                {
                    return;
                }
            }
            SetDefault();
            SendDepartmentId.Focus();
            GetCode();
        }

        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Rows of orders linked to an online order cannot be removed, matching the button
            // state set on row-count change.
            if (_Order.Order.PurchaseSellOrderId > 0)
            {
                return;
            }

            if (!(gridControl1.DataSource as BindingList<SaleOrderProductListInfo>).Any())
            {
                return;
            }

            if (!this.ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
            {
                return;
            }
            // Removing the focused row raises the row-count handler, which updates the toolbar.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {

            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // An order linked to an online order is invalidated on the server instead of deleted,
            // after the user agrees.
            if (_Order.Order.PurchaseSellOrderId > 0)
            {
                if (!this.ShowQuestionMessage("该单据是网络单据，不允许删除!\n 但可以对其进行失效处理，是否对该单据进行失效处理?"))
                {
                    return;
                }
                var db = new Pellelor.Db.Data.SaleOrder();
                var invalid = new InvalidOrder();
                // `InvalidOrder` and `DeleteOrder` are filled from the order's fields with
                // `copyTo`.
                _Order.Order.copyTo(invalid);
                var response = db.InvalidOrder(invalid, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                TileControl1.DeleteItem(_Order.Order.Id);
            }
            else
            {
                if (!this.ShowQuestionMessage("单据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }
                // An unsaved order (`Id` 0) needs no server call, and confirming just clears the
                // page below.
                if (_Order.Order.Id > 0)
                {
                    var db = new Pellelor.Db.Data.SaleOrder();

                    var delete = new DeleteOrder();
                    _Order.Order.copyTo(delete);
                    var response = db.DeleteOrder(delete, true);
                    if (!response.Succeed)
                    {
                        response.showMessage(MessageBoxIcon.Asterisk);
                        return;
                    }
                    TileControl1.DeleteItem(_Order.Order.Id);
                }
            }

            SetDefault();
            GetCode();
        }

        #endregion

        #region gridview

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Field names are matched by substring. `AveragePrice` and `DisCountedAmount` show two
            // decimals and `AverageAgio` three. Price and Amount are tested first.
            if (e.Column.FieldName.Contains("Price") || e.Column.FieldName.Contains("Amount"))
            {
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.00");
            }
            else if (e.Column.FieldName.Contains("Agio"))
            {
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.000");
            }
        }
        #endregion


        #region 打印

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridControl1.DataSource is BindingList<SaleOrderProductListInfo> source && source.Any()))
            {
                return;
            }
            var path = Limit.Com.Setting.ReportPath.SaleOrder;
            var orderPath = path.Path;
            // Without a report file at the configured path, the grid itself is printed on the
            // service printer.
            if (!File.Exists(orderPath))
            {
                PrintGrid(gridView1, "销售订单列表", Limit.Com.Setting.Printer.ServicePrinter);
                return;
            }

            var dataSource = new TorsaZo.Input.SaleOrder
            {
                OrderInfo = new TorsaZo.Data.SaleOrderInfo
                {
                    Code = _Order.Order.Code,
                    Agent = AgentId.Text,
                    Company = path.Title,
                    CompanyImage = Limit.Com.User.MerchantLogo,
                    Customer = CustomerId.Text,
                    Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                    Delivery = SystemDeliveryTypeId.Text,
                    ReceiveDepartment = ReceiveDepartmentId.Text,
                    SendDepartment = SendDepartmentId.Text,
                    Remark = Remark.Text,
                    Subject = !string.IsNullOrWhiteSpace(SubjectId.Text) && Payment.Text.getValue<decimal>() != 0
                        ? "*已通过" + SubjectId.Text + "支付订金:¥" + Payment.Text + "元"
                        : ""
                },
                SourceList = new List<TorsaZo.Data.SaleOrderProductInfo>()
            };

            source.ToList().ForEach(x =>
            {
                // Each order line with `Qty` > 0 becomes one report line. Its spec id comes from
                // the code row with the same product and `ProductCodeId`.
                x.OrderList.Where(a => a.Qty > 0).ToList().ForEach(o =>
                {
                    var codeInfo = x.CodeInfo.Find(b => b.ProductId == x.ProductId && b.ProductCodeId == o.ProductCodeId);
                    dataSource.SourceList.Add(new TorsaZo.Data.SaleOrderProductInfo
                    {
                        ProductId = x.ProductId,
                        ProductSpecsId = codeInfo.ProductSpecsId,
                        No = x.No,
                        Specs = o.Specs,
                        Model = o.Model,
                        Band = x.Band,
                        Commodity = x.Commodity,
                        Grade = x.Grade,
                        Materials = x.Materials,
                        MeasureRemark = x.MeasureRemark,
                        Production = x.Production,
                        AverageAgio = o.Agio,
                        AverageDiscountedPrice = x.AverageDiscountedPrice,
                        Qty = o.Qty,
                        AveragePrice = o.Price,
                        DisCountedAmount = o.Price * o.Agio * o.Qty,
                        Amount = o.Price * o.Qty
                    });
                });
            });

            try
            {
                var report = XtraReport.FromFile(orderPath, true);
                // The report is capped at the first 1000 lines.
                if (dataSource.SourceList.Count > 1000)
                {
                    dataSource.SourceList = dataSource.SourceList.Take(1000).ToList();
                }
                report.DataSource = dataSource;
                report.PrinterName = Limit.Com.Setting.Printer.ServicePrinter;
                // Page size, margins and copies come from the report path settings, printed as
                // `PaperKind.Custom`.
                report.PageSize = new Size(path.Width, path.Height);
                report.Margins = new Margins(path.Left, path.Right, path.Top, path.Bottom);
                new PellelorPrintHelper().PrintPreview(report, PaperKind.Custom, path.PrintCopies, "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        private void SystemDeliveryTypeId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            if (e.Value is Pellelor.Model.DeliveryTypeInfo delivery)
            {
                // The picker's byte `Id` is cast back to `PellelorDeliveryType` for the order.
                _Order.Order.DeliveryTypeId = (PellelorDeliveryType)delivery.Id;
            }
        }

        private void SendDepartmentId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            var department = e.Value as DepartmentSelectInfo;
            // The send warehouse locks itself once chosen. It stays editable only while it is
            // empty on a new order with no online link, and `SetDefault` unlocks it again.
            SendDepartmentId.Enabled = _Order.Order.Id <= 0 && department == null && !(_Order.Order.PurchaseSellOrderId > 0);
            // A new warehouse invalidates the customer text. The customer is enabled only while a
            // warehouse is set.
            CustomerId.Text = "";
            CustomerId.Enabled = department != null;
        }

        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // Average footers with no value, such as on an empty grid, show zero in the column's
            // precision, three decimals for agio and two otherwise.
            if (e.Column.SummaryItem.SummaryType == SummaryItemType.Average && e.Column.SummaryItem.SummaryValue == null)
            {
                if (e.Column.FieldName.Contains("Agio"))
                {
                    e.Info.DisplayText = "平均值:0.000";
                }
                else
                {
                    e.Info.DisplayText = "平均值:0.00";
                }
            }
            if (e.Column.SummaryItem.SummaryType == SummaryItemType.Sum && e.Column.FieldName.Equals("Qty"))
            {
                // Each paint of the `Qty` sum footer sets the print button again. A positive total
                // or a true page `Tag` enables it, without the permission check made on row-count
                // change.
                bitPrint.Enabled = e.Column.SummaryItem.SummaryValue.getValue<int>() > 0 || Tag.getValue<bool>();
            }
        }

        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both exports take the grid as shown, titled with the user's company.
            ExpExportGrid(gridView1, Limit.Com.User.Company, "销售订单列表", PellelorExportExt.Xls);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "销售订单列表", PellelorExportExt.Pdf);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            var eargs = e as DevExpress.Utils.DXMouseEventArgs;

            // Only double-clicks that land on a row or a cell open the quantity dialog. Header and
            // empty-area clicks are ignored.
            var info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(eargs.Location);
            if (info.InRow || info.InRowCell)
            {
                Qty_ButtonClick(gridView1.Columns["Qty"].ColumnEdit, new ButtonPressedEventArgs(((RepositoryItemButtonEdit)gridView1.Columns["Qty"].ColumnEdit).Buttons[0]));
            }
        }

        private void bitEditQty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // F1 opens the dialog only when a data row is focused.
            if (gridView1.FocusedRowHandle >= 0)
            {
                Qty_ButtonClick(gridView1.Columns["Qty"].ColumnEdit, new ButtonPressedEventArgs(((RepositoryItemButtonEdit)gridView1.Columns["Qty"].ColumnEdit).Buttons[0]));
            }
        }

        private void bitView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (Pellelor.Form.ViewForm frm = new Pellelor.Form.ViewForm(PellelorFormType.SaleOrder, Columns))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Only an OK result carrying a `GridViewColumns` replaces the stored
                        // layout and rebuilds the columns.
                        if (frm.Value is Pellelor.GridView.GridViewColumns columns)
                        {
                            Columns = columns;
                            CreateColumns();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                if (ex.HandleException(PellelorExceptionType.窗体, ""))
                {
                    throw;
                }
            }
        }

        public bool OnCreateDataSource(object sourceValue)
        {
            var source = gridControl1.DataSource as BindingList<SaleOrderProductListInfo>;

            // This path takes the same three-part payload as opening a draft. It returns true
            // whenever the payload is a non-empty list, even when the parts fail the check and the
            // page is left unchanged.
            var list = sourceValue.deserializeObject<List<object>>();
            if (list != null && list.Any())
            {
                var order = list.First().deserializeObject<SaleOrderInfo>();
                var products = list[1].deserializeObject<BindingList<SaleOrderProductListInfo>>();
                var band = list[2].deserializeObject<List<SaleOrderProductCodeInfo>>();

                if (order != null && products != null && products.Any() && band != null && band.Any())
                {
                    SetDefault();
                    order.copyTo(_Order.Order);
                    CustomerId.Text = order.FITMobile;
                    SendDepartmentId.Text = order.SendDepartment;
                    AgentId.Text = order.Agent;
                    SystemDeliveryTypeId.Text = order.DeliveryTypeId.getDescription();
                    SaleType.Text = order.SaleType.getDescription();
                    SubjectId.Text = order.Subject;
                    CustomerId.Text = order.Company;
                    // Unlike the draft path, this one does not call the value-changed handlers.
                    // The receive warehouse gets only its text, and fields such as
                    // `SideRegisterId` come only from `copyTo`.
                    CustomerId.Value = new OrganInfo
                    {
                        DealerClass = order.CustomerId,
                        IsActivate = order.SideRegisterId != "" && order.IsOnline,
                        IsConnection = order.IsOnline,
                        CompanyShort = order.Company,
                        Agio = order.Agio,
                        OrganRegisterId = order.SideRegisterId,
                        OrganType = order.Type
                    };
                    ReceiveDepartmentId.Text = order.ReceiveDepartment;

                    source?.Clear();
                    gridControl1.DataSource = products;
                    foreach (var product in products)
                    {
                        product.CodeInfo = band.Where(x => x.ProductId.Equals(product.ProductId)).ToList();
                        product.CodeInfo.ForEach(x =>
                        {
                            x.No = product.No;
                        });
                        product.OrderList = band.Where(x => x.ProductId.Equals(product.ProductId) && x.Qty > 0)
                            .castTo<SaleOrderListInfo>();

                        UpDateCurrentRow(product);
                    }
                }
                // The send warehouse is locked for any non-empty payload.
                SendDepartmentId.Enabled = false;
                return true;
            }
            return false;
        }

        private void SaleType_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPurchaseType("选择销售类型", null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // Sale types are matched in memory on `Pym` equal to the typed text, ignoring
                // case, so "abc" finds "ABC" but not "ABCD".
                var list = SelectPurchaseType.DataSource.Where(x => x.Pym.Equals(e.Text, StringComparison.OrdinalIgnoreCase)).ToList();
                if (list != null && list.Any())
                {
                    if (list.Count > 1)
                    {
                        e.Form = new SelectPurchaseType("选择销售类型", list);
                    }
                    else
                    {
                        e.Value = list.First();
                        // A single match also sets the picker `Id` to its `PurchaseType`, which
                        // the binding writes into the order's `SaleType`.
                        SaleType.Id = list.First().PurchaseType;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
