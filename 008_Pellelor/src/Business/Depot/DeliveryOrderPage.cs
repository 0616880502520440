/*
 * Drives a tab page where the user builds a delivery order that moves stock from one depot to
 * another. The header editors are data-bound to _Order.Order, and the product rows live in a
 * BindingList shown by gridView1. The draft tiles on the right list saved drafts and reopen them
 * into the same state. The default constructor loads the tiles, resets the page, requests a new
 * order code and builds editable columns. Choosing a send depot unlocks barcode scanning and
 * stock-order import; both query by that depot's id. Scans are merged into the grid through
 * ChangedQty and AddProduct, and Save validates, totals and sends _Order before resetting.
 * SetDefault replaces both _Order and the grid's list, so no handler may keep a reference to
 * either across a reset.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pellelor.Business.Common;
using Pellelor.Business.Depot.Delivery;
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
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Limit;
using TorsaZo.Input;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pellelor.Business.Depot.DeliveryOrder;
using Pellelor.Form;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using DevExpress.Utils;
using TabPage = Pellelor.Controls.PellelorControls.Pages.TabPage;
using TileItemClickEventArgs = Pellelor.PellelorEventArgs.TileItemClickEventArgs;
using DeliveryOrderData = Pellelor.Db.Data.DeliveryOrder;
using DeliveryOrderReport = TorsaZo.Input.DeliveryOrder;

namespace Pellelor.Business.Depot
{
    public partial class DeliveryOrderPage : TabPage, IDataPage, IOpenOrder
    {
        #region ----变量----

        /// <summary>
        /// 单据对象值
        /// </summary>
        private CreateUpdateDeliveryOrder _Order;

        #endregion ----变量----

        /// <summary>
        /// 当前页面是否包含数据
        /// </summary>
        bool IDataPage.HasData => _Order?.Order?.Id > 0 || gridView1.RowCount > 0;

        #region ----初始化----

        /// <summary>
        /// 新建配送单界面
        /// </summary>
        public DeliveryOrderPage()
        {
            // The designer must create the controls before any of the editor setup below can touch
            // them.
            InitializeComponent();
            // The depot editors name the Id and Department properties of their selected
            // DepartmentSelectInfo, which SendDepotId_OnIdChanged and the tile code read back.
            SendDepotId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            ReceiveDepotId.SetField("Id", "Department");

            Remark.SetStyle(PellelorTextDisplay.Text200);
            ProductCode.SetStyle(PellelorTextDisplay.Code, true);
            DeliveryType.SetField("PurchaseType", "PurchaseTypeName");

            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            // The row-indicator drawing handler is attached here in code rather than in the
            // designer file.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // The order matters. CreateDb fills the draft tiles, and SetDefault creates _Order and
            // binds the editors. GetCode can only run after that, because its asynchronous result
            // lands in Code, which is bound to _Order.Order.Code. CreateColumns(true) then builds
            // the editable grid.
            TileControl1.CreateDb();
            SetDefault();
            GetCode();
            CreateColumns(true);
        }
        /// <summary>
        /// 新建配送单界面
        /// </summary>
        public DeliveryOrderPage(bool createDefault)
        {
            // This constructor builds a view-only page. It creates no tiles, fetches no code and
            // never calls SetDefault, so _Order stays null until OnCreateDataSource loads an
            // order.
            InitializeComponent();
            SendDepotId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            ReceiveDepotId.SetField("Id", "Department");

            Remark.SetStyle(PellelorTextDisplay.Text200);
            ProductCode.SetStyle(PellelorTextDisplay.Code, true);
            DeliveryType.SetField("PurchaseType", "PurchaseTypeName");

            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // Passing false removes the stock columns and stops focus on editable cells, so rows
            // cannot be edited.
            CreateColumns(false);

            // gridView1_RowCountChanged dereferences _Order.Order, which is still null on this
            // path, so it must not fire while rows are loaded.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
            // Turning off multi-select also removes the checkbox selector, so the selection-driven
            // buttons stay disabled.
            gridView1.OptionsSelection.MultiSelect = false;
        }

        /// <summary>
        /// 创建表格列
        /// </summary>
        private void CreateColumns(bool allowedit)
        {
            // A layout already held in Columns, such as one chosen in View_ItemClick, is
            // reapplied. Otherwise the stored delivery-order layout is built and remembered.
            if (Columns is not null)
            {
                gridView1.CreateColumns(Columns);
            }
            else
            {
                Columns = gridView1.CreateColumns(PellelorFormType.DeliveryOrder);
            }

            // In view-only mode the current stock and retail-amount columns are dropped. Each
            // column is removed only when it exists, because the chosen layout may omit it.
            if (allowedit is false)
            {
                if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("DepotQty")) is not null)
                {
                    gridView1.Columns.Remove(gridView1.Columns["DepotQty"]);
                }

                if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("RetailAmount")) is not null)
                {
                    gridView1.Columns.Remove(gridView1.Columns["RetailAmount"]);
                }

            }

            // Only columns that are both editable and focusable are touched, and their focus
            // follows allowedit. With false the user cannot enter any edit cell.
            gridView1.Columns.ToList().Where(x => x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus).ToList().ForEach(x =>
            {
                x.OptionsColumn.AllowFocus = allowedit;
            });

            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("Qty")) is not null)
            {
                // Quantity uses a numeric spin editor limited to 6 characters, so the largest
                // typed value is 999999.
                var iQty = gridView1.CreateRepositoryItem<RepositoryItemSpinEdit>(PellelorTextDisplay.Number);
                iQty.MaxLength = 6;
                gridView1.Columns["Qty"].ColumnEdit = iQty;
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("ShipmentQty")) is not null)
            {
                // Shipped quantity is shown only in view-only mode, where it describes an existing
                // order.
                gridView1.Columns.ToList().Find(x => x.FieldName.Equals("ShipmentQty")).Visible = !allowedit;
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("TradePrice")) is not null)
            {
                // TradePrice shows two decimals, and the two discount columns use the discount
                // display style.
                gridView1.Columns["TradePrice"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            }

            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("TradeAgio")) is not null)
            {
                gridView1.Columns["TradeAgio"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Agio);
            }
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("RetailAgio")) is not null)
            {
                gridView1.Columns["RetailAgio"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Agio);
            }


            // The retail price type editor is a combo offering the three retail price types. It is
            // built every time, but is attached only when the RetailPriceIndex column exists.
            var RetailIndex = gridView1.CreateRepositoryItem<RepositoryItemComboBox>(PellelorTextDisplay.Number);

            RetailIndex.Items.Add(PellelorRetailPriceType.RetailPrice1);
            RetailIndex.Items.Add(PellelorRetailPriceType.RetailPrice2);
            RetailIndex.Items.Add(PellelorRetailPriceType.RetailPrice3);

            // With the text editor disabled, the value can only be picked from the list and never
            // typed.
            RetailIndex.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The stored value is an integer enum, so both the cell text and the drop-down item
            // text are replaced by the enum's description.
            RetailIndex.CustomDisplayText += RetailIndex_CustomDisplayText;
            RetailIndex.CustomItemDisplayText += RetailIndex_CustomItemDisplayText;

            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("RetailPriceIndex")) is not null)
            {
                gridView1.Columns["RetailPriceIndex"].ColumnEdit = RetailIndex;
            }
        }
        /// <summary>
        /// 零售价类型文本转换
        /// </summary>
        private void RetailIndex_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // The cell value is read as an int and cast to PellelorRetailPriceType, so the cell
            // shows the enum's description rather than a raw number.
            e.DisplayText = ((PellelorRetailPriceType)e.Value.getValue<int>()).getDescription();
        }
        /// <summary>
        /// 零售价类型文本转换
        /// </summary>
        private void RetailIndex_CustomItemDisplayText(object sender, CustomItemDisplayTextEventArgs e)
        {
            // The item can be null while the list is drawn, and then the default text is kept.
            if (e.Item is not null)
            {
                e.DisplayText = ((PellelorRetailPriceType)e.Item.getValue<int>()).getDescription();
            }
        }


        /// <summary>
        /// 获取单据号
        /// </summary>
        private void GetCode()
        {
            // The code query runs on a pool thread so the constructor returns at once.
            Task.Run(async () =>
            {
                var response = await new DbCommon().QueryOrderCode(PellelorOrderType.DeliveryOrder);

                // On failure the code box is simply left empty.
                if (!response.Succeed)
                {
                    return;
                }
                // Invoke needs a window handle, and the page may not have one yet when this runs
                // from the constructor. The loop spins until the handle exists.
                while (!IsHandleCreated) { }

                Invoke(new Action(() =>
                {
                    // Setting EditValue on the UI thread also writes the code into
                    // _Order.Order.Code through the OnPropertyChanged binding added in Binding.
                    Code.EditValue = response.Value;
                }));

            });
        }

        /// <summary>
        /// 设置默认控件
        /// </summary>
        private void SetDefault()
        {
            // A fresh order object replaces the old one. Its date starts from Com.Date, which Save
            // later compares the chosen date against.
            _Order = new CreateUpdateDeliveryOrder();
            _Order.Order.Date = Com.Date;
            (gridControl1.DataSource as BindingList<DeliveryOrderListInfo>)?.Clear();
            gridControl1.DataSource = new BindingList<DeliveryOrderListInfo>();
            layoutControl1.setDefault();
            barManager1.setDefault();

            // Bindings are made against the new _Order.Order, so editors edited from now on write
            // into this object.
            Binding();

            // The grid's editable flag follows the edit permission only for an order that already
            // has an id.
            if (_Order.Order.Id > 0)
            {
                gridView1.OptionsBehavior.Editable = Com.Limit.DeliveryOrder.Edit.Edited;
            }

        }

        /// <summary>
        /// 绑定控件
        /// </summary>
        private void Binding()
        {
            // Each binding writes back on every property change. That is why Save can read
            // DepartmentId, ToDepartmentId, AgentId and PurchaseType straight from _Order.Order
            // without copying from the editors.
            SendDepotId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.DepartmentId), false, DataSourceUpdateMode.OnPropertyChanged);
            ReceiveDepotId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.ToDepartmentId), false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.AgentId), false, DataSourceUpdateMode.OnPropertyChanged);

            // Code and Date use formatting because the bar edit values must be converted to the
            // order's property types.
            Code.DataBindings.Add("EditValue", _Order.Order, nameof(_Order.Order.Code), true, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, nameof(_Order.Order.Date), true, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, nameof(_Order.Order.Remark), false, DataSourceUpdateMode.OnPropertyChanged);

            // The delivery type editor's Id holds the PurchaseType value of the order.
            DeliveryType.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.PurchaseType), false, DataSourceUpdateMode.OnPropertyChanged);
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The send depot is focused first because scanning and import both need it.
            SendDepotId.Focus();
        }

        #endregion ----初始化----

        #region ----方法----

        /// <summary>
        /// 当表格行数据变动时
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Draft saving needs rows and the create permission.
            bitSave.Enabled = gridView1.RowCount > 0 && Com.Limit.DeliveryOrder.Edit.Created;
            // Fill-to-stock also needs at least one selected row.
            bitFull.Enabled = gridView1.RowCount > 0 && gridView1.SelectedRowsCount > 0;
            // Delete is enabled by rows for an unsaved order, and for a saved order when the user may delete.
            bitDelete.Enabled = _Order.Order.Id > 0 ? Com.Limit.DeliveryOrder.Edit.Deleted : gridView1.RowCount > 0;
            // Finalizing needs rows and the make permission, and printing needs rows and the print
            // permission.
            bitMade.Enabled = gridView1.RowCount > 0 && Com.Limit.DeliveryOrder.Edit.Made;
            bitPrint.Enabled = gridView1.RowCount > 0 && Com.Limit.DeliveryOrder.Print.AllowPrint;
            // Batch price setting, like fill-to-stock, needs rows and a selection.
            bitBatchSet.Enabled = gridView1.RowCount > 0 && gridView1.SelectedRowsCount > 0;
        }


        /// <summary>
        /// 当从发货仓库列表创建选择窗体时
        /// </summary>
        private void SendDepotId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // CreateForm opens the full depot picker. QueryInfo resolves the text typed into the
            // editor.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("发货仓库选择", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // A failed search shows its message and cancels, so the editor value stays
                // unchanged.
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var lists = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (lists is not null && lists.Any())
                {
                    // Several matches open the picker pre-filled with only those matches.
                    if (lists.Count > 1)
                    {
                        e.Form = new SelectDepartment("发货仓库选择", PellelorDepartmentType.Depot, lists);
                        return;
                    }
                    // A single match is taken directly without showing a form, and no match
                    // cancels.
                    e.Value = lists.First();
                    return;
                }
                e.Cancel = true;
            }

        }
        /// <summary>
        /// 当从经办人列表创建选择窗体时
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // The agent lookup follows the same pattern with personnel: CreateForm opens the full
            // picker, one match is taken directly, several open a filtered picker, and none
            // cancels.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var lists = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (lists is not null && lists.Any())
                {
                    if (lists.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot, lists);
                        return;
                    }
                    e.Value = lists.First();
                    return;
                }
                e.Cancel = true;
            }

        }
        /// <summary>
        /// 当从收货仓库列表创建选择窗体时
        /// </summary>
        private void ReceiveDepotId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // The receiving depot lookup works like the send depot lookup, with only the window
            // title differing.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("收货仓库选择", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }
                var lists = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (lists is not null && lists.Any())
                {
                    if (lists.Count > 1)
                    {
                        e.Form = new SelectDepartment("收货仓库选择", PellelorDepartmentType.Depot, lists);
                        return;
                    }
                    e.Value = lists.First();
                    return;
                }
                e.Cancel = true;
            }

        }
        /// <summary>
        /// 当发货仓库更改后
        /// </summary>
        private void SendDepotId_OnIdChanged(object sender, ButtonEditIdChangedEventArgs e)
        {
            // Once a send depot is set, its editor is disabled, and scanning and import, which
            // query by this depot's id, become available. A null value reverses all three states.
            var source = e.Value as DepartmentSelectInfo;
            SendDepotId.Enabled = source is null;
            ProductCode.Enabled = source is not null;
            bitImport.Enabled = source is not null;
        }


        /// <summary>
        /// 创建TileBar数据
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            // This runs from TileControl1.CreateDb, which the default constructor calls, and the
            // list of drafts feeds one tile per draft through TileControl1_OnCreateTileItem.
            var response = new DeliveryOrderData().QueryDraftList(true);
            if (!response.Succeed)
            {
                // The error is shown through Invoke, so the code first waits for a window handle,
                // as in GetCode.
                while (!IsHandleCreated) { }

                Invoke(new Action(() =>
                {
                    response.showMessage(this);
                }));
                // Cancelling leaves the tile list empty.
                e.Cancel = true;
                return;
            }
            e.DataSource = response.Value.deserializeObject<List<DeliveryOrderDraft>>();

        }
        /// <summary>
        /// 当Tile点击时
        /// </summary>
        private void TileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            // Pending cell edits are committed first, so the row and quantity check below sees the
            // latest values.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var item = (PellelorTileItem)sender;

            // Clicking the tile of the draft already open does nothing.
            if (_Order.Order.Id == item.OrderId)
            {
                return;
            }

            var source = gridControl1.DataSource as BindingList<DeliveryOrderListInfo>;
            // For example, two rows holding 0 and 3 give qty 3. Any row, any quantity, or a loaded
            // order makes the user confirm before the page is replaced.
            var qty = source.ToList().Sum(x => x.Qty);

            if (_Order.Order.Id > 0 || (source.Count > 0 || qty > 0))
            {
                if (!this.ShowQuestionMessage("打开草稿文档会造成当前修改数据丢失,\n是否继续打开?"))
                {
                    return;
                }
            }

            // The draft is fetched by the tile's order id.
            var response = new DeliveryOrderData().OpenDraftOrder(item.OrderId, true);
            if (!response.Succeed)
            {
                response.showMessage();
                TileControl1.DeleteItem(_Order.Order.Id);
                return;
            }

            var dic = response.Value.deserializeObject<OrderAndList<DeliveryOrderInfo, DeliveryOrderListInfo>>();
            if (dic is not null)
            {
                var order = dic.Order;
                var lists = dic.OrderList;

                // A draft with no header or no rows is treated as already processed elsewhere, and
                // its tile is removed.
                if (order is not null && lists.Any())
                {
                    // SetDefault runs before copyTo, so the values land in a freshly bound order
                    // object.
                    SetDefault();

                    order.copyTo(_Order.Order);

                    // Display texts are set by hand because the bindings carry only ids.
                    SendDepotId.Text = order.Department;
                    SendDepotId.Value = new DepartmentSelectInfo() { Id = order.DepartmentId, Department = order.Department };
                    // The id-changed handler is called directly so the send depot is locked and
                    // scanning is enabled, as when the user picks a depot.
                    SendDepotId_OnIdChanged(SendDepotId, new ButtonEditIdChangedEventArgs() { Value = SendDepotId.Value });

                    AgentId.Text = order.Agent;
                    ReceiveDepotId.Text = order.ToDepartment;
                    Remark.Text = order.Remark;
                    DeliveryType.Text = order.PurchaseType.getDescription();
                    // The loaded rows are kept in OldOrderList so Save can give saved rows back
                    // their existing ids.
                    _Order.OldOrderList = lists.castTo<DeliveryOrderList>();

                    // The previous list is cleared before the loaded rows become the grid's new
                    // source.
                    source?.Clear();
                    gridControl1.DataSource = new BindingList<DeliveryOrderListInfo>(lists);
                }
                else
                {
                    this.ShowMessage("该单据已经被他人处理！", MessageBoxIcon.Asterisk);
                    TileControl1.DeleteItem(item.OrderId);
                }
            }
        }
        /// <summary>
        /// 当创建TileItem时
        /// </summary>
        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is DeliveryOrderDraft order)
            {
                e.OrderId = order.Id;
                // The tile's top-left text is the draft date in yyyy-MM-dd form. The centre shows
                // the from and to depots on two lines, and the bottom right shows the order code.
                e.TopLeftText = order.Date.Value.ToString("yyyy-MM-dd");
                e.CenterText = $"从{order.Department}发往\n{order.ToDepartment}";
                e.BottomRightText = order.Code;
            }
        }


        /// <summary>
        /// 扫码查找商品
        /// </summary>
        private void ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // The handler acts only on Enter with non-blank text, so ordinary typing passes
            // through.
            if (string.IsNullOrWhiteSpace(ProductCode.Text) || e.KeyCode != Keys.Enter)
            {
                return;
            }

            // Stock is looked up per depot, so a scan without a send depot is rejected. A spoken
            // prompt plays, the box is cleared and focus moves to the depot.
            if (SendDepotId.Value is not DepartmentSelectInfo depot)
            {
                // Speck runs on its own thread with the audio type as its argument.
                new Thread(Speck).Start(AudioType.ChooseSendDepot);
                this.ShowMessage("请选择您需要发货的仓库!", MessageBoxIcon.Asterisk);
                ProductCode.Text = "";
                SendDepotId.Focus();
                return;
            }

            // Trimmed input shorter than two characters is rejected. For example, " 7 " trims to
            // "7" and fails.
            if (ProductCode.Text.Trim().Length < 2)
            {
                new Thread(Speck).Start(AudioType.InputError);
                ProductCode.Text = "";
                this.ShowMessage("请输入至少两位的商品货号或条码!", MessageBoxIcon.Asterisk);
                e.Handled = true;
                return;
            }

            // The product lookup uses the send depot id and the trimmed code.
            var response = new DeliveryOrderData().QueryProductByCode(depot.Id, ProductCode.Text.Trim(), true);
            if (!response.Succeed)
            {
                // A failure whose SourceCode equals "2004" plays the not-found sound, and any
                // other failure plays the generic failure sound.
                new Thread(Speck).Start(response.SourceCode.Equals("2004") ? AudioType.NotFind : AudioType.Failed);
                response.showMessage();
                ProductCode.Text = "";
                e.Handled = true;
                return;
            }

            //dev导航器只会索引一次，如果将请求放到Invoke内部会照成，请求完成时导航器无法正确索引。导致后面需要再次点击一下控件才不会报错。
            Invoke(new Action(() => { ProductCode.Text = ""; }));

            var responseValues = response.Value.deserializeObject<List<DeliveryOrderListInfo>>();
            var listinfo = new List<DeliveryOrderListInfo>();

            if (responseValues is not null && responseValues.Any())
            {
                // The response can hold several rows per product, one per product code.
                // Deduplicating by ProductId tells single-product results apart from multi-product
                // ones. For example, three codes of one product give responseValues.Count 3 and
                // lists.Count 1.
                var lists = responseValues.DistinctBy(x => x.ProductId).ToList();
                var source = gridControl1.DataSource as BindingList<DeliveryOrderListInfo>;

                // More than one product matched, so the user first chooses the product, and then
                // quantities for its codes are asked in ChangedQty.
                if (lists.Count > 1)
                {
                    new Thread(Speck).Start(AudioType.ProductRepeat);
                    try
                    {
                        using ChooseProduct<DeliveryOrderListInfo> productForm = new(lists,false);
                        // Cancelling the product choice plays the cancel sound and adds nothing.
                        if (productForm.ShowDialog() == DialogResult.OK)
                        {
                            if (productForm.Value is DeliveryOrderListInfo info)
                            {
                                listinfo = ChangedQty(responseValues, info, source);
                            }
                        }
                        else
                        {
                            new Thread(Speck).Start(AudioType.Cancel);
                            return;
                        }

                    }
                    catch (ObjectDisposedException) { }
                    catch (Exception ex)
                    {
                        // HandleException decides whether the exception is rethrown. A disposed
                        // dialog is ignored, and the scan then adds nothing.
                        if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Dialog, "")) { throw; }
                    }
                }
                else if (lists.Count == 1 && responseValues.Count == 1)
                {
                    responseValues.First().Qty = 1;
                    listinfo = responseValues.castTo<DeliveryOrderListInfo>();
                }
                else
                {
                    // One product with several codes goes straight to the quantity dialog.
                    listinfo = ChangedQty(responseValues, lists.First(), source);
                }

                // Without a bound list nothing is added, and no success sound plays.
                if (source is not null)
                {
                    if (listinfo.Any())
                    {
                        // An existing grid is merged row by row. A first scan adds the rows
                        // directly, and each row keeps the whole response in ListInfo so a
                        // double-click can reopen the quantity dialog.
                        if (source.Any())
                        {
                            AddProduct(listinfo, source, responseValues);
                        }
                        else
                        {
                            foreach (var item in listinfo)
                            {
                                item.ListInfo = responseValues;
                            }
                            source.addRange(listinfo);
                        }
                    }

                    new Thread(Speck).Start(AudioType.Succeed);
                }
            }


        }
        /// <summary>
        /// 修改商品数量
        /// </summary>
        private List<DeliveryOrderListInfo> ChangedQty(List<DeliveryOrderListInfo> responseValues, DeliveryOrderListInfo product, BindingList<DeliveryOrderListInfo> source)
        {
            // An empty list is returned on cancel, on a disposed dialog, or when the product is
            // not in the response. Callers treat that as nothing to add.
            List<DeliveryOrderListInfo> ListInfo = new();

            // Every quantity in the passed list is reset to 0, so codes not yet in the grid open
            // in the dialog at 0.
            responseValues.ForEach(x => { x.Qty = 0; });

            // Only the codes of the chosen product are offered in the dialog.
            var lists = responseValues.Where(a => a.ProductId == product.ProductId).ToList();
            if (lists is not null && lists.Any())
            {
                if (source is not null && source.Any())
                {
                    // Grid rows with the same product code carry their quantity, price type,
                    // discount and specs into the dialog. For example, grid code X at qty 3 and
                    // new code Y show as X=3 and Y=0.
                    foreach (var item in source.Where(a => a.ProductId == product.ProductId))
                    {
                        var oldinfo = lists.Find(x => x.ProductCodeId == item.ProductCodeId);
                        if (oldinfo is not null)
                        {
                            oldinfo.Qty = item.Qty;
                            oldinfo.RetailPriceIndex = item.RetailPriceIndex;
                            oldinfo.RetailAgio = item.RetailAgio;
                            oldinfo.ProductSpecsId = item.ProductSpecsId;
                            oldinfo.Specs = item.Specs;
                        }
                    }
                }

                try
                {
                    using DeliveryOrder.ChangedQty from = new(lists);
                    // Only a confirmed, non-empty result is returned.
                    if (from.ShowDialog() == DialogResult.OK)
                    {
                        if (from.Value is List<DeliveryOrderListInfo> infos && infos.Any())
                        {
                            return ListInfo = infos;
                        }
                    }
                    return ListInfo;
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Dialog, "")) { throw; }
                }
            }

            return ListInfo;
        }
        /// <summary>
        /// 添加商品
        /// </summary>
        private void AddProduct(List<DeliveryOrderListInfo> listinfo, BindingList<DeliveryOrderListInfo> source, List<DeliveryOrderListInfo> responseValues, bool fromDialog = false)
        {
            /*选择商品界面判断当前条码的商品是否与源列表项一致,一致则更新一次数量即可。
             * 不一致则需要删除其中多余的项，相同的只需要更新数量即可。
             */
            if (listinfo.Count > 1)
            {
                // With several returned rows, grid rows of this product that are not among them
                // are removed first. Except uses the default equality of DeliveryOrderListInfo.
                source.Where(a => a.ProductId == listinfo.First().ProductId).Except(listinfo).ToList().ForEach(x => 
                { 
                    source.Remove(x); 
                });

                foreach (var item in listinfo)
                {
                    // Each returned row keeps only this product's part of the response, for later
                    // double-clicks.
                    item.ListInfo = responseValues.Where(x => x.ProductId == listinfo.First().ProductId).ToList();
                    // A code already in the grid has its quantity, discount and price type
                    // overwritten, and a new code is appended.
                    if (source.ToList().Find(x => x.ProductCodeId == item.ProductCodeId) is not null)
                    {
                        source.ToList().Find(x => x.ProductCodeId == item.ProductCodeId).Qty = item.Qty;
                        source.ToList().Find(x => x.ProductCodeId == item.ProductCodeId).RetailAgio = item.RetailAgio;
                        source.ToList().Find(x => x.ProductCodeId == item.ProductCodeId).RetailPriceIndex = item.RetailPriceIndex;
                    }
                    else
                    {
                        source.Add(item);
                    }
                }
            }
            else
            {
                // With one returned row, the grid is searched by product code only.
                var old = source.ToList().Find(x => x.ProductCodeId == listinfo.First().ProductCodeId);
                if (old is not null)
                {
                    // When the scan returned several codes, or the row was double-clicked, the
                    // dialog quantity replaces the row's quantity. Otherwise a repeat scan adds one.
                    if (responseValues.Count > 1 || fromDialog)
                    {
                        old.Qty = listinfo.First().Qty;
                        return;
                    }

                    // A repeat scan adds one unit unless that would exceed stock. For example, qty
                    // 5 with DepotQty 5 gives 6 > 5, so the scan is refused with a spoken warning.
                    if (old.Qty + 1 > old.DepotQty)
                    {
                        new Thread(Speck).Start(AudioType.DepotNotFull);
                        this.ShowMessage("当前商品的库存数量不足以配送!", MessageBoxIcon.Asterisk);
                        return;
                    }
                    old.Qty++;

                }
                else
                {
                    // A code not yet in the grid is added, with the full response kept in its
                    // ListInfo.
                    listinfo.First().ListInfo = responseValues;
                    source.Add(listinfo.First());
                }
            }
        }

        #endregion ----方法----

        #region ----窗口方法----

        /// <summary>
        /// 当新建单据点击时 
        /// </summary>
        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Confirmation is asked only for an order that already has an id. Unsaved rows of a
            // new order are discarded without asking.
            if (_Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("新建单据将造成未保存数据丢失，是否确定继续新建?"))
                {
                    return;
                }
                SetDefault();
            }
            SetDefault();
            // Every reset is followed by a new order code request, because SetDefault creates an
            // order with no code.
            GetCode();
        }
        /// <summary>
        /// 当删除行点击时
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pending edits are committed before the rows are read.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (gridControl1.DataSource is not BindingList<DeliveryOrderListInfo> source || source.Any() is false)
            {
                return;
            }

            if (gridView1.SelectedRowsCount > 0)
            {
                if (!this.ShowQuestionMessage("您所选择的数据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }

                var selectedRows = new List<DeliveryOrderListInfo>();
                // The selected items are collected before any removal. Removing rows while walking
                // row handles would shift the handles of the remaining rows.
                foreach (int rowHandle in gridView1.GetSelectedRows())
                {
                    if (gridView1.GetRow(rowHandle) is DeliveryOrderListInfo item)
                    {
                        selectedRows.Add(item);
                    }
                }

                selectedRows.ForEach(x => { source.Remove(x); });
                return;
            }
            // This message is reached only when the grid has rows but none is selected.
            this.ShowMessage("请选择您需要删除的数据!", MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// 当保存单据时
        /// </summary>
        private void Save(PellelorOrderAction action, PellelorOrderState state, string message)
        {
            // Pending edits are committed so the totals and checks use the latest cell values.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // InvalidInput checks these required editors. A false result stops the save.
            var controls = new List<Control>() { SendDepotId, DeliveryType, AgentId, ReceiveDepotId };
            if (InvalidInput(controls) is false)
            {
                return;
            }
            // The check compares the bound ids, so the same depot on both sides is refused even
            // when the display texts differ.
            if (_Order.Order.DepartmentId == _Order.Order.ToDepartmentId)
            {
                this.ShowMessage("同一仓库无法进行商品配送!", MessageBoxIcon.Asterisk);
                ReceiveDepotId.Focus();
                return;
            }

            if (_Order.Order.Date is null)
            {
                this.ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }

            // Only the calendar day is compared. A date other than Com.Date's day needs explicit
            // confirmation.
            if (_Order.Order.Date.Value.Date != Com.Date.Date && !this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
            {
                return;
            }

            var source = gridControl1.DataSource as BindingList<DeliveryOrderListInfo>;
            if (source is null || source.Any() is false)
            {
                this.ShowMessage("请添加单据内容!", MessageBoxIcon.Asterisk);
                return;
            }

            // The caller supplies the confirmation text, which differs between draft and finalize.
            if (!this.ShowQuestionMessage(message))
            {
                return;
            }

            int qty;
            decimal cost;
            try
            {
                // Cost is rounded per row to two decimals, away from zero, before summing. For
                // example, 1.005 and 2.004 become 1.01 and 2.00, giving 3.01.
                qty = source.Sum(x => x.Qty);
                cost = source.Sum(x => decimal.Round(x.CostAmount, 2, MidpointRounding.AwayFromZero));
            }
            catch (Exception ex) { if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Calculate, "")) { throw; } return; }

            // The rows are converted to the list type that is sent. For a reopened draft, rows
            // whose product code matches a loaded row take that row's id, so stored rows keep
            // their identity.
            _Order.OrderList = source.castTo<DeliveryOrderList>();
            if (_Order.OldOrderList is not null && _Order.OldOrderList.Any())
            {
                _Order.OrderList.ForEach(x =>
                  {
                      var old = _Order.OldOrderList.Find(a => a.ProductCodeId == x.ProductCodeId);
                      if (old is not null)
                      {
                          x.Id = old.Id;
                      }
                  });
            }

            // Totals, state, action and agent name are written into the order just before sending.
            _Order.Order.Qty = qty;
            _Order.Order.CostAmount = cost;
            _Order.Order.State = state;
            _Order.Action = action;
            _Order.Order.Agent = AgentId.Text;

            // Rows asking for more than the stock are collected, and the user may inspect them.
            var qtytip = source.Where(x => x.DepotQty < x.Qty);
            if (qtytip.Count() > 0 && this.ShowQuestionMessage("当前配送单据存在缺货商品，\n是否查看缺货信息或将其数量修正为实际库存数量?"))
            {
                // OutQty is the shortfall as a negative number. For example, DepotQty 3 and Qty 5
                // give -2.
                var values = qtytip.Select(a => new { a.No, a.Band, a.Commodity, a.Specs, a.Model, a.Qty,
                    OutQty = a.DepotQty - a.Qty, a.TradePrice, a.TradeAgio }).ToList();

                try
                {
                    using (QtyView from = new("缺货商品信息", values))
                    {
                        if (from.ShowDialog() == DialogResult.OK)
                        {
                            // Confirming the shortage view clamps each short row to its stock.
                            qtytip.ToList().ForEach(x => { x.Qty = x.DepotQty; });
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Dialog, "")) { throw; }
                }
                finally
                {
                    values.Clear();
                    values = null;
                }
                // After the shortage view the save always stops, so the user reviews the clamped
                // rows and saves again, and the totals are then recomputed. Declining the question
                // instead saves with the shortages.
                return;

            }

            // The whole order object, header, rows and action, is sent in one call.
            var response = new DeliveryOrderData().CreateUpdateOrder(_Order, true);
            if (!response.Succeed)
            {
                response.showMessage();
                return;
            }

            // Only a new draft gets a tile, built from the id and code the server returned
            // together with the current header values.
            if (action == PellelorOrderAction.Draft && _Order.Order.Id<=0)
            {
                var data = response.Value.deserializeObject<Dictionary<string, string>>();
                if (data is not null && data.Count > 0)
                {
                    TileControl1.AddItem(new DeliveryOrderDraft()
                    {
                        Id = Convert.ToInt64(data["id"]),
                        Code = data["code"],                        
                        Date = _Order.Order.Date,
                        ToDepartment = ReceiveDepotId.EditValue.ToString(),
                        Department = SendDepotId.Text
                    });
                }
            }

            // A finalized order is no longer a draft, so its tile is removed.
            if (action == PellelorOrderAction.Made)
            {
                TileControl1.DeleteItem(_Order.Order.Id);
            }

            // After a successful save the page starts a new order with a new code.
            SetDefault();
            GetCode();

        }

        /// <summary>
        /// 当保存草稿点击时
        /// </summary>
        private void bitSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A draft pairs the Draft action with the Draft state.
            Save(PellelorOrderAction.Draft, PellelorOrderState.Draft, "是否确定将当前单据存为草稿?");
        }

        /// <summary>
        /// 当制单点击时 
        /// </summary>
        private void bitMade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Finalizing pairs the Made action with the Made state.
            Save(PellelorOrderAction.Made, PellelorOrderState.Made, "单据制单后数据将无法修改，是否确定制单?");
        }
        /// <summary>
        /// 当全满时
        /// </summary>
        private void bitFull_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pending edits are committed before the selected rows are read.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            if (gridControl1.DataSource is not BindingList<DeliveryOrderListInfo> source || source.Any() is false)
            {
                return;
            }
            if (gridView1.SelectedRowsCount == 0)
            {
                this.ShowMessage("请选择您要满量的商品!", MessageBoxIcon.Asterisk);
                return;
            }
            if (!this.ShowQuestionMessage("所选商品的配送数量将按库存实际数量进行满额配送\n是否确定执行满量操作?"))
            {
                return;
            }
            foreach (int i in gridView1.GetSelectedRows())
            {
                if (gridView1.GetRow(i) is DeliveryOrderListInfo info)
                {
                    // The quantity is only ever raised to the stock, never lowered. For example,
                    // qty 2 with stock 7 becomes 7, while qty 9 with stock 7 stays 9.
                    info.Qty = info.Qty < info.DepotQty ? info.DepotQty : info.Qty;
                }
            }
        }


        /// <summary>
        /// Opens the column layout dialog. A confirmed layout replaces Columns and rebuilds the
        /// grid.
        /// </summary>
        private void View_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using ViewForm form = new(PellelorFormType.DeliveryOrder, Columns);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.Value is GridViewColumns columns)
                    {
                        Columns = columns;
                        // A true Tag on the page rebuilds the grid in its view-only form, and
                        // otherwise it stays editable.
                        CreateColumns(Tag.getValue<bool>() ? false : true);
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Dialog, "")) { throw; }
            }
        }
        /// <summary>
        /// 当删除单据时
        /// </summary>
        private void bitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // Only an order with an id is deleted on the server, after confirmation. An unsaved
            // order is just reset.
            if (_Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("单据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }

                // A DeleteOrder is filled from the current order through copyTo, and that object
                // is what the delete call sends.
                DeleteOrder info = new();
                _Order.Order.copyTo(info);

                var response = new DeliveryOrderData().DeleteOrder(info, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    return;
                }

                // The deleted order's tile is removed before the page resets.
                TileControl1.DeleteItem(_Order.Order.Id);
                SetDefault();
            }

            SetDefault();
            GetCode();
        }
        /// <summary>
        /// 当单元格编辑值验证时
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Runs before a cell value is accepted. The checks below adjust e.Value, which is the
            // value the grid then stores.
            var focusedRow = gridView1.GetFocusedRow() as DeliveryOrderListInfo;

            // Empty or null input is left to the grid's default handling.
            if (focusedRow == null || e.Value == null || e.Value.ToString() == "") { return; }

            if (gridView1.FocusedColumn.FieldName.Equals("RetailPriceIndex"))
            {
                focusedRow.RetailPriceIndex = (PellelorRetailPriceType)e.Value;
                return;
            }

            if (gridView1.FocusedColumn.FieldName.Equals("RetailAgio"))
            {
                // The discount is capped at 1. For example, 1.2 becomes 1, while 0.85 is kept.
                e.Value = (decimal)e.Value > 1 ? 1m : e.Value;
                focusedRow.RetailAgio = (decimal)e.Value;
                return;
            }

            if (gridView1.FocusedColumn.FieldName.Equals("Qty"))
            {
                // The quantity is capped at the row's stock. For example, 12 with DepotQty 8
                // becomes 8.
                if (Convert.ToInt32(e.Value) > focusedRow.DepotQty)
                {
                    e.Value = focusedRow.DepotQty;
                    focusedRow.Qty = Convert.ToInt32(e.Value);
                }
                // A negative quantity becomes 1, while 0 passes unchanged.
                if (Convert.ToInt32(e.Value) < 0)
                {
                    e.Value = 1;
                }
            }

        }
        /// <summary>
        /// 当打印单据点击是
        /// </summary>
        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing happens only when the grid has rows.
            if (gridControl1.DataSource is BindingList<DeliveryOrderListInfo> lists && lists.Any())
            {
                var reportpath = Com.Setting.ReportPath.DeliveryOrder;
                var path = reportpath.Path;
                // When no report layout file is found, the grid itself is printed on the service
                // printer.
                if (!File.Exists(path))
                {
                    // print condition is false so print as gridview
                    PrintGrid(gridView1, "配送单列表", Com.Setting.Printer.ServicePrinter);
                    return;
                }
                try
                {
                    // The report layout is loaded from the configured file, and a report data
                    // object is built from the header editors and the grid rows.
                    var XRrpt = DevExpress.XtraReports.UI.XtraReport.FromFile(path, true);

                    DeliveryOrderReport info = new()
                    {
                        OrderInfo = new Reports.Data.DeliveryOrderInfo()
                        {
                            Code = _Order.Order.Code,
                            Date = ((DateTime)_Order.Order.Date).ToString("yyyy/MM/dd"),
                            Agent = AgentId.Text,
                            Company = reportpath.Title,
                            CompanyImage = Com.User.MerchantLogo,
                            ReceiveDepartment = ReceiveDepotId.Text,
                            SendDepartment = SendDepotId.Text,
                            Remark = Remark.Text
                        },
                        SourceList = lists.castTo<Reports.Data.DeliveryOrderProductInfo>()
                    };

                    // The printer, page size, margins and copy count all come from the
                    // delivery-order report setting.
                    XRrpt.DataSource = info;
                    XRrpt.PrinterName = Com.Setting.Printer.ServicePrinter;
                    XRrpt.PageSize = new Size(reportpath.Width, reportpath.Height);
                    XRrpt.Margins = new System.Drawing.Printing.Margins(reportpath.Left, reportpath.Right, reportpath.Top, reportpath.Bottom);
                    new PellelorPrintHelper().PrintPreview(XRrpt, System.Drawing.Printing.PaperKind.Custom, reportpath.PrintCopies, "");
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 当批量设置点击时
        /// </summary>
        private void bitBatchSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // At least one selected row is needed.
            if (gridView1.GetSelectedRows().Count() <= 0)
            {
                this.ShowMessage("请选择商品行!", MessageBoxIcon.Asterisk);
                return;
            }

            // The focused row's price type and discount prefill the dialog.
            if (gridView1.GetFocusedRow() is DeliveryOrderListInfo item)
            {
                try
                {
                    using (BatchSet from = new((int)item.RetailPriceIndex, item.RetailAgio))
                    {
                        if (from.ShowDialog() == DialogResult.OK)
                        {
                            List<object[]> values = from.Value as List<object[]>;
                            if (values is not null && values.Any())
                            {
                                // The dialog returns name and value pairs. Each value present is
                                // applied to every selected row, and a missing name leaves that
                                // field unchanged.
                                var RetailAgio = values.Find(x => x[0].Equals("RetailAgio"))?[1];
                                var RetailIndex = values.Find(x => x[0].Equals("RetailPriceIndex"))?[1];
                                foreach (int i in gridView1.GetSelectedRows())
                                {
                                    if (gridView1.GetRow(i) is DeliveryOrderListInfo info)
                                    {
                                        if (RetailAgio is not null)
                                        {
                                            info.RetailAgio = Convert.ToDecimal(RetailAgio);
                                        }
                                        if (RetailIndex is not null)
                                        {
                                            info.RetailPriceIndex = (PellelorRetailPriceType)RetailIndex;
                                        }
                                    }
                                }
                                values.Clear();
                                values = null;
                            }
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Dialog, "")) { throw; }
                }
            }

        }

        /// <summary>
        /// 当表格双击时
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A hit test limits the action to double-clicks on a row or a row cell.
            var mouse = e as DevExpress.Utils.DXMouseEventArgs;

            var info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(mouse.Location);
            if (!info.InRow && !info.InRowCell)
            {
                return;
            }

            // Only rows that carry ListInfo can reopen the quantity dialog. In this page, only the
            // scan path fills ListInfo.
            var value = gridView1.GetFocusedRow() as DeliveryOrderListInfo;
            if (value is null || value.ListInfo is null)
            {
                return;
            }
            var source = gridView1.DataSource as BindingList<DeliveryOrderListInfo>;
            if (source is null || source.Any() is false)
            {
                return;
            }

            // The stored response is offered again with the row's current values. fromDialog makes
            // AddProduct replace quantities instead of adding one.
            var listinfo = ChangedQty(value.ListInfo, value, source);
            if (listinfo is null || listinfo.Any() is false)
            {
                return;
            }
            AddProduct(listinfo, source, value.ListInfo, true);

        }
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Selection alone decides these three buttons, independent of the row-count rules in
            // gridView1_RowCountChanged.
            bitFull.Enabled = gridView1.SelectedRowsCount > 0;
            bitBatchSet.Enabled = gridView1.SelectedRowsCount > 0;
            bitDeleteRow.Enabled = gridView1.SelectedRowsCount > 0;
        }

        /// <summary>
        /// 更新界面数据
        /// </summary>
        /// <param name="sourceValue">源数据</param>
        /// <returns>true=更新成功 false=更新失败</returns>
        public bool OnCreateDataSource(object sourceValue)
        {
            // Loads a finished order into the page. A missing header or empty row list returns
            // false and leaves the page untouched.
            var dic = sourceValue.deserializeObject<OrderAndList<DeliveryOrderInfo, DeliveryOrderListInfo>>();
            if (dic is not null && dic.Order is not null && dic.OrderList is not null && dic.OrderList.Any())
            {
                // SetDefault creates _Order here, which the view-only constructor never did.
                SetDefault();

                dic.Order.copyTo(_Order.Order);

                SendDepotId.Text = dic.Order.Department;
                ReceiveDepotId.Text = dic.Order.ToDepartment;
                AgentId.Text = dic.Order.Agent;
                DeliveryType.Text = dic.Order.PurchaseType.getDescription();
                // The display texts and rows are set directly, because the bindings carry only
                // ids.
                gridControl1.DataSource = new BindingList<DeliveryOrderListInfo>(dic.OrderList);

                // The print button is set here because the view-only constructor detached the
                // row-count handler that normally does it.
                bitPrint.Enabled = gridView1.RowCount > 0 && Com.Limit.DeliveryOrder.Print.AllowPrint;
                // The send depot editor is disabled so the loaded order's depot stays fixed.
                SendDepotId.Enabled = false;
                return true;
            }
            return false;
        }

        private void bitImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Import needs the send depot, and the stock orders offered are those of that depot.
            if (SendDepotId.Value is DepartmentSelectInfo depot)
            {
                try
                {
                    using (ImportStockOrder from = new(depot.Id))
                    {
                        if (from.ShowDialog() == DialogResult.OK)
                        {
                            if (from.Value is StockOrderQueryInfo info)
                            {
                                // Existing rows are replaced only after confirmation.
                                if (gridView1.RowCount > 0 && !this.ShowQuestionMessage("导入进货单将造成未保存数据丢失，是否继续导入?"))
                                {
                                    return;
                                }

                                var response = new DeliveryOrderData().OpenStockOrder(info.Id,true);
                                if (!response.Succeed)
                                {
                                    response.showMessage(this);
                                    return;
                                }

                                var values = response.Value.deserializeObject<BindingList<DeliveryOrderListInfo>>();
                                if (values is null || values.Any() is false)
                                {
                                    this.ShowMessage("进货单商品列表为空，导入失败!", MessageBoxIcon.Asterisk);
                                    return;
                                }
                                // The imported rows replace the grid's list as a whole.
                                gridControl1.DataSource = values;
                            }
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Dialog, "")) { throw; }
                }
            }
        }
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only the focused row gets the near-white background, RGB 252, 252, 252, and only
            // when it maps to a real row.
            if (gridView1.FocusedRowHandle >= 0 && e.RowHandle == gridView1.FocusedRowHandle
                && gridView1.GetRow(e.RowHandle) != null)
            {
                e.Appearance.BackColor = Color.FromArgb(252, 252, 252);
            }
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Any column whose field name contains "Amount" shows two decimals. For example, 12.5
            // is drawn as "12.50".
            if (e.Column.FieldName.Contains("Amount"))
            {
                e.DisplayText = e.CellValue.getValue<decimal>().ToString("0.00");
            }
        }

        /// <summary>
        /// 当从配送类型列表创建选择窗体时
        /// </summary>
        private void PurchaseType_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // CreateForm opens the full delivery-type list.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPurchaseType("选择配送类型");
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // QueryInfo filters the local list by an exact, case-insensitive match on Pym, not
                // a prefix match.
                var values = SelectPurchaseType.DataSource.Where(x => x.Pym.Equals(e.Text, StringComparison.OrdinalIgnoreCase)).ToList();
                if (values is not null && values.Any())
                {
                    // Several matches open a picker limited to those matches.
                    if (values.Count > 1)
                    {
                        e.Form = new SelectPurchaseType("选择配送类型", values);
                        return;
                    }
                    e.Value = values.First();
                    // In the single-match case, the editor's Id is set to that type's PurchaseType
                    // value.
                    DeliveryType.Id = values.First().PurchaseType;
                    return;
                }
                e.Cancel = true;
            }

        }


        #endregion ----窗口方法----


    }
}
