/*
 * Drives a single purchase return order page: header editors are data-bound to the order held in
 * _Order, and product lines sit in a BindingList shown by gridView1. SetDefault builds a fresh
 * order and grid list and rebinds the header, and GetCode then fetches a new order code in the
 * background; every reset (new, save, delete) runs them in that order. Drafts are listed as tiles:
 * clicking a tile reloads the page from the stored draft, and Save either stores a draft or makes
 * the order final, then updates the tile list. Toolbar buttons are switched on from row count,
 * selection and the PurchaseReturnOrder permission flags. The parameterised constructor builds a
 * read-only variant that OnCreateDataSource fills with an existing order.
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
using DevExpress.XtraBars;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Limit;
using TorsaZo.Class;
using TorsaZo.Data;
using TorsaZo.Input;
using Pellelor.Web;
using Pellelor.PellelorEventArgs;

namespace Pellelor.Business.Supplier
{
    public partial class PurchaseReturnOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Order being edited: header in Order, submitted lines in OrderList, and lines loaded from
        /// an opened draft in OldOrderList. SetDefault replaces the whole object, so any reference
        /// taken earlier no longer follows the page.
        /// </summary>
        private CreateUpdatePurchaseReturnOrder _Order;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public PurchaseReturnOrderPage()
        {
            InitializeComponent();

            UpDealerId.SetField("Id", "CompanyShort");
            ReturnDepotId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            Remark.SetStyle(PellelorTextDisplay.Text);

            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // Fills the draft tile list; the rows come from TileControl1_OnCreateDb and each
            // tile's captions from TileControl1_OnCreateTileItem.
            TileControl1.CreateDb();

            // Editable layout: CreateColumns(true) keeps editable cells focusable. SetDefault must
            // come before GetCode, because GetCode writes Code.EditValue, which only reaches
            // _Order.Order.Code once Binding has attached it.
            CreateColumns(true);
            SetDefault();

            GetCode();
        }

        /// <summary>
        /// True when an order with an id is loaded or the grid has any row. If _Order or its Order
        /// is null, the null-conditional chain yields null, and a lifted comparison with null is
        /// false, so only the row count decides.
        /// </summary>
        bool IDataPage.HasData => (_Order?.Order?.Id > 0) || gridView1.RowCount > 0;

        /// <summary>
        /// 新建引用构造函数
        /// </summary>
        public PurchaseReturnOrderPage(bool createDefault)
        {
            InitializeComponent();

            UpDealerId.SetField("Id", "CompanyShort");
            ReturnDepotId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            Remark.SetStyle(PellelorTextDisplay.Text);

            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // The read-only variant stops toolbar states being recomputed on row changes, builds
            // non-focusable columns, and skips SetDefault and GetCode. _Order therefore stays
            // unset until OnCreateDataSource calls SetDefault.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
            CreateColumns(false);

            // Turns off the checkbox multi-selection the designer enables, so at most one row is
            // selected in this mode.
            gridView1.OptionsSelection.MultiSelect = false;
        }

        /// <summary>
        /// Builds the grid columns from the saved layout in Columns, or from the default
        /// PurchaseReturnOrder layout, which is then stored in Columns for later calls such as
        /// bitView. It then applies editors and visibility per field. allowedit false makes every
        /// editable column unfocusable, so no cell can be entered.
        /// </summary>
        private void CreateColumns(bool allowedit)
        {
            if (Columns != null)
            {
                //创建显示列
                PellelorGridViewHelper.CreateColumns(gridView1, Columns);
            }
            else
            {
                //创建显示列
                Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.PurchaseReturnOrder);
            }

            // Only columns that are both editable and focusable are touched, so read-only columns
            // keep their own settings.
            gridView1.Columns.ToList().Where(x => x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus).ToList().ForEach(x =>
            {
                x.OptionsColumn.AllowFocus = allowedit;
            });

            // Matches by substring, so any field whose name contains Price or Amount (for example
            // CostPrice or CostAmount) gets the two-decimal number editor.
            var pricecolumns = gridView1.Columns.ToList().Where(x => x.FieldName.Contains("Price") || x.FieldName.Contains("Amount"));
            if (pricecolumns != null && pricecolumns.Any())
            {
                pricecolumns.ToList().ForEach(x =>
                {
                    x.ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Number2, false);
                });
            }

            //零售折扣
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("RetailAgio")) != null)
            {
                // Looked up with Find first: the column indexer returns null for a missing field,
                // and setting ColumnEdit on null would throw.
                gridView1.Columns["RetailAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Agio, false);
            }
            //批发折扣
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("TradeAgio")) != null)
            {
                gridView1.Columns["TradeAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Agio, false);
            }
            //商品数量
            var ce = PellelorGridViewHelper.CreateRepositoryItem<DevExpress.XtraEditors.Repository.RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.Int32, false);
            // Quantity is an integer editor limited to six typed characters, so the largest value
            // that can be entered is 999999.
            ce.MaxLength = 6;
            // Unlike the columns above, Qty is used without a presence check, so every column
            // layout must include it.
            gridView1.Columns[nameof(Db.Model.Base.Order.BaseOrderList.Qty)].ColumnEdit = ce;

            //进货价可见权限
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("CostPrice")) != null)
            {
                // Cost price and cost amount are shown only with the ShowCostPrice permission;
                // meuPrint_ItemClick applies the same permission by zeroing CostPrice on the
                // printout.
                gridView1.Columns["CostPrice"].Visible = Limit.Com.Limit.PurchaseReturnOrder.ShowCostPrice;
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("CostAmount")) != null)
            {
                gridView1.Columns["CostAmount"].Visible = Limit.Com.Limit.PurchaseReturnOrder.ShowCostPrice;
            }
        }

        /// <summary>
        /// Asks for the next order code on a worker task so that the constructor and the reset
        /// paths do not wait on the query. On failure it shows the response message and leaves Code
        /// unchanged.
        /// </summary>
        private void GetCode()
        {
            Task.Run(
                async () =>
                {
                    var response = await new DbCommon().QueryOrderCode(PellelorOrderType.PurchaseReturnOrder);
                    if (!response.Succeed)
                    {
                        Pellelor.Extensions.PellelorResponseExtensions.showMessage(response, this, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Invoke needs a window handle, so the task waits until the page has one. This
                    // is what lets the constructor call GetCode before the page is shown.
                    while (!IsHandleCreated)
                    {
                    }

                    // Invoke runs the assignment on the UI thread that owns the control. Through
                    // the binding set up in Binding, the value also lands in _Order.Order.Code.
                    Invoke(
                        (Action)(() =>
                            {
                                Code.EditValue = response.Value;
                            }
                        )
                    );
                }
            );
        }

        /// <summary>
        /// Resets the page to a blank order dated Limit.Com.Date. The order object and the grid
        /// list are both new, the layout and bar editors are restored through their setDefault
        /// extensions, and the header is bound again to the new object.
        /// </summary>
        private void SetDefault()
        {
            _Order = new CreateUpdatePurchaseReturnOrder();
            _Order.Order = new Db.Model.Db.PurchaseReturnOrder();
            _Order.Order.Date = Limit.Com.Date;

            var dataSource = gridControl1.DataSource as BindingList<PurchaseReturnOrderListInfo>;
            // The old list is emptied before the grid gets a new one. Code that captured the old
            // list, such as TileControl1_OnItemClick, therefore sees it empty afterwards.
            dataSource?.Clear();
            gridControl1.DataSource = new BindingList<PurchaseReturnOrderListInfo>();

            layoutControl1.setDefault();
            barManager1.setDefault();

            if(_Order.Order.Id > 0)
            {
                gridView1.OptionsBehavior.Editable = Limit.Com.Limit.PurchaseReturnOrder.Edit.Edited;
            }

            Binding();
        }

        /// <summary>
        /// Binds the header editors to _Order.Order with OnPropertyChanged. Each edit is written
        /// into the order at once, so Save and meuPrint read the current values without a separate
        /// copy step. Date alone has formatting on, which converts between the editor value and the
        /// nullable date.
        /// </summary>
        private void Binding()
        {
            Code.DataBindings.Add(nameof(Code.EditValue), _Order.Order, nameof(_Order.Order.Code), false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add(nameof(Date.EditValue), _Order.Order, nameof(_Order.Order.Date), true, DataSourceUpdateMode.OnPropertyChanged);

            UpDealerId.DataBindings.Add(nameof(UpDealerId.Id), _Order.Order, "UpdealerId", false, DataSourceUpdateMode.OnPropertyChanged);

            AgentId.DataBindings.Add(nameof(AgentId.Id), _Order.Order, nameof(_Order.Order.AgentId), false, DataSourceUpdateMode.OnPropertyChanged);
            ReturnDepotId.DataBindings.Add(nameof(ReturnDepotId.Id), _Order.Order, nameof(_Order.Order.DepartmentId), false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add(nameof(Remark.Text), _Order.Order, nameof(_Order.Order.Remark), false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// 页面创建完成后
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Places the caret in the supplier picker as soon as the page loads.
            UpDealerId.Focus();
        }

        /// <summary>
        /// Supplies the supplier picker in two modes. ShowForm opens the full selection dialog.
        /// TextToValue searches for suppliers like the typed text: several matches open the dialog
        /// preloaded with them, exactly one is taken directly, and none or a failed query cancels.
        /// For example, text that matches three suppliers shows a dialog with those three.
        /// </summary>
        private void UpDealerId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.ShowForm)
            {
                e.Form = new SelectOrgan("选择供应商", PellelorOrganType.UpDealer);
            }
            else if (e.Action == PellelorButtonEditAction.TextToValue)
            {
                var response = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.UpDealer);
                if (!response.Succeed)
                {
                    Pellelor.Extensions.PellelorResponseExtensions.showMessage(response, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                // The reply is JSON text; a null or empty list falls through to cancel below.
                var list = response.Value.deserializeObject<List<OrganInfo>>();
                if (list != null && list.Any())
                {
                    if (list.Count() > 1)
                    {
                        e.Form = new SelectOrgan("选择供应商", PellelorOrganType.UpDealer, list);
                    }
                    else
                    {
                        e.Value = list.First();
                    }
                    return;
                }
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same lookup pattern as the supplier picker, applied to depot departments: a single match
        /// is taken directly, several open the dialog, and none or a failed query cancels.
        /// </summary>
        private void ReturnDepotId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.ShowForm)
            {
                e.Form = new SelectDepartment("选择仓库", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.TextToValue)
            {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot);
                if (!response.Succeed)
                {
                    Pellelor.Extensions.PellelorResponseExtensions.showMessage(response, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (list != null && list.Any())
                {
                    if (list.Count() > 1)
                    {
                        e.Form = new SelectDepartment("选择仓库", PellelorDepartmentType.Depot, list);
                    }
                    else
                    {
                        e.Value = list.First();
                    }
                    return;
                }
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same lookup pattern for the agent picker, searching personnel through
        /// QueryLimitUsersLike.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.ShowForm)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Personnel);
            }
            else if (e.Action == PellelorButtonEditAction.TextToValue)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Personnel);
                if (!response.Succeed)
                {
                    Pellelor.Extensions.PellelorResponseExtensions.showMessage(response, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (list != null && list.Any())
                {
                    if (list.Count() > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Personnel, list);
                    }
                    else
                    {
                        e.Value = list.First();
                    }
                    return;
                }
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Recomputes the toolbar whenever the grid row count changes. Save, make, print and the
        /// export menus each need at least one row plus their own permission. Fill also needs a
        /// selected row. Delete order depends only on a stored order id and the delete permission,
        /// not on rows.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bitSave.Enabled = (gridView1.RowCount > 0) && Limit.Com.Limit.PurchaseReturnOrder.Edit.Created;
            bitFull.Enabled = (gridView1.RowCount > 0) && (gridView1.SelectedRowsCount > 0);
            bitDelete.Enabled = (_Order.Order.Id > 0) && Limit.Com.Limit.PurchaseReturnOrder.Edit.Deleted;
            bitMade.Enabled = (gridView1.RowCount > 0) && Limit.Com.Limit.PurchaseReturnOrder.Edit.Made;

            bitPrint.Enabled = (gridView1.RowCount > 0) && Limit.Com.Limit.PurchaseReturnOrder.Print.AllowPrint;
            meuOutExcel.Enabled = (gridView1.RowCount > 0) && Limit.Com.Limit.PurchaseReturnOrder.Print.AllowExport;
            meuOutPdf.Enabled = (gridView1.RowCount > 0) && Limit.Com.Limit.PurchaseReturnOrder.Print.AllowExport;
            meuPrint.Enabled = (gridView1.RowCount > 0) && Limit.Com.Limit.PurchaseReturnOrder.Print.AllowPrint;
        }

        /// <summary>
        /// Add product is enabled only when both a supplier and a depot are chosen. The supplier
        /// editor disables itself once it holds a supplier, so the supplier stays fixed for the
        /// lines added afterwards.
        /// </summary>
        private void UpDealerId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            var depart = ReturnDepotId.Value as DepartmentSelectInfo;
            var organ = UpDealerId.Value as OrganInfo;

            bitAdd.Enabled = (organ != null) && depart != null;
            UpDealerId.Enabled = (organ == null);
        }

        /// <summary>
        /// Opens the product picker for the chosen depot and supplier and merges the result into
        /// the grid. A product already listed (same ProductCodeId) only gets its CostPrice
        /// refreshed, and its Qty is kept. A new product becomes a row with Qty 1. For example, an
        /// existing row with Qty 5 stays at 5.
        /// </summary>
        private void bitAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var organ = UpDealerId.Value as OrganInfo;
                if (organ == null)
                {
                    return;
                }

                var depot = ReturnDepotId.Value as DepartmentSelectInfo;
                if (depot == null)
                {
                    return;
                }

                var dataSource = gridControl1.DataSource as BindingList<PurchaseReturnOrderListInfo>;

                using (var add = new AddProduct<DepotQtyListInfo>(depot.Id, organ.Id))
                {
                    if (add.ShowDialog() == DialogResult.OK)
                    {
                        if (add.Value is List<DepotQtyListInfo> list && list.Any() && dataSource != null)
                        {
                            foreach (var item in list)
                            {
                                // Every row with the same ProductCodeId is refreshed, not just the
                                // first.
                                var src = dataSource.Where(x => x.ProductCodeId == item.ProductCodeId);
                                if (src.Any())
                                {
                                    src.ToList().ForEach(x =>
                                    {
                                        x.CostPrice = item.CostPrice;
                                    });
                                }
                                else
                                {
                                    PurchaseReturnOrderListInfo data = new PurchaseReturnOrderListInfo();
                                    item.copyTo(data);
                                    // copyTo fills the fields the two types share; the starting
                                    // quantity is then set to 1.
                                    data.Qty = 1;
                                    dataSource.Add(data);
                                }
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
                // Other exceptions are rethrown only when PellelorExceptionHelper.HandleException
                // returns true; otherwise they stop here.
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Supplies the draft tiles from QueryDraftList(true). On failure the message is shown and
        /// e.DataSource is left unset.
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            var response = new Db.Data.PurchaseReturnOrder().QueryDraftList(true);
            if (!response.Succeed)
            {
                Pellelor.Extensions.PellelorResponseExtensions.showMessage(response, this, MessageBoxIcon.Asterisk);
                return;
            }
            e.DataSource = response.Value.deserializeObject<List<PurchaseSellOrderDraft>>();
        }

        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is PurchaseSellOrderDraft draft)
            {
                e.OrderId = draft.Id;
                // Date must be set on every draft, because .Value on a null date throws.
                e.TopLeftText = draft.Date.Value.ToString("yyyy-MM-dd");
                e.CenterText = draft.Company;
                e.TopRightText = draft.Depot;
                e.BottomRightText = draft.Code;
            }
        }

        /// <summary>
        /// Opens a draft from its tile. The pending cell edit is committed first so the
        /// unsaved-data check sees typed rows. Clicking the order already open does nothing.
        /// Replacing non-empty rows needs confirmation. A failed open, or an answer without both
        /// order and lines, removes the tile and reports the draft as handled elsewhere.
        /// </summary>
        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // The sender is expected to be the clicked PellelorTileItem; its OrderId is the draft
            // id.
            var tileItem = sender as PellelorTileItem;

            if (_Order.Order.Id == tileItem.OrderId)
            {
                return;
            }

            var dataSource = gridControl1.DataSource as BindingList<PurchaseReturnOrderListInfo>;
            if (dataSource != null && dataSource.Any())
            {
                if (!ShowQuestionMessage("打开单据将造成当前未保存数据丢失，是否继续打开?"))
                {
                    return;
                }
            }

            var response = new Db.Data.PurchaseReturnOrder().OpenDraftOrder(tileItem.OrderId);
            if (!response.Succeed)
            {
                Pellelor.Extensions.PellelorResponseExtensions.showMessage(response, this, MessageBoxIcon.Asterisk);
                TileControl1.DeleteItem(tileItem.OrderId);
                return;
            }
            var data = response.Value.deserializeObject<OrderAndList<Db.Model.View.PurchaseReturnOrderInfo, PurchaseReturnOrderListInfo>>();
            if (data != null)
            {
                var order = data.Order;
                var list = data.OrderList;

                if (order != null && list != null && list.Any())
                {
                    // Reset before copying, so the header fields land in a freshly bound order.
                    SetDefault();

                    order.copyTo(_Order.Order);

                    UpDealerId.Value = new OrganInfo() { Id = order.UpDealerId, Company = order.UpDealer };
                    // Setting Value in code is followed by an explicit call to the change handler.
                    // That call refreshes Add product and locks the supplier editor just as a user
                    // selection would.
                    UpDealerId_OnValueChanged(UpDealerId, new ButtonEditValueChangedEventArgs() { Value = UpDealerId.Value });

                    ReturnDepotId.Value = new DepartmentSelectInfo() { Id = order.DepartmentId, Department = order.Department };
                    ReturnDepotId_OnValueChanged(ReturnDepotId, new ButtonEditValueChangedEventArgs() { Value = ReturnDepotId.Value });

                    UpDealerId.Text = order.UpDealer;
                    ReturnDepotId.Text = order.Department;
                    AgentId.Text = order.Agent;

                    // Kept so that Save can give lines of this draft their stored ids back.
                    _Order.OldOrderList = list.castTo<PurchaseReturnOrderList>();

                    dataSource?.Clear();

                    // Rows are shown sorted by No, then by Specs.
                    gridControl1.DataSource = new BindingList<PurchaseReturnOrderListInfo>(list.OrderBy(x => x.No).ThenBy(x => x.Specs).ToList());
                }
                else
                {
                    ShowMessage("该单据已经被他人处理！", MessageBoxIcon.Asterisk);
                    TileControl1.DeleteItem(tileItem.OrderId);
                }
            }
        }

        /// <summary>
        /// Checks and submits the order with the given action. The supplier, depot and agent
        /// pickers must pass InvalidInput, a date must be set, a date other than today needs
        /// confirmation, the grid needs rows, and the total quantity must be above zero. After
        /// success it updates the tile list, resets the page and fetches a new code.
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            // Commits the cell being edited so its value is in the list before validation and
            // summing.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            List<System.Windows.Forms.Control> check = new List<Control>();
            check.Add(UpDealerId);
            check.Add(ReturnDepotId);
            check.Add(AgentId);

            if (!InvalidInput(check))
            {
                return;
            }

            if (!(_Order.Order.Date.HasValue))
            {
                ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }

            if (_Order.Order.Date.Value.Date != Limit.Com.Date.Date)
            {
                if (!ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                {
                    return;
                }
            }

            var dataSource = gridControl1.DataSource as BindingList<PurchaseReturnOrderListInfo>;

            if (dataSource == null || !dataSource.Any())
            {
                ShowMessage("请添加进货退货商品!", MessageBoxIcon.Asterisk);
                return;
            }

            if (!ShowQuestionMessage(message))
            {
                return;
            }

            int count = 0;
            try
            {
                // Enumerable.Sum over int is checked arithmetic, so a total that overflows throws
                // and is passed to HandleException as a number parse error. For rows with Qty 3, 0
                // and 2, count is 5.
                count = dataSource.Sum(x => x.Qty);
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.ParseNumber))
                {
                    throw;
                }
                return;
            }

            if (count <= 0)
            {
                ShowMessage("当前单据实际退货总数量必须大于0!", MessageBoxIcon.Asterisk);
                return;
            }

            // Records whether the order existed before this submit; the tile handling below
            // depends on it.
            long oldId = _Order.Order.Id;
            // Only lines with a quantity above zero are sent. A row with Qty 0 stays in the grid
            // but is left out of the order.
            _Order.OrderList = dataSource.ToList().Where(x => x.Qty > 0).castTo<PurchaseReturnOrderList>().ToList();
            if (_Order.OldOrderList != null && _Order.OldOrderList.Any())
            {
                _Order.OrderList.ForEach(x =>
                {
                    // Lines matched by ProductCodeId to a line of the opened draft take that
                    // line's Id, so they are sent as existing lines.
                    var old = _Order.OldOrderList.Find(a => a.ProductCodeId == x.ProductCodeId);
                    if (old != null)
                    {
                        x.Id = old.Id;
                    }
                });
            }
            _Order.Action = action;

            _Order.Order.Qty = count;

            _Order.Order.Agent = AgentId.Text;

            var response = new Db.Data.PurchaseReturnOrder().CreateUpdateOrder(_Order);
            if (!response.Succeed)
            {
                Pellelor.Extensions.PellelorResponseExtensions.showMessage(response, MessageBoxIcon.Asterisk);
                return;
            }

            if (action == PellelorOrderAction.Draft && oldId <= 0)
            {
                // A newly stored draft needs a tile. The reply must contain both "id" and "code"
                // keys, because the dictionary indexer throws on a missing key.
                var data = response.Value.deserializeObject<Dictionary<string, string>>();
                if (data != null && data.Any())
                {
                    TileControl1.AddItem(new PurchaseSellOrderDraft()
                    {
                        Id = Convert.ToInt64(data["id"]),
                        Code = data["code"],
                        Depot = ReturnDepotId.Text,
                        Company = UpDealerId.Text,
                        Date = _Order.Order.Date,
                    });
                }
            }
            else if (action == PellelorOrderAction.Write && oldId > 0)
            {
                // A draft that has now been made into an order no longer belongs in the draft
                // list.
                TileControl1.DeleteItem(oldId);
            }

            SetDefault();

            GetCode();
        }

        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stores the order as a draft that can be reopened from its tile.
            Save(PellelorOrderAction.Draft, "是否确定将当前单据存为草稿?");
        }

        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Submits with the Write action; the confirmation text states that the order can no
            // longer be changed afterwards.
            Save(PellelorOrderAction.Write, "单据制单后数据将无法修改，是否确定制单?");
        }

        /// <summary>
        /// Deletes the whole order after confirmation. A stored order is deleted on the server
        /// through a DeleteOrder input copied from the header, and its tile is removed. An unsaved
        /// one is only cleared. A failed delete returns before the reset, so the page keeps its
        /// data.
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            if (!ShowQuestionMessage("单据删除后将无法恢复，是否确定需要删除?"))
            {
                return;
            }

            if (_Order.Order.Id > 0)
            {
                var input = new DeleteOrder();
                _Order.Order.copyTo(input);
                var response = new Db.Data.PurchaseReturnOrder().DeleteOrder(input);
                if (!response.Succeed)
                {
                    Pellelor.Extensions.PellelorResponseExtensions.showMessage(response, MessageBoxIcon.Asterisk);
                    return;
                }
                TileControl1.DeleteItem(_Order.Order.Id);
                SetDefault();
            }
            else
            {
                SetDefault();
            }

            GetCode();
        }

        /// <summary>
        /// Removes the selected rows after confirmation. Rows are collected first and removed
        /// afterwards, because removing while walking the selected handles would shift the rows
        /// those handles point to.
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var dataSource = gridControl1.DataSource as BindingList<PurchaseReturnOrderListInfo>;
            if (dataSource == null || !dataSource.Any())
            {
                return;
            }
            if (gridView1.SelectedRowsCount > 0)
            {
                if (!ShowQuestionMessage("您所选择的数据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }
                var del = new List<PurchaseReturnOrderListInfo>();
                foreach (var handle in gridView1.GetSelectedRows())
                {
                    if (gridView1.GetRow(handle) is PurchaseReturnOrderListInfo row)
                    {
                        del.Add(row);
                    }
                }
                del.ForEach(x =>
                {
                    dataSource.Remove(x);
                });
            }
            else
            {
                ShowMessage("请选择您需要删除的数据!", MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Sets each selected row's Qty to its DepotQty, returning the full stock quantity. The
        /// value is assigned directly, so the editor check in gridView1_ValidatingEditor does not
        /// take part.
        /// </summary>
        private void bitFull_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var dataSource = gridControl1.DataSource as BindingList<PurchaseReturnOrderListInfo>;
            if (dataSource == null || !dataSource.Any())
            {
                return;
            }

            if (gridView1.SelectedRowsCount == 0)
            {
                ShowMessage("请选择您要进行满量的商品!", MessageBoxIcon.Asterisk);
                return;
            }


            if (gridView1.SelectedRowsCount > 0)
            {
                if (!ShowQuestionMessage("所选商品将按照库存实际数量进行满额退货\n是否确定继续满量操作?"))
                {
                    return;
                }

                foreach (var handle in gridView1.GetSelectedRows())
                {
                    if (gridView1.GetRow(handle) is PurchaseReturnOrderListInfo row)
                    {
                        row.Qty = row.DepotQty;
                    }
                }
            }
        }

        /// <summary>
        /// Confirmation is asked only when there is something to lose: grid rows or an order with
        /// an id.
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0 || _Order.Order.Id > 0)
            {
                if (!ShowQuestionMessage("新建单据将造成未保存数据丢失，是否确定继续新建?"))
                {
                    return;
                }
            }

            SetDefault();

            GetCode();
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            meuPrint_ItemClick(sender, e);
        }

        /// <summary>
        /// Caps edited values at the row's DepotQty. For example, with DepotQty 8, an entry of 12
        /// becomes 8 and an entry of 5 is kept. Null and empty entries pass unchanged. The check
        /// does not test which column is edited: any cell's value is converted with Convert.ToInt32
        /// and compared.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var info = gridView1.GetFocusedRow() as PurchaseReturnOrderListInfo;
            if (info != null)
            {
                if (e.Value != null && e.Value.ToString() != "")
                {
                    if (Convert.ToInt32(e.Value) > info.DepotQty)
                    {
                        e.Value = info.DepotQty;
                    }
                }
            }

        }

        /// <summary>
        /// Mirrors UpDealerId_OnValueChanged for the depot: it enables Add product only when both
        /// editors hold a value, and locks the depot editor once it is set.
        /// </summary>
        private void ReturnDepotId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            var depart = ReturnDepotId.Value as DepartmentSelectInfo;
            var organ = UpDealerId.Value as OrganInfo;
            bitAdd.Enabled = (organ != null) && (depart != null);

            ReturnDepotId.Enabled = (depart == null);
        }

        /// <summary>
        /// Builds the report input from the current header editors and the rows with a quantity
        /// above zero. If the configured template file is missing, it prints the grid itself
        /// instead. Otherwise it loads the template, passes the data through Tag, and previews it
        /// on the configured printer with the custom page size, margins and copy count from
        /// settings.
        /// </summary>
        private void meuPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var dataSource = gridControl1.DataSource as BindingList<PurchaseReturnOrderListInfo>;
            if (dataSource != null && dataSource.Any())
            {
                var report = Limit.Com.Setting.ReportPath.PurchaseReturnOrder;

                TorsaZo.Input.PurchaseReturnOrder order = new TorsaZo.Input.PurchaseReturnOrder();
                order.OrderInfo = new TorsaZo.Data.PurchaseReturnOrderInfo();
                order.OrderInfo.Code = _Order.Order.Code;
                order.OrderInfo.Company = report.Title;
                order.OrderInfo.CompanyImage = Limit.Com.User.MerchantLogo;
                order.OrderInfo.Agent = AgentId.Text;
                // Printed as year/month/day; a missing date prints as empty text.
                order.OrderInfo.Date = _Order.Order.Date?.ToString("yyyy/MM/dd") ?? "";
                order.OrderInfo.Department = ReturnDepotId.Text;
                order.OrderInfo.Remark = Remark.Text;
                order.OrderInfo.UpDealer = UpDealerId.Text;

                order.SourceList = dataSource.Where(x => x.Qty > 0).castTo<PurchaseReturnOrderProductInfo>();

                if (!Limit.Com.Limit.PurchaseReturnOrder.ShowCostPrice)
                {
                    // Without the ShowCostPrice permission the printout carries 0 as the cost
                    // price, matching the hidden cost columns.
                    order.SourceList.ForEach(x =>
                    {
                        x.CostPrice = 0;
                    });
                }

                string path = report.Path;
                if (!File.Exists(path))
                {
                    PrintGrid(gridView1, "进货退货单列表", Limit.Com.Setting.Printer.ServicePrinter);
                    return;
                }
                try
                {
                    DevExpress.XtraReports.UI.XtraReport rpt = DevExpress.XtraReports.UI.XtraReport.FromFile(path, true);
                    rpt.Tag = order;
                    rpt.PrinterName = Limit.Com.Setting.Printer.ServicePrinter;
                    rpt.PageSize = new Size(report.Width, report.Height);
                    rpt.Margins = new Margins(report.Left, report.Right, report.Top, report.Bottom);
                    new PellelorPrintHelper().PrintPreview(rpt, PaperKind.Custom, report.PrintCopies);
                }
                catch
                {

                }
            }
        }

        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid as an Excel file under the user's company name; meuOutPdf_ItemClick
            // does the same as PDF.
            ExpExportGrid(gridView1, Limit.Com.User.Company, "进货退货单列表", PellelorExportExt.Xls);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "进货退货单列表", PellelorExportExt.Pdf);
        }

        /// <summary>
        /// Lets the user pick a column layout. On OK the layout is kept in Columns and the grid is
        /// rebuilt. A Tag holding true yields CreateColumns(false), making editable columns
        /// unfocusable; any other Tag yields CreateColumns(true).
        /// </summary>
        private void bitView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (ViewForm view = new ViewForm(PellelorFormType.PurchaseReturnOrder, Columns))
                {
                    if (view.ShowDialog() == DialogResult.OK)
                    {
                        if (view.Value is GridViewColumns list)
                        {
                            Columns = list;
                            CreateColumns((this.Tag.getValue<bool>() == true ? false : true));
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {

            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Cells of any field whose name contains Price are displayed with two decimals, so 12.5
        /// shows as 12.50; the stored value is unchanged.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Contains("Price"))
            {
                e.DisplayText = e.CellValue.getValue<decimal>().ToString("0.00");
            }
        }

        /// <summary>
        /// Shows an existing order read-only from its serialized order-and-lines form. It returns
        /// true only when both the header and a non-empty line list are present. Every column
        /// becomes unfocusable. Print is enabled here directly, because the read-only constructor
        /// detaches the RowCountChanged handler that would otherwise enable it.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            var response = sourceValue.deserializeObject<OrderAndList<Db.Model.View.PurchaseReturnOrderInfo, PurchaseReturnOrderListInfo>>();
            if (response != null)
            {
                var order = response.Order;
                var list = response.OrderList;

                if (order != null && list != null && list.Any())
                {
                    // SetDefault here also creates _Order, which the read-only constructor leaves
                    // unset.
                    SetDefault();

                    order.copyTo(_Order.Order);

                    UpDealerId.Text = order.UpDealer;
                    ReturnDepotId.Text = order.Department;
                    AgentId.Text = order.Agent;
                    Remark.Text = order.Remark;

                    var dataSource = new BindingList<PurchaseReturnOrderListInfo>(list.castTo<PurchaseReturnOrderListInfo>().ToList());
                    gridControl1.DataSource = dataSource;

                    gridView1.Columns.ToList().ForEach(x =>
                    {
                        x.OptionsColumn.AllowFocus = false;
                    });

                    bitPrint.Enabled = (gridView1.RowCount > 0) && Limit.Com.Limit.PurchaseReturnOrder.Print.AllowPrint;
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Fill and delete-row follow the selection alone; gridView1_RowCountChanged also sets Fill
        /// when the row count changes.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            bitFull.Enabled = (gridView1.SelectedRowsCount > 0);
            bitDeleteRow.Enabled = (gridView1.SelectedRowsCount > 0);
        }

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so only a focused data row gets the fixed
            // background colour.
            if (gridView1.FocusedRowHandle >= 0)
            {
                if (e.RowHandle == gridView1.FocusedRowHandle && gridView1.GetRow(e.RowHandle) != null)
                {
                    e.Appearance.BackColor = Color.FromArgb(252, 252, 252);
                }
            }
        }

        private void GridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // An Average summary has no value when there are no rows; the footer then shows a
            // fixed average-price text of 0.00 instead of an empty cell.
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Average && e.Column.SummaryItem.SummaryValue == null)
            {
                e.Info.DisplayText = "平均价:0.00";
            }
        }
    }
}
