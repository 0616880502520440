/*
 * Edits a stock transfer slip that moves goods from a sending depot to a receiving depot. Header
 * editors are data-bound to the _Order model, and item rows sit in a BindingList shown by
 * gridView1, with quantities held to the depot stock. A side tile list holds saved drafts. Rows
 * come in by scanning a product code or through the AddProduct dialog. Save validates the slip,
 * may offer to cut short rows down to stock, sends everything through
 * RequisitionOrder.CreateUpdateOrder, then updates the draft tiles and resets the page with
 * SetDefault followed by GetCode. Drafts reopen from the tiles or arrive through
 * OnCreateDataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Columns;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using TorsaZo.Class;
using TorsaZo.Data;
using TorsaZo.Input;
using System.IO;
using Pellelor.Form;
using System.Threading;
using Pellelor.Web;
using System.Drawing.Printing;
using PellelorResponseExtensions = Pellelor.Db.Utils.PellelorResponseExtensions;
using RequisitionOrder = Pellelor.Db.Data.RequisitionOrder;
using RequisitionOrderInfo = Pellelor.Db.Model.View.RequisitionOrderInfo;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 商品调拨模块
    /// </summary>
    public class RequisitionOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// The slip being edited. Order holds the header values that the editors are bound to, and
        /// OrderList is rebuilt from the grid only at save time. OldOrderList keeps the rows of an
        /// opened draft, and Action records the kind of save. SetDefault replaces the whole
        /// instance, so the editor bindings have to be added again after each replacement.
        /// </summary>
        private CreateUpdateRequisitionOrder _Order;

        /// <summary>
        /// True when the slip already has a server id or the grid shows at least one row. Before
        /// SetDefault has run, the null-conditional chain gives null, and null &gt; 0 is false, so
        /// the row count decides.
        /// </summary>
        bool IDataPage.HasData
        {
            get
            {
                return _Order?.Order?.Id > 0 || gridView1.RowCount > 0;
            }
        }

        /// <summary>
        /// Builds an editable page. It configures the editors and columns, loads the draft tiles,
        /// starts a new slip and fetches a fresh slip code in the background. The code reaches
        /// _Order.Order through the Code binding that SetDefault adds, so SetDefault must run
        /// before GetCode.
        /// </summary>
        public RequisitionOrderPage()
        {
            InitializeComponent();
            
            // These field names pair with the properties of the select objects the lookups return;
            // DepartmentSelectInfo, for example, is built with Id and Department in
            // TileControl1_OnItemClick.
            SendDepotId.SetField("Id", "Department");
            ReceiveDepotId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");

            ProductCode.SetStyle(PellelorTextDisplay.Code);
            Remark.SetStyle(PellelorTextDisplay.Text200);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            // Row indicator drawing is hooked here in code; the other grid events are wired in
            // InitializeComponent.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            
            // Passing true keeps editable columns focusable, so quantities can be typed into the
            // grid.
            CreateColumns(true);
            // Fills the draft tile list; its data comes from the OnCreateDataSource-style handler
            // TileControl1_OnCreateDb below.
            TileControl1.CreateDb();
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// 自定义构造函数
        /// </summary>
        /// <param name="createDefault">创建默认设置</param>
        public RequisitionOrderPage(bool createDefault)
        {
            // Sets up a view-only page. Columns are built non-focusable, and no draft tiles,
            // default slip or code are created, so _Order stays null until OnCreateDataSource
            // calls SetDefault.
            InitializeComponent();

            SendDepotId.SetField("Id", "Department");
            ReceiveDepotId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");

            ProductCode.SetStyle(PellelorTextDisplay.Code);
            Remark.SetStyle(PellelorTextDisplay.Text200);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            CreateColumns(false);

            // This handler reads _Order.Order, which is still null on this path, so it is detached
            // before any row change can raise it.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
            // Turns off the checkbox multi-row selection that InitializeComponent enables.
            gridView1.OptionsSelection.MultiSelect = false;
        }

        /// <summary>
        /// 创建或加载列
        /// </summary>
        /// <param name="allowEdit">是否允许编辑</param> 
        private void CreateColumns(bool allowEdit)
        {
            // Reuses the layout already held in Columns, such as one chosen in View_ItemClick. On
            // the first call, the default RequisitionOrder layout is created and kept for later
            // rebuilds.
            if (Columns != null)
            {
                PellelorGridViewHelper.CreateColumns(gridView1, Columns);
            }
            else
            {
                Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.RequisitionOrder);
            }

            // Only columns that are both editable and focusable are touched, and their focus
            // follows allowEdit; read-only columns keep their settings.
            gridView1.Columns.ToList().Where(x => x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus).ToList().ForEach(x =>
            {
                x.OptionsColumn.AllowFocus = allowEdit;
            });


            // Find returns null when the layout omits a column, so each editor is assigned only to
            // columns that exist. Qty gets a numeric spin editor whose MaxLength of 6 caps typed
            // input at six characters, for example 999999.
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("Qty")) != null)
            {
                var repositoryItemText = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemSpinEdit>(gridView1, PellelorTextDisplay.Number);
                repositoryItemText.MaxLength = 6;
                gridView1.Columns["Qty"].ColumnEdit = repositoryItemText;
            }

            // Trade price is shown and edited with two decimals.
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("TradePrice")) != null)
            {
                gridView1.Columns["TradePrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Float2);
            }

            // Both discount columns use the Agio display style.
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("TradeAgio")) != null)
            {
                gridView1.Columns["TradeAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Agio);
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("RetailAgio")) != null)
            {
                gridView1.Columns["RetailAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Agio);
            }
        }

        /// <summary>
        /// 获取编号
        /// </summary>
        private void GetCode()
        {
            // Asks the server for the next slip code on a pool thread so the page is not blocked.
            // On failure the code box keeps its current value.
            Task.Run(async () =>
            {
                var response = await (new DbCommon()).QueryOrderCode(PellelorOrderType.RequisitionOrder, 0);
                if (!response.Succeed)
                {
                    return;
                }
                // Invoke needs a window handle. When GetCode runs from the constructor, the handle
                // may not exist yet, so the loop spins until it does.
                while (!this.IsHandleCreated)
                {
                }
                Invoke(new Action(() =>
                {
                    // Runs on the UI thread; the OnPropertyChanged binding pushes this value into
                    // _Order.Order.Code.
                    Code.EditValue = response.Value;
                }));
            });
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
        }

        /// <summary>
        /// 设置默认状态
        /// </summary>
        private void SetDefault()
        {
            // Starts a new empty slip dated with Limit.Com.Date, the same date that Save later
            // compares the slip date against.
            _Order = new CreateUpdateRequisitionOrder();
            _Order.Order.Date = Limit.Com.Date;

            // The previous row list is emptied before a fresh list replaces it, so the grid starts
            // blank.
            if (gridControl1.DataSource is BindingList<RequisitionOrderListInfo> orderList)
            {
                orderList.Clear();
            }
            gridControl1.DataSource = new BindingList<RequisitionOrderListInfo>();
            LayoutControl1.setDefault();
            barManager1.setDefault();
            // Binds the editors to the new order instance; the old instance is no longer the one
            // being saved.
            Binding();
            if (_Order.Order.Id > 0)
            {
                gridView1.OptionsBehavior.Editable = Limit.Com.Limit.RequisitionOrder.Edit.Edited;
            }
        }

        /// <summary>
        /// Two-way bindings that write to the model on every property change, so Save can read
        /// DepartmentId, ToDepartmentId and Date straight from _Order.Order. Only the Date binding
        /// turns formatting on, which lets it convert between the editor value and the nullable
        /// date.
        /// </summary>
        private void Binding()
        {

            Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);

            // The lookup editors bind their Id property, not their text; the agent's display text
            // is copied separately in Save.
            SendDepotId.DataBindings.Add("Id", _Order.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            ReceiveDepotId.DataBindings.Add("Id", _Order.Order, "ToDepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);

        }


        /// <summary>
        /// Focus starts on the sending depot, because products cannot be added until one is chosen.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);


            SendDepotId.Focus();
        }

        /// <summary>
        /// 创建发货仓库结果事件
        /// </summary>
        private void SendDepotId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            /*按钮点击事件*/
            if (e.Action.Equals(PellelorButtonEditAction.CreateForm))
            {
                // Handles two actions. CreateForm opens the depot selector with no preset list.
                // QueryInfo searches for depots matching the typed text: one match fills the
                // editor directly, several open the selector pre-filled, and none or a failed
                // query cancels the lookup.
                e.Form = new SelectDepartment("发货仓库选择", PellelorDepartmentType.Depot, true, null);
                return;
            }
            /*查询事件*/
            if (e.Action.Equals(PellelorButtonEditAction.QueryInfo))
            {

                var response = (new DbCommon()).QueryDepartmentsAllLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                // Deserialises the response payload into selectable depots; a null or empty result
                // cancels the lookup below.
                var values = PellelorResponseExtensions.deserializeObject<List<DepartmentSelectInfo>>(response.Value);
                if (values != null && values.Any())
                {
                    if (values.Count > 1)
                    {
                        e.Form = new SelectDepartment("发货仓库选择", PellelorDepartmentType.Depot, true, values);
                        return;
                    }
                    e.Value = values.First();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// 创建收货仓库结果事件
        /// </summary>
        private void ReceiveDepotId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            /*按钮点击事件*/
            if (e.Action.Equals(PellelorButtonEditAction.CreateForm))
            {
                // The AllowFreeTransfer permission is passed to the selector and also chooses
                // which search runs below. With it, the search is the same as for the sending
                // depot; without it, QueryDepartmentsLike is used instead.
                e.Form = new SelectDepartment("收货仓库选择", PellelorDepartmentType.Depot, Limit.Com.Limit.RequisitionOrder.AllowFreeTransfer, null);
                return;
            }
            /*查询事件*/
            if (e.Action.Equals(PellelorButtonEditAction.QueryInfo))
            {
                var response = Limit.Com.Limit.RequisitionOrder.AllowFreeTransfer ? (new DbCommon()).QueryDepartmentsAllLike(e.Text, PellelorDepartmentType.Depot, true) : (new DbCommon()).QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                var values = PellelorResponseExtensions.deserializeObject<List<DepartmentSelectInfo>>(response.Value);
                if (values != null && values.Any())
                {
                    if (values.Count > 1)
                    {
                        e.Form = new SelectDepartment("收货仓库选择", PellelorDepartmentType.Depot, Limit.Com.Limit.RequisitionOrder.AllowFreeTransfer, values);
                        return;
                    }
                    e.Value = values.First();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// 创建经办人结果事件
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            /*按钮点击事件*/
            if (e.Action.Equals(PellelorButtonEditAction.CreateForm))
            {
                // Same pattern as the depot lookups, but it returns PersonnelSelectInfo items from
                // QueryLimitUsersLike.
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot, null);
                return;
            }
            /*查询事件*/
            if (e.Action.Equals(PellelorButtonEditAction.QueryInfo))
            {
                var response = (new DbCommon()).QueryLimitUsersLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                var values = PellelorResponseExtensions.deserializeObject<List<PersonnelSelectInfo>>(response.Value);
                if (values != null && values.Any())
                {
                    if (values.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot, values);
                        return;
                    }
                    e.Value = values.First();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        

        /// <summary>
        /// Keeps the toolbar in step with the grid. Each action needs at least one row plus its
        /// permission flag from Limit.Com.Limit.RequisitionOrder. The full-quantity button
        /// additionally needs a selected row.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bitSave.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RequisitionOrder.Edit.Created;
            bitFull.Enabled = gridView1.RowCount > 0 && gridView1.SelectedRowsCount > 0;
            // A saved slip can be deleted, rows or none, only when the user may delete it.
            bitDelete.Enabled = _Order.Order.Id > 0 ? Limit.Com.Limit.RequisitionOrder.Edit.Deleted : gridView1.RowCount > 0;
            bitMade.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RequisitionOrder.Edit.Made;
            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RequisitionOrder.Print.AllowPrint;
            meuOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RequisitionOrder.Print.AllowExport;
            meuOutPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RequisitionOrder.Print.AllowExport;
        }
        
        /// <summary>
        /// Picking a sending depot enables adding products and locks the depot editor, because rows
        /// are fetched with that depot's id. A null value reverses both.
        /// </summary>
        private void SendDepotId_OnIdChanged(object sender, ButtonEditIdChangedEventArgs e)
        {
            var department = e.Value as DepartmentSelectInfo;
            bitAdd.Enabled = department != null;
            SendDepotId.Enabled = department == null;
        }


        /// <summary>
        /// 添加商品按钮单击事件
        /// </summary>
        private void bitAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Adds rows chosen in the AddProduct dialog for the selected sending depot.
                // Nothing happens if the dialog returns no list or the grid has no list.
                var orderlist = gridControl1.DataSource as BindingList<RequisitionOrderListInfo>;
                var department = SendDepotId.Value as DepartmentSelectInfo;
                if (department == null)
                {
                    return;
                }
                using (var form = new AddProduct<DepotQtyListInfo>(department.Id))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (!(form.Value is List<DepotQtyListInfo> list) || !list.Any() || orderlist == null)
                        {
                            return;
                        }
                        // Except keeps only picked items that do not equal an existing row, using
                        // the items' own equality through IProductCode. The survivors are
                        // converted to grid rows, with "Qty" and 1 passed to castTo.
                        orderlist.addRange(list.Cast<IProductCode>().Except(orderlist.Cast<IProductCode>()).Cast<DepotQtyListInfo>().castTo<RequisitionOrderListInfo, int>("Qty", 1));
                    }
                }
            }
            catch (ObjectDisposedException)
            {

            }
            catch (Exception ex)
            {
                // A disposed dialog is ignored by the previous catch. Other errors go to
                // HandleException, and only a true result rethrows.
                if (ex.HandleException(PellelorExceptionType.Control))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 菜单保存事件
        /// </summary>
        private void Save(PellelorOrderAction action, PellelorOrderState state, string message)
        {
            // Commits any cell still being edited, so the checks and the quantity sum below see
            // the latest values.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // Stops unless InvalidInput accepts the sending depot, receiving depot and agent
            // editors.
            if (!InvalidInput(new List<Control>() { SendDepotId, ReceiveDepotId, AgentId }))
            {
                return;
            }

            // A transfer between one depot and itself is refused, and focus moves to the receiving
            // depot.
            if (_Order.Order.DepartmentId == _Order.Order.ToDepartmentId)
            {
                ShowMessage("同一仓库无法进行商品调拨!");
                ReceiveDepotId.Focus();
                return;
            }

            if (!_Order.Order.Date.HasValue)
            {
                ShowMessage("请选择单据日期!");
                return;
            }
            // Only calendar days are compared. For example, 23:00 yesterday against 09:00 today
            // differs and needs confirmation, while any two times on the same day pass.
            if (_Order.Order.Date.Value.Date != Limit.Com.Date.Date)
            {
                if (!ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                {
                    return;
                }
            }

            var orderlist = gridControl1.DataSource as BindingList<RequisitionOrderListInfo>;
            if (orderlist == null || !orderlist.Any())
            {
                ShowMessage("请添加单据内容!");
                return;
            }

            // The question text comes from the caller, which differs between saving a draft and
            // making the slip.
            if (!ShowQuestionMessage(message))
            {
                return;
            }

            int qty;
            try
            {
                // Enumerable.Sum over int values is checked, so a total above int.MaxValue throws
                // OverflowException. That goes to HandleException and the save stops.
                qty = orderlist.Sum(x => x.Qty);
            }
            catch (Exception ex)
            {
                if (ex.HandleException(PellelorExceptionType.Data))
                {
                    throw;
                }
                return;
            }

            // Copies the totals, the state, the rows and the action into the request. Agent is
            // taken from the editor text because only AgentId is bound.
            _Order.Order.Qty = qty;
            _Order.Order.State = state;
            _Order.OrderList = orderlist.castTo<RequisitionOrderList>().ToList();
            _Order.Action = action;
            _Order.Order.Agent = AgentId.Text;

            // A deferred query for rows asking for more than their stock. For a row with DepotQty
            // 3 and Qty 5, LackQty comes out as 3 - 5 = -2.
            var lessOrderList = orderlist.Where(a => a.DepotQty < a.Qty);
            if (lessOrderList.Count() > 0)
            {
                // If the user agrees, the shortage list is shown, and OK lowers each short row to
                // its stock. Either way the method then returns, so the user must save again.
                // Declining this question goes on to save the short quantities as they are.
                if (ShowQuestionMessage("当前调拨单据存在缺货商品，\n是否查看缺货信息或将其数量修正为实际库存数量?"))
                {
                    var stringss = lessOrderList.Select(a => new { a.No, a.Band, a.Commodity, a.Specs, a.Model, a.Qty, LackQty = a.DepotQty - a.Qty, a.TradePrice, a.TradeAgio }).ToList();

                    try
                    {
                        using (var form = new QtyView("缺货商品信息", stringss))
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                // ToList materialises the rows first, because raising Qty to
                                // DepotQty removes a row from the deferred filter while it is
                                // being enumerated.
                                lessOrderList.AsEnumerable().ToList().ForEach(x => { x.Qty = x.DepotQty; });
                            }
                            lessOrderList = null;
                        }
                    }
                    catch (ObjectDisposedException)
                    {

                    }
                    catch (Exception ex)
                    {
                        if (ex.HandleException(PellelorExceptionType.Control))
                        {
                            throw;
                        }
                    }
                    finally
                    {
                        if (stringss != null)
                        {
                            stringss.Clear();
                            stringss = null;
                        }
                    }
                    return;
                }
            }

            // Rows of a reopened draft keep their stored ids. Each new row whose ProductCodeId
            // matches an old row takes that row's Id, and unmatched rows keep their own.
            if (_Order.OldOrderList != null && _Order.OldOrderList.Any())
            {
                _Order.OrderList.ForEach(x =>
                {
                    var oldItem = _Order.OldOrderList.Find(a => a.ProductCodeId == x.ProductCodeId);
                    if (oldItem != null)
                    {
                        x.Id = oldItem.Id;
                    }
                });
            }
            var response = new RequisitionOrder().CreateUpdateOrder(_Order, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }

            // A new draft, whose Id is still 0, gets a tile built from the "id" and "code" entries
            // the server returns. A made slip has its draft tile removed by id, and a re-saved
            // existing draft keeps its tile unchanged.
            if (action == PellelorOrderAction.Draft && _Order.Order.Id <= 0)
            {
                var data = PellelorResponseExtensions.deserializeObject<Dictionary<string, string>>(response.Value);
                if (data != null && data.Count > 0)
                {
                    TileControl1.AddItem(new RequisitionOrderDraft { Id = Convert.ToInt64(data["id"]), Code = data["code"],
                        Date = _Order.Order.Date, ToDepartment = ReceiveDepotId.Text,
                        Department = SendDepotId.Text});
                }

            }
            else if (action == PellelorOrderAction.Made)
            {
                TileControl1.DeleteItem(_Order.Order.Id);
            }
            // After a successful save, the page starts a fresh slip with a new code.
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// 创建草稿项列表
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            // Supplies the draft tiles from the server; on failure it shows the message and
            // cancels tile creation.
            var response = (new RequisitionOrder()).QueryDraftList(true);
            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }

            e.DataSource = PellelorResponseExtensions.deserializeObject<List<RequisitionOrderDraft>>(response.Value);
        }

        /// <summary>
        /// 草稿项被点击事件注册
        /// </summary>
        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            // Commits a pending cell edit, so the quantity check below counts it.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();


            var sender1 = sender as PellelorTileItem;
            // Clicking the draft that is already open does nothing.
            if (_Order.Order.Id == sender1.OrderId)
            {
                return;
            }

            var orderlist = gridControl1.DataSource as BindingList<RequisitionOrderListInfo>;
            var qty = orderlist.ToList().Sum(x => x.Qty);
            // A saved id, any rows or any quantity count as work in progress, and the user must
            // confirm before it is discarded.
            if (_Order.Order.Id > 0 || orderlist.Count > 0 || qty > 0)
            {
                if (!ShowQuestionMessage("打开草稿文档会造成当前修改数据丢失,\n是否继续打开?"))
                {
                    return;
                }
            }

            var response = (new RequisitionOrder()).OpenDraftOrder(sender1.OrderId, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                TileControl1.DeleteItem(_Order.Order.Id);
                return;
            }
            var values = PellelorResponseExtensions.deserializeObject<OrderAndList<RequisitionOrderInfo, RequisitionOrderListInfo>>(response.Value);
            if (values != null)
            {
                var info = values.Order;
                var rolist = values.OrderList;

                // A draft without a header or rows is treated as already handled: the user is told
                // and its tile is removed.
                if (info != null && rolist.Any())
                {
                    // Resets first, so the header is copied into a fresh order that has fresh
                    // bindings.
                    SetDefault();

                    info.copyTo(_Order.Order);

                    SendDepotId.Text = info.Department;
                    SendDepotId.Value = new DepartmentSelectInfo() { Id = info.DepartmentId, Department = info.Department };
                    // Calls the change handler by hand, so adding is enabled and the sending depot
                    // is locked just as after an interactive pick.
                    SendDepotId_OnIdChanged(SendDepotId, new ButtonEditIdChangedEventArgs() { Value = SendDepotId.Value });
                    ReceiveDepotId.Text = info.ToDepartment;
                    AgentId.Text = info.Agent;
                    Remark.Text = info.Remark;
                    // Kept so that Save can give matching rows their stored ids.
                    _Order.OldOrderList = rolist.castTo<RequisitionOrderList>().ToList();
                    orderlist?.Clear();
                    gridControl1.DataSource = new BindingList<RequisitionOrderListInfo>(rolist);
                }
                else
                {
                    this.ShowMessage("该单据已经被他人处理！");
                    TileControl1.DeleteItem(sender1.OrderId);
                }

                values = null;
            }
        }

        /// <summary>
        /// 显示草稿项事件注册
        /// </summary>
        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            // Each draft tile shows its date as yyyy-MM-dd at top left, the two depots in the
            // centre and the code at bottom right. OrderId is what TileControl1_OnItemClick later
            // reads from the clicked item.
            if (e.Value is RequisitionOrderDraft model)
            {
                e.OrderId = model.Id;
                e.TopLeftText = model.Date.Value.ToString("yyyy-MM-dd");
                e.CenterText = "从" + model.Department.ToString() + "发往" + "\n" + model.ToDepartment;
                e.BottomRightText = model.Code;
            }
        }

        /// <summary>
        /// 存为草稿项按钮被单击事件
        /// </summary>
        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves the slip as a draft, which stays editable and gets or keeps a tile.
            Save(PellelorOrderAction.Draft, PellelorOrderState.Draft, "是否确定将当前单据数据存为草稿?");
        }

        /// <summary>
        /// 制单按钮被单击事件
        /// </summary>
        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Makes the slip final; Save then removes its draft tile.
            Save(PellelorOrderAction.Made, PellelorOrderState.Made, "单据制单后数据将无法修改，是否确定制单?");
        }

        /// <summary>
        /// 满量按钮被单击事件
        /// </summary>
        private void bitFull_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits a pending edit, so the comparison below uses the typed quantity.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var orderInfos = gridControl1.DataSource as BindingList<RequisitionOrderListInfo>;
            if (orderInfos == null || !orderInfos.Any())
            {
                return;
            }
            if (gridView1.SelectedRowsCount == 0)
            {
                ShowMessage("请选择您要满量的商品!");
                return;
            }
            if (!ShowQuestionMessage("所选商品将按库存实际数量满额调拨\n是否确定继续执行满量操作?"))
            {
                return;
            }
            var handles = (gridView1.GetSelectedRows());
            foreach (var hadle in handles)
            {
                var product = gridView1.GetRow(hadle) as RequisitionOrderListInfo;
                if (product != null)
                {
                    // Only raises quantities. Qty 2 with DepotQty 7 becomes 7, while Qty 9 with
                    // DepotQty 7 stays 9.
                    product.Qty = product.Qty < product.DepotQty ? product.DepotQty : product.Qty;
                }
            }

        }

        /// <summary>
        /// 删除按钮被单击事件
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Removes the selected rows from the bound list after confirmation; with no selection
            // it only shows a prompt.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var orderInfos = gridControl1.DataSource as BindingList<RequisitionOrderListInfo>;
            if (orderInfos == null || !orderInfos.Any())
            {
                return;
            }

            if (gridView1.SelectedRowsCount > 0)
            {
                if (!ShowQuestionMessage("您所选择的数据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }
                // The row objects are collected first and removed afterwards, because removing
                // rows shifts the handles of those that follow.
                var handles = (gridView1.GetSelectedRows());
                var values = new List<RequisitionOrderListInfo>();
                foreach (var hadle in handles)
                {
                    var product = gridView1.GetRow(hadle) as RequisitionOrderListInfo;
                    if (product != null)
                    {
                        values.Add(product);
                    }
                }
                values.ForEach(x =>
                {
                    orderInfos.Remove(x);
                });
                return;
            }
            this.ShowMessage("请选择您要删除的数据!");
        }

        /// <summary>
        /// 删除按钮单击事件
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // A saved slip is deleted on the server after confirmation, using a DeleteOrder model
            // filled from the header, and its tile is removed. On failure the page is left as it
            // is. An unsaved slip is just cleared without a prompt.
            if (_Order.Order.Id > 0)
            {
                if (!ShowQuestionMessage("单据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }
                var model = new DeleteOrder();
                _Order.Order.copyTo(model);

                var response = new RequisitionOrder().DeleteOrder(model, true);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                TileControl1.DeleteItem(_Order.Order.Id);
                SetDefault();
            }
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// 新建按钮单击事件
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a saved slip asks for confirmation; unsaved rows are dropped without a prompt.
            // In both cases the page restarts with a new code.
            if (_Order.Order.Id > 0)
            {
                if (!ShowQuestionMessage("新建单据将造成未保存数据丢失，是否确定继续新建?"))
                {
                    return;
                }
                SetDefault();
            }
            SetDefault();
            GetCode();
        }

        /// <summary>
        /// 打印按钮单击事件
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Prints only when there are rows. The report model takes the header from the editors,
            // with the date formatted yyyy/MM/dd, and the rows from the grid list.
            var orderlist = gridControl1.DataSource as BindingList<RequisitionOrderListInfo>;
            if (orderlist != null && orderlist.Any())
            {
                var report = Limit.Com.Setting.ReportPath.RequisitionOrder;
                var models = new TorsaZo.Input.RequisitionOrder
                {
                    OrderInfo = new TorsaZo.Data.RequisitionOrderInfo
                    {
                        Code = _Order.Order.Code,
                        Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                        Agent = AgentId.Text,
                        Company = report.Title,
                        CompanyImage = Limit.Com.User.MerchantLogo,
                        ReceiveDepartment = ReceiveDepotId.Text,
                        SendDepartment = SendDepotId.Text,
                        Remark = Remark.Text
                    },
                    SourceList = orderlist.castTo<RequisitionOrderProductInfo>().ToList()
                };

                var path = report.Path;
                // Without the configured report file, the grid itself is printed on the service
                // printer.
                if (!File.Exists(path))
                {
                    PrintGrid(gridView1, "调拨单列表", Limit.Com.Setting.Printer.ServicePrinter);
                    return;
                }
                try
                {
                    // Loads the report layout from disk, then applies the page size, margins and
                    // copy count from the report settings before previewing.
                    var report1 = XtraReport.FromFile(path, true);
                    report1.DataSource = models;
                    report1.PrinterName = Limit.Com.Setting.Printer.ServicePrinter;
                    report1.PageSize = new System.Drawing.Size(report.Width, report.Height);
                    report1.Margins = new System.Drawing.Printing.Margins(report.Left, report.Right, report.Top, report.Bottom);
                    new PellelorPrintHelper().PrintPreview(report1, PaperKind.Custom, report.PrintCopies, "");
                }
                catch { }
            }
        }

        /// <summary>
        /// 表格视图按钮单击事件
        /// </summary>
        private void View_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Lets the user edit the column layout. The chosen layout is kept in Columns and the
            // grid is rebuilt, and a Tag that reads as true rebuilds it with non-focusable
            // columns.
            try
            {
                using (var form = new ViewForm(PellelorFormType.RequisitionOrder, Columns))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.Value is GridViewColumns value)
                        {
                            Columns = value;
                            CreateColumns(!Tag.getValue<bool>());
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {

            }
            catch (Exception ex)
            {
                if (ex.HandleException(PellelorExceptionType.Control))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 输出至Excel文件菜单被单击事件
        /// </summary>
        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both exports write the grid under the user's company name; only the file type
            // differs.
            ExpExportGrid(gridView1, Limit.Com.User.Company, "调拨单列表", PellelorExportExt.Xls);
        }

        /// <summary>
        /// 输出为Pdf文件菜单被单击事件
        /// </summary>
        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "调拨单列表", PellelorExportExt.Pdf);
        }

        /// <summary>
        /// 商品货号按键按下事件
        /// </summary>
        private void ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter with non-blank text. Each outcome plays a sound through Speck on
            // its own thread, so the key handler does not wait for it.
            if (!string.IsNullOrWhiteSpace(ProductCode.Text) && e.KeyCode.Equals(Keys.Enter))
            {
                var department = SendDepotId.Value as DepartmentSelectInfo;
                if (department == null)
                {
                    new Thread(this.Speck).Start(AudioType.ChooseSendDepot);
                    this.ShowMessage("请选择您需要发货的仓库!");
                    ProductCode.Text = "";
                    SendDepotId.Focus();
                    return;
                }
                // Codes shorter than two characters after trimming are refused and the box is
                // cleared.
                if (ProductCode.Text.Trim().Length < 2)
                {
                    new Thread(this.Speck).Start(AudioType.InputError);
                    ProductCode.Text = "";
                    this.ShowMessage("请输入至少两位的商品货号或条码!");
                    e.Handled = true;
                    return;
                }
                var response = (new RequisitionOrder()).QueryProductByCode(department.Id, ProductCode.Text.Trim(), true);
                if (!response.Succeed)
                {
                    // A failure with SourceCode "2004" plays the NotFind sound; every other
                    // failure plays Failed.
                    new Thread(this.Speck).Start(response.SourceCode.Equals("2004") ? AudioType.NotFind : AudioType.Failed);
                    response.showMessage(MessageBoxIcon.Asterisk);
                    ProductCode.Text = "";
                    e.Handled = true;
                    return;
                }

                Invoke(new Action(() => 
                {
                    ProductCode.Text = "";
                }));
                
                // Several matches open a chooser. Cancelling it plays the Cancel sound and adds
                // nothing, and a single match is copied directly.
                var orderInfos = PellelorResponseExtensions.deserializeObject<List<DeliveryOrderListInfo>>(response.Value);
                if (orderInfos != null && orderInfos.Any())
                {
                    var orderlist = gridControl1.DataSource as BindingList<RequisitionOrderListInfo>;
                    RequisitionOrderListInfo deliverylistinfo = new RequisitionOrderListInfo();
                    if (orderInfos.Count > 1)
                    {
                        new Thread(this.Speck).Start(AudioType.ProductRepeat);
                        try
                        {
                            using (var form = new ChooseProduct<DeliveryOrderListInfo>(orderInfos))
                            {
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    var orderInfo = form.Value as DeliveryOrderListInfo;
                                    if (orderInfo != null)
                                    {
                                        orderInfo.copyTo(deliverylistinfo);
                                    }
                                }
                                else
                                {
                                    new Thread(this.Speck).Start(AudioType.Cancel);
                                    return;
                                }
                            }

                        }
                        catch (ObjectDisposedException)
                        {
                        }
                        catch (Exception ex)
                        {
                            if (ex.HandleException(PellelorExceptionType.Control))
                            {
                                throw;
                            }
                        }
                    }
                    else
                    {
                        orderInfos.First().copyTo(deliverylistinfo);
                    }
                    // 加入单据列表事件

                    if (orderlist != null && deliverylistinfo.ProductCodeId > 0)
                    {
                        if (orderlist.Any())
                        {
                            var orderlistinfo = orderlist.ToList().Find(x => x.ProductCodeId == deliverylistinfo.ProductCodeId);
                            if (orderlistinfo != null)
                            {
                                // Adding one more must not pass stock. With DepotQty 4, a row at
                                // Qty 4 is refused (5 > 4), while a row at Qty 3 goes to 4. A
                                // product not yet on the slip is added with Qty 1.
                                if (orderlistinfo.Qty + 1 > orderlistinfo.DepotQty)
                                {
                                    new Thread(this.Speck).Start(AudioType.DepotNotFull);
                                    this.ShowMessage("当前商品的库存数量不足以调拨!");
                                    return;
                                }
                                orderlistinfo.Qty++;
                            }
                            else
                            {
                                deliverylistinfo.Qty = 1;
                                orderlist.Add(deliverylistinfo);
                            }
                        }
                        else
                        {
                            deliverylistinfo.Qty = 1;
                            orderlist.Add(deliverylistinfo);
                        }
                        new Thread(this.Speck).Start(AudioType.Succeed);
                    }
                }
            }
        }

        /// <summary>
        /// 编辑器校验事件处理
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Clamps a typed value above the focused row's stock: typing 12 when DepotQty is 8
            // stores 8 in both the editor and the row. Null or empty values pass unchanged.
            if (gridView1.GetFocusedRow() is RequisitionOrderListInfo orderlistinfo)
            {
                if (e.Value != null && e.Value.ToString() != "" && Convert.ToInt32(e.Value) > orderlistinfo.DepotQty)
                {
                    e.Value = orderlistinfo.DepotQty;
                    orderlistinfo.Qty = Convert.ToInt32(e.Value);
                }
            }
        }

        /// <summary>
        /// Full-quantity and row deletion both act on selected rows, so they follow the selection
        /// count.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            bitFull.Enabled = gridView1.SelectedRowsCount > 0;
            bitDeleteRow.Enabled = gridView1.SelectedRowsCount > 0;
        }

        /// <summary>
        /// Loads a slip from a serialised order with its rows and returns true only when the header
        /// and at least one row are present. The print button is set directly, because the
        /// view-only constructor detaches the row-count handler.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            var response = PellelorResponseExtensions.deserializeObject<OrderAndList<RequisitionOrderInfo, RequisitionOrderListInfo> > (sourceValue);
            if (response != null)
            {
                if (response.Order != null && response.OrderList != null && response.OrderList.Any())
                {
                    SetDefault();
                    response.Order.copyTo(_Order.Order);
                    SendDepotId.Text = response.Order.Department;
                    ReceiveDepotId.Text = response.Order.ToDepartment;
                    AgentId.Text = response.Order.Agent;
                    Remark.Text = response.Order.Remark;
                    gridControl1.DataSource = new BindingList<RequisitionOrderListInfo>(response.OrderList);
                    bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.RequisitionOrder.Print.AllowPrint;
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Tints the focused data row almost white (252, 252, 252); negative handles are not data
        /// rows and are skipped.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                if (e.RowHandle == gridView1.FocusedRowHandle)
                {
                    if (gridView1.GetRow(e.RowHandle) != null)
                    {
                        e.Appearance.BackColor = Color.FromArgb(252, 252, 252);
                    }
                }
            }
            
            
        }

        /// <summary>
        /// Disposes the container of components created in InitializeComponent, then the base page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Builds the toolbar, layout, grid and draft tile panel, and wires their events. Most
        /// action buttons start disabled until rows exist. The product code box takes 2 to 30
        /// non-space characters by its mask but at most 18 by MaxLength. The grid selects rows by
        /// checkbox.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequisitionOrderPage));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barmenu = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitFull = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.View = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ProductCode = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.ReceiveDepotId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.SendDepotId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.TileControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).BeginInit();
            this.LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProductCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiveDepotId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDepotId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // 
            // MenuImage16
            // 
            this.MenuImage16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage16.ImageStream")));
            this.MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
            this.MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
            this.MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
            this.MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
            this.MenuImage16.Images.SetKeyName(4, "Menu16-12.png");
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barmenu});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.MenuImage16;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitNew,
            this.bitAdd,
            this.bitDeleteRow,
            this.Date,
            this.bitPrint,
            this.bitSave,
            this.bitDelete,
            this.bitMade,
            this.bitFull,
            this.Code,
            this.View,
            this.meuOutExcel,
            this.meuOutPdf});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 29;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1});
            // 
            // barmenu
            // 
            this.barmenu.BarName = "Main menu";
            this.barmenu.DockCol = 0;
            this.barmenu.DockRow = 0;
            this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitFull),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 154),
            new DevExpress.XtraBars.LinkPersistInfo(this.Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.View)});
            this.barmenu.OptionsBar.AllowQuickCustomization = false;
            this.barmenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            this.barmenu.OptionsBar.DrawDragBorder = false;
            this.barmenu.OptionsBar.UseWholeRow = true;
            this.barmenu.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitNew.Id = 0;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitSave
            // 
            this.bitSave.Caption = "存为草稿";
            this.bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitSave.Enabled = false;
            this.bitSave.Id = 18;
            this.bitSave.ImageOptions.LargeImageIndex = 6;
            this.bitSave.Name = "bitSave";
            this.bitSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSave_ItemClick);
            // 
            // bitAdd
            // 
            this.bitAdd.Caption = "添加商品";
            this.bitAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitAdd.Enabled = false;
            this.bitAdd.Id = 3;
            this.bitAdd.ImageOptions.LargeImageIndex = 2;
            this.bitAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bitAdd.Name = "bitAdd";
            toolTipTitleItem1.Text = "系统快捷键：F2";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.bitAdd.SuperTip = superToolTip1;
            this.bitAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitAdd_ItemClick);
            // 
            // bitFull
            // 
            this.bitFull.Caption = "满量";
            this.bitFull.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitFull.Enabled = false;
            this.bitFull.Id = 21;
            this.bitFull.ImageOptions.LargeImageIndex = 3;
            this.bitFull.Name = "bitFull";
            this.bitFull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitFull_ItemClick);
            // 
            // bitDeleteRow
            // 
            this.bitDeleteRow.ActAsDropDown = true;
            this.bitDeleteRow.Caption = "删除行";
            this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDeleteRow.DropDownControl = this.prtMenu;
            this.bitDeleteRow.Enabled = false;
            this.bitDeleteRow.Id = 5;
            this.bitDeleteRow.ImageOptions.LargeImageIndex = 4;
            this.bitDeleteRow.Name = "bitDeleteRow";
            this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
            // 
            // prtMenu
            // 
            this.prtMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutPdf)});
            this.prtMenu.Manager = this.barManager1;
            this.prtMenu.Name = "prtMenu";
            // 
            // meuOutExcel
            // 
            this.meuOutExcel.Caption = "导出Excel文件";
            this.meuOutExcel.Id = 27;
            this.meuOutExcel.ImageOptions.ImageIndex = 1;
            this.meuOutExcel.Name = "meuOutExcel";
            this.meuOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutExcel_ItemClick);
            // 
            // meuOutPdf
            // 
            this.meuOutPdf.Caption = "导出Pdf文件";
            this.meuOutPdf.Id = 28;
            this.meuOutPdf.ImageOptions.ImageIndex = 2;
            this.meuOutPdf.Name = "meuOutPdf";
            this.meuOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutPdf_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除单据";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 19;
            this.bitDelete.ImageOptions.LargeImageIndex = 1;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitMade
            // 
            this.bitMade.Caption = "制单";
            this.bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitMade.Enabled = false;
            this.bitMade.Id = 20;
            this.bitMade.ImageOptions.LargeImageIndex = 5;
            this.bitMade.Name = "bitMade";
            this.bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMade_ItemClick);
            // 
            // Code
            // 
            this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Code.Caption = "单据号:";
            this.Code.Edit = this.repositoryItemTextEdit1;
            this.Code.EditWidth = 180;
            this.Code.Id = 24;
            this.Code.Name = "Code";
            this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.repositoryItemTextEdit1.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Date.Caption = "日期\r\n";
            this.Date.Edit = this.repositoryItemDateEdit1;
            this.Date.EditWidth = 120;
            this.Date.Id = 10;
            this.Date.Name = "Date";
            this.Date.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.Date.Tag = "订单日期";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitPrint.DropDownControl = this.prtMenu;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 16;
            this.bitPrint.ImageOptions.LargeImageIndex = 7;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // View
            // 
            this.View.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.View.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.View.Id = 25;
            this.View.ImageOptions.LargeImageIndex = 8;
            this.View.Name = "View";
            this.View.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.View_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(800, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 32);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 568);
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-10.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-12.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-15.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-17.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-18.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-20.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(8, "24all-28.png");
            // 
            // LayoutControl1
            // 
            this.LayoutControl1.AllowCustomization = false;
            this.LayoutControl1.Controls.Add(this.ProductCode);
            this.LayoutControl1.Controls.Add(this.Remark);
            this.LayoutControl1.Controls.Add(this.AgentId);
            this.LayoutControl1.Controls.Add(this.ReceiveDepotId);
            this.LayoutControl1.Controls.Add(this.SendDepotId);
            this.LayoutControl1.Controls.Add(this.TileControl1);
            this.LayoutControl1.Controls.Add(this.gridControl1);
            this.LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutControl1.Location = new System.Drawing.Point(0, 32);
            this.LayoutControl1.Name = "LayoutControl1";
            this.LayoutControl1.OptionsCustomizationForm.ShowLayoutTreeView = false;
            this.LayoutControl1.OptionsFocus.AllowFocusGroups = false;
            this.LayoutControl1.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.LayoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
            this.LayoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.LayoutControl1.Root = this.LayoutControlGroup1;
            this.LayoutControl1.Size = new System.Drawing.Size(800, 568);
            this.LayoutControl1.TabIndex = 9;
            this.LayoutControl1.Text = "LayoutControl1";
            // 
            // ProductCode
            // 
            this.ProductCode.EditValue = "";
            this.ProductCode.EnterMoveNext = false;
            this.ProductCode.Id = 0;
            this.ProductCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ProductCode.Location = new System.Drawing.Point(83, 32);
            this.ProductCode.Margin = new System.Windows.Forms.Padding(2);
            this.ProductCode.MenuManager = this.barManager1;
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.Properties.Mask.EditMask = "[^ ]{2,30}";
            this.ProductCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ProductCode.Properties.MaxLength = 18;
            this.ProductCode.Size = new System.Drawing.Size(83, 20);
            this.ProductCode.StyleController = this.LayoutControl1;
            this.ProductCode.TabIndex = 34;
            this.ProductCode.Tag = "商品条码";
            this.ProductCode.Value = null;
            this.ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductCode_KeyDown);
            // 
            // Remark
            // 
            this.Remark.EditValue = "";
            this.Remark.Id = 0;
            this.Remark.Location = new System.Drawing.Point(253, 32);
            this.Remark.Margin = new System.Windows.Forms.Padding(2);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(323, 20);
            this.Remark.StyleController = this.LayoutControl1;
            this.Remark.TabIndex = 35;
            this.Remark.Tag = "备注";
            this.Remark.Value = null;
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new System.Drawing.Point(423, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(83, 20);
            this.AgentId.StyleController = this.LayoutControl1;
            this.AgentId.TabIndex = 33;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // ReceiveDepotId
            // 
            this.ReceiveDepotId.EditValue = "";
            this.ReceiveDepotId.Id = 0;
            this.ReceiveDepotId.Location = new System.Drawing.Point(253, 4);
            this.ReceiveDepotId.Margin = new System.Windows.Forms.Padding(2);
            this.ReceiveDepotId.MenuManager = this.barManager1;
            this.ReceiveDepotId.Name = "ReceiveDepotId";
            this.ReceiveDepotId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ReceiveDepotId.Size = new System.Drawing.Size(83, 20);
            this.ReceiveDepotId.StyleController = this.LayoutControl1;
            this.ReceiveDepotId.TabIndex = 32;
            this.ReceiveDepotId.Tag = "收货仓库";
            this.ReceiveDepotId.Value = null;
            this.ReceiveDepotId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.ReceiveDepotId_OnCreateFrom);
            // 
            // SendDepotId
            // 
            this.SendDepotId.EditValue = "";
            this.SendDepotId.Id = 0;
            this.SendDepotId.Location = new System.Drawing.Point(83, 4);
            this.SendDepotId.Margin = new System.Windows.Forms.Padding(2);
            this.SendDepotId.MenuManager = this.barManager1;
            this.SendDepotId.Name = "SendDepotId";
            this.SendDepotId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SendDepotId.Size = new System.Drawing.Size(83, 20);
            this.SendDepotId.StyleController = this.LayoutControl1;
            this.SendDepotId.TabIndex = 31;
            this.SendDepotId.Tag = "发货仓库";
            this.SendDepotId.Value = null;
            this.SendDepotId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.SendDepotId_OnCreateFrom);
            this.SendDepotId.OnIdChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.IdChangedHandler(this.SendDepotId_OnIdChanged);
            // 
            // TileControl1
            // 
            this.TileControl1.AllowDrag = false;
            this.TileControl1.AllowDragTilesBetweenGroups = false;
            this.TileControl1.AllowItemHover = true;
            this.TileControl1.AllowSelectedItemBorder = false;
            this.TileControl1.AppearanceGroupText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.TileControl1.AppearanceGroupText.Options.UseFont = true;
            this.TileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TileControl1.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.TileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.TileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.TileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.TileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.TileControl1.AppearanceText.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.TileControl1.AppearanceText.Options.UseFont = true;
            this.TileControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.TileControl1.IndentBetweenGroups = 12;
            this.TileControl1.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.TileControl1.ItemSize = 90;
            this.TileControl1.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.TileControl1.Location = new System.Drawing.Point(582, 2);
            this.TileControl1.Margin = new System.Windows.Forms.Padding(2);
            this.TileControl1.Name = "TileControl1";
            this.TileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.TileControl1.Padding = new System.Windows.Forms.Padding(4);
            this.TileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.TileControl1.ShowGroupText = true;
            this.TileControl1.ShowText = true;
            this.TileControl1.ShowToolTips = false;
            this.TileControl1.Size = new System.Drawing.Size(216, 564);
            this.TileControl1.TabIndex = 5;
            this.TileControl1.Text = "草稿文档";
            this.TileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.TileControl1.OnCreateDb += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(this.TileControl1_OnCreateDb);
            this.TileControl1.OnCreateTileItem += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(this.TileControl1_OnCreateTileItem);
            this.TileControl1.OnItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(this.TileControl1_OnItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(2, 58);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(576, 508);
            this.gridControl1.TabIndex = 29;
            this.gridControl1.Tag = "订单内容";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.DetailHeight = 280;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 32;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // LayoutControlGroup1
            // 
            this.LayoutControlGroup1.AllowHide = false;
            this.LayoutControlGroup1.CustomizationFormText = "LayoutControlGroup1";
            this.LayoutControlGroup1.GroupBordersVisible = false;
            this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItem6,
            this.EmptySpaceItem2,
            this.LayoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem2});
            this.LayoutControlGroup1.Name = "Root";
            this.LayoutControlGroup1.Size = new System.Drawing.Size(800, 568);
            this.LayoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlItem6
            // 
            this.LayoutControlItem6.Control = this.gridControl1;
            this.LayoutControlItem6.CustomizationFormText = "LayoutControlItem6";
            this.LayoutControlItem6.Location = new System.Drawing.Point(0, 56);
            this.LayoutControlItem6.MinSize = new System.Drawing.Size(85, 21);
            this.LayoutControlItem6.Name = "LayoutControlItem6";
            this.LayoutControlItem6.Size = new System.Drawing.Size(580, 512);
            this.LayoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem6.TextVisible = false;
            // 
            // EmptySpaceItem2
            // 
            this.EmptySpaceItem2.AllowHotTrack = false;
            this.EmptySpaceItem2.CustomizationFormText = "EmptySpaceItem2";
            this.EmptySpaceItem2.Location = new System.Drawing.Point(510, 0);
            this.EmptySpaceItem2.Name = "EmptySpaceItem2";
            this.EmptySpaceItem2.Size = new System.Drawing.Size(70, 28);
            this.EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LayoutControlItem4
            // 
            this.LayoutControlItem4.Control = this.TileControl1;
            this.LayoutControlItem4.CustomizationFormText = "LayoutControlItem4";
            this.LayoutControlItem4.Location = new System.Drawing.Point(580, 0);
            this.LayoutControlItem4.MaxSize = new System.Drawing.Size(220, 0);
            this.LayoutControlItem4.MinSize = new System.Drawing.Size(220, 21);
            this.LayoutControlItem4.Name = "LayoutControlItem4";
            this.LayoutControlItem4.Size = new System.Drawing.Size(220, 568);
            this.LayoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.SendDepotId;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(170, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Text = "发货仓库*(&S):";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ReceiveDepotId;
            this.layoutControlItem1.Location = new System.Drawing.Point(170, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(170, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "收货仓库*(&I):";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AgentId;
            this.layoutControlItem3.Location = new System.Drawing.Point(340, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(170, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "经办人*(&T):";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Remark;
            this.layoutControlItem7.Location = new System.Drawing.Point(170, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(410, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Text = "备注(&K):";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(76, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ProductCode;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(170, 28);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem2.Tag = "商品条码";
            this.layoutControlItem2.Text = "商品条码(&C):";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(76, 14);
            // 
            // RequisitionOrderPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.LayoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "RequisitionOrderPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).EndInit();
            this.LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProductCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReceiveDepotId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendDepotId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Owns the non-control components and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitSave;
        private DevExpress.XtraBars.BarLargeButtonItem bitAdd;
        private DevExpress.XtraBars.BarLargeButtonItem bitFull;
        private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
        /// <summary>
        /// Popup with the Excel and PDF exports, used as the drop-down of both bitDeleteRow and
        /// bitPrint.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu prtMenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        private DevExpress.XtraBars.BarLargeButtonItem bitMade;
        /// <summary>
        /// Read-only slip code box, filled by GetCode and bound to the order's Code.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem Code;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Slip date editor, bound to the order's nullable Date and checked in Save.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem Date;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit ReceiveDepotId;
        /// <summary>
        /// Sending depot lookup; choosing one enables adding products and locks the editor.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit SendDepotId;
        /// <summary>
        /// Draft tile list, filled through TileControl1_OnCreateDb and updated by Save and the
        /// delete actions.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorTileControl TileControl1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Grid view over the BindingList of slip rows; its row count and selection drive the
        /// toolbar.
        /// </summary>
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarLargeButtonItem View;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
        /// <summary>
        /// Scan box for product codes or barcodes, handled on Enter by ProductCode_KeyDown.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit ProductCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
