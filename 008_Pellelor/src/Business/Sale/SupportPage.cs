/*
 * Runs an after-sales support order as it moves between stations. The page edits one order at a
 * time, held in _Order, and Binding ties the header fields and the trail fields to it. An order
 * comes onto the page from a new product pick (bitAdd), from a click on an in-site tile, from a
 * typed arrival code (InCode) or from OnCreateDataSource. The order leaves the page through Save,
 * which checks the input, sends _Order to the SupportOrder service and then clears the page with
 * SetDefault and GetCode. The tile list on the right mirrors the orders that are in site: Save
 * adds or removes a tile, and so do delete and stale opens. gridView1_RowCountChanged recomputes
 * which buttons are enabled and which fields are read-only from the row count, the order Id, the
 * in/out site state and the user's SupportOrder limits.
 */
#region

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Business.Common;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Limit;
using TorsaZo.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion

namespace Pellelor.Business.Sale
{
    public partial class SupportPage : Controls.PellelorControls.Pages.TabPage, Interface.IDataPage, Interface.IOpenOrder
    {
        #region 变量

        /// <summary>
        ///     售后问题下拉列表
        /// </summary>
        private RepositoryItemLookUpEdit _Source;

        /// <summary>
        /// True when the loaded order has a positive Id or the grid has rows. The null-conditional
        /// access covers a page built with the bool constructor, where _Order stays null until
        /// OnCreateDataSource runs.
        /// </summary>
        bool Interface.IDataPage.HasData
            => _Order?.Order?.Id > 0 || gridView1.RowCount > 0;

        /// <summary>
        /// The order being edited: header (Order), Trail, OrderList, ActionDepartmentId and the
        /// retail timestamp. SetDefault replaces it with a new instance each time, and the control
        /// bindings are added against that new instance.
        /// </summary>
        private CreateSupprotOrder _Order;

        #endregion

        #region 服务

        /// <summary>
        ///     售后
        /// </summary>
        public SupportPage()
        {
            InitializeComponent();

            AgentId.SetField("Id", "Name");
            ActionDepartmentId.SetField("Id", "Department");

            CustomerName.SetStyle(PellelorTextDisplay.Text50);

            CustomerMobile.SetStyle(PellelorTextDisplay.Mobile);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            Remark.SetStyle(PellelorTextDisplay.Text200);
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // Loads the tile list, whose data comes from pellelorTileControl1_OnCreateDb as the
            // in-site orders.
            pellelorTileControl1.CreateDb();
            // SetDefault must run before GetCode and CreateColumns, because both Binding and
            // gridView1_RowCountChanged read _Order.
            SetDefault();
            GetCode();
            CreateColumns(true);
        }

        /// <summary>
        ///     创建一个不加载数据库的售后
        /// </summary>
        /// <param name="createDefault"></param>
        public SupportPage(bool createDefault)
        {
            // This constructor skips the tile load, SetDefault and GetCode, so _Order is null
            // until OnCreateDataSource fills it.
            InitializeComponent();

            AgentId.SetField("Id", "Name");
            ActionDepartmentId.SetField("Id", "Department");

            CustomerName.SetStyle(PellelorTextDisplay.Text50);
            CustomerMobile.SetStyle(PellelorTextDisplay.Mobile);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            Remark.SetStyle(PellelorTextDisplay.Text200);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // false turns off focus on every editable column, so the grid can only be viewed.
            CreateColumns(false);

            // Without this handler the button and read-only states are not recomputed when rows
            // change, which is why OnCreateDataSource sets the print buttons itself.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
        }

        #endregion

        #region 方法

        /// <summary>
        ///     创建网格列
        /// </summary>
        /// <param name="allowEdit">是否允许编辑</param>
        private void CreateColumns(bool allowEdit)
        {
            // A saved column layout (Columns), such as one chosen in bitView, is rebuilt as it is.
            // Otherwise the default layout for support orders is created and kept in Columns for
            // later rebuilds.
            if (Columns != null)
                gridView1.CreateColumns(Columns);
            else
                Columns = gridView1.CreateColumns(PellelorFormType.SupportOrder);

            // Each editor is assigned only when the layout contains that field, since a user
            // layout can leave columns out.
            if (gridView1.Columns["Qty"] != null)
                gridView1.Columns["Qty"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>
                    (PellelorTextDisplay.Number);
            if (gridView1.Columns["RetailAgio"] != null)
                gridView1.Columns["RetailAgio"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>
                    (PellelorTextDisplay.Agio);
            if (gridView1.Columns["RetailPrice"] != null)
                gridView1.Columns["RetailPrice"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>
                    (PellelorTextDisplay.Float2);

            // Only columns that are editable and focusable are touched, so columns that are never
            // editable keep their own focus setting.
            gridView1.Columns.Where(x => x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus).ToList().ForEach
                (x => x.OptionsColumn.AllowFocus = allowEdit);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The station is focused first because a product can only be added after a station has
            // been picked, which sets CreateDepartmentId.Tag.
            ActionDepartmentId.Focus();
        }
      
        /// <summary>
        ///     获取新单据号
        /// </summary>
        private void GetCode()
        {
            // The order code is fetched on a worker thread, and the result is marshalled back to
            // the UI thread with Invoke.
            Task.Run(async () =>
            {
                var dbCommon = new DbCommon();

                var response = await dbCommon.QueryOrderCode(PellelorOrderType.SupportOrder);

                // On failure Code keeps its old value, and the new order gets no code from this
                // call.
                if (response.Succeed == false)
                {
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    return;
                }

                // Invoke needs a window handle. The constructor starts this task before the page
                // has one, so the task spins until IsHandleCreated turns true.
                while (IsHandleCreated == false)
                {
                }

                // Code is bound to _Order.Order.Code with OnPropertyChanged, so setting the editor
                // also stores the code in the order.
                Invoke(new Action(() => { 
                    Code.EditValue = response.Value; 
                }));
            });
        }

        /// <summary>
        ///     设置默认值
        /// </summary>
        private void SetDefault()
        {
            // A new order object, dated with Com.Date. The controls are bound to it in Binding at
            // the end of this method.
            _Order = new CreateSupprotOrder();
            _Order.Order.Date = Com.Date;
            barManager1.setDefault();
            layoutControl2.setDefault();
            layoutControl1.setDefault();

            (gridControl1.DataSource as BindingList<SupportOrderListInfo>)?.Clear();
            // A new empty list replaces the grid source, which empties the grid and raises
            // RowCountChanged, so the buttons fall back to the state of a new order.
            gridControl1.DataSource = new BindingList<SupportOrderListInfo>();

            // This selects the first radio item, whose value is true (in warranty).
            InWarranty.EditValue = true;
            // These editors are disabled when an order is loaded or a value is picked, so a reset
            // must enable them again.
            ProcessType.Enabled= true;
            ActionDepartmentId.Enabled = true;
            AgentId.Enabled = true;

            // A null Tag means no creating department yet, which keeps bitAdd, bitInbound and Save
            // blocked.
            CreateDepartmentId.Text = "";
            CreateDepartmentId.Tag = null;

            Binding();
        }

        /// <summary>
        ///     绑定
        /// </summary>
        private void Binding()
        {
            // OnPropertyChanged writes every keystroke into _Order at once, so Save and the enable
            // rules see current values without an explicit read from the controls.
            Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            // This binds to the _Order wrapper rather than to _Order.Order: the station picked
            // here is the department that processes the order at this step.
            ActionDepartmentId.DataBindings.Add("Id", _Order, "ActionDepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            CustomerName.DataBindings.Add("Text", _Order.Order, "Customer", false, DataSourceUpdateMode.OnPropertyChanged);
            CustomerMobile.DataBindings.Add("Text", _Order.Order, "Mobile", false, DataSourceUpdateMode.OnPropertyChanged);
            CustomerDescription.DataBindings.Add("Text", _Order.Order, "CustomerDescription", false, DataSourceUpdateMode.OnPropertyChanged);
            InitialDescription.DataBindings.Add("Text", _Order.Order, "InitialDescription", false, DataSourceUpdateMode.OnPropertyChanged);
            PickUpDate.DataBindings.Add("EditValue", _Order.Order, "PickUpDate", true, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
            InWarranty.DataBindings.Add("EditValue", _Order.Order, "InWarranty", true, DataSourceUpdateMode.OnPropertyChanged);
            // ProcessType and Trail write into the trail record that is saved with the order, not
            // into the order header.
            ProcessType.DataBindings.Add("EditValue", _Order.Trail, "ProcessType", false, DataSourceUpdateMode.OnPropertyChanged);
            Trail.DataBindings.Add("Text", _Order.Trail, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        ///     设置单元格
        /// </summary>
        private void setEdit()
        {
            var column = gridView1.Columns.ToList().Find(x => x.FieldName.Equals("SupportProblem"));

            if (column != null)
            {
                // A new order gets a look-up of the product's support problems. The cell then
                // stores the problem Id, shown by the problem name. A loaded order shows the
                // stored problem text in a plain text editor.
                if (_Order.Order.Id <= 0)
                {
                    _Source = gridView1.CreateRepositoryItem<RepositoryItemLookUpEdit>(PellelorTextDisplay.Text50);
                    // The Id column is hidden but serves as ValueMember, so Save can convert the
                    // cell text with Convert.ToInt32 into SystemSupportProblemId.
                    _Source.Columns.Add(new LookUpColumnInfo {Caption = "Id", FieldName = "Id", Visible = false});
                    _Source.Columns.Add(new LookUpColumnInfo {Caption = "问题", FieldName = "Problem", Visible = true});
                    _Source.ValueMember = "Id";
                    _Source.DisplayMember = "Problem";
                    _Source.NullText = "";

                    column.ColumnEdit = _Source;

                    // Closing the drop-down commits the choice at once through _Source_Closed.
                    _Source.Closed += _Source_Closed;
                }
                else
                {
                    // A null _Source tells bitAdd not to set look-up data, and tells
                    // PrintDateSource not to map Ids to names.
                    _Source = null;
                    column.ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Text50,
                        true);
                }
            }
        }

        private void _Source_Closed(object sender, ClosedEventArgs e)
        {
            // The edit is closed and the row is posted, so the chosen problem reaches the row
            // object before any other action reads it.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
        }

        /// <summary>
        ///     网格记录改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Trail viewing needs a saved order, because TrailView is opened with _Order.Order.Id.
            bitLook.Enabled = gridView1.RowCount > 0 && _Order.Order.Id > 0;
            bitDeleteRow.Enabled = gridView1.RowCount > 0;
            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.SupportOrder.Print.AllowPrint;
            menuOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.SupportOrder.Print.AllowExport;
            menuOutPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.SupportOrder.Print.AllowExport;
            menuPrintTicket.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.SupportOrder.Print.AllowPrint;
            // Products can be added only to an unsaved order whose creating department is known.
            bitAdd.Enabled = _Order.Order.Id <= 0 && CreateDepartmentId.Tag != null;

            //入站
            bitInbound.Enabled = (CreateDepartmentId.Tag != null && _Order.Order.Id <= 0 && gridView1.RowCount > 0 && Limit.Com.Limit.SupportOrder.Created) ||
                (_Order.Order.IsInOrOutSite == PellelorSupportSiteType.OutSite);
            //出站
            bitOutbound.Enabled = CreateDepartmentId.Tag != null &&  _Order.Order.Id > 0 && Limit.Com.Limit.SupportOrder.Created && _Order.Order.IsInOrOutSite == PellelorSupportSiteType.InSite;
            //完结并出站
            bitEndAndOutSite.Enabled = CreateDepartmentId.Tag != null && _Order.Order.Id > 0 && Limit.Com.Limit.SupportOrder.Created && _Order.Order.IsInOrOutSite == PellelorSupportSiteType.InSite
                && _Order.Order.CreateDepartmentId == _Order.Order.LastDepartmentId;

            // An order can only be deleted while it sits at the department that created it
            // (CreateDepartmentId equals LastDepartmentId). bitDelete_ItemClick checks the same
            // rule again.
            bitDelete.Enabled = Limit.Com.Limit.SupportOrder.Deleted &&
                                gridView1.RowCount > 0 && _Order.Order.Id > 0 && _Order.Order.CreateDepartmentId==_Order.Order.LastDepartmentId;

            // Once the order has an Id, the customer and the first-inspection data are fixed: the
            // text fields become read-only, and the date and warranty editors are disabled.
            CustomerName.ReadOnly = _Order.Order.Id > 0;
            CustomerMobile.ReadOnly = _Order.Order.Id > 0;
            CustomerDescription.ReadOnly = _Order.Order.Id > 0;
            InitialDescription.ReadOnly = _Order.Order.Id > 0;
            PickUpDate.Enabled =  _Order.Order.Id <= 0;
            InWarranty.Enabled =  _Order.Order.Id <= 0;
                                
            // The quantity is frozen for saved orders. For new orders gridView1_ValidatingEditor
            // caps it at SourceQty.
            if (gridView1.Columns.ToList().Find(x => x.FieldName.Equals("Qty")) != null)
                gridView1.Columns["Qty"].OptionsColumn.ReadOnly = _Order.Order.Id > 0;
        }

        /// <summary>
        ///     受控制的尾部绘制前事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // A column with no summary type and no value shows "合计:0" in the footer instead of a
            // blank cell.
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.None &&
                e.Column.SummaryItem.SummaryValue == null)
                e.Info.DisplayText = "合计:0";
        }

        /// <summary>
        ///     经办人适应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AgentId_OnCreateFrom(object sender, PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            // The button edit raises two actions. CreateForm asks for a full picker form.
            // QueryInfo asks for a lookup of the typed text among store personnel.
            if (e.Action == PellelorButtonEditAction.CreateForm)
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store);
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var dbCommon = new DbCommon();

                var response = dbCommon.QueryLimitUsersLike(e.Text, PellelorDepartmentType.Store);

                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }

                var result = response.Value.deserializeObject<List<PersonnelSelectInfo>>();

                // No result cancels the lookup. One result is taken directly. Several results open
                // the picker, filled with just those results.
                if (result != null && result.Any())
                    if (result.Count > 1)
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Store, result);
                    else
                        e.Value = result.First();
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        ///     添加商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The creating department's Id limits which products AddProduct offers. Without a
            // department nothing happens.
            var department = CreateDepartmentId.Tag as DepartmentSelectInfo;

            if (department == null)
                return;
            try
            {
                using (var addProduct = new Support.AddProduct(department.Id))
                {
                    if (addProduct.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog returns a two-item list: item 0 holds the product's support
                        // problems and item 1 holds the retail order line it came from.
                        var list = addProduct.Value as List<object>;

                        if (list != null && list.Any())
                        {
                            var support = list.First() as List<SystemSupportProblemInfo>;
                            if (support == null || !support.Any())
                            {
                                ShowMessage("该商品还没有售后问题列表，请拨打400电话联系技术人员处理!", MessageBoxIcon.Asterisk);
                                return;
                            }

                            // If item 1 is not a retail line, the pick is dropped without a
                            // message.
                            var retail = list[1] as ReturnRetailOrderListInfo;

                            if (retail != null && support != null && support.Any())
                            {
                                // setEdit runs before _Source.DataSource is set, because it
                                // creates the new look-up that the data goes into.
                                setEdit();

                                var orderlist = new SupportOrderListInfo();

                                retail.copyTo(orderlist);
                                // SourceQty keeps the quantity bought on the retail line, the
                                // upper limit that gridView1_ValidatingEditor applies to edits of
                                // Qty.
                                orderlist.SourceQty = orderlist.Qty;
                                _Order.Order.CustomerId = retail.CustomerId;
                              

                                if (_Source != null)
                                    _Source.DataSource = support;

                                if (!(gridControl1.DataSource is BindingList<SupportOrderListInfo> list2)) return;

                                // The first row fixes which retail order this support order
                                // belongs to, records its timestamp and starts at quantity 1 with
                                // the retail price and discount.
                                if (!list2.Any())
                                {
                                    _Order.Order.RetailOrderId = retail.RetailOrderId;
                                    _Order.RetailOrderTimeStamp = retail.RetailOrderTimeStamp;

                                    orderlist.Qty = 1;
                                    orderlist.RetailPrice = retail.Price;
                                    orderlist.RetailAgio = retail.Agio;

                                    list2.Add(orderlist);
                                }
                                else
                                {
                                    // Later picks must come from the same retail order as the
                                    // first row.
                                    if(retail.RetailOrderId!= _Order.Order.RetailOrderId){
                                        ShowMessage("请选择当前操作商品的零售单据!", MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                    // Within that retail order only the same product code may be
                                    // picked again. A repeat pick adds 1 to the existing row.
                                    var retailOrder = list2.ToList().Find(x => x.ProductCodeId == orderlist.ProductCodeId);

                                    if (retailOrder != null)
                                    {
                                        // The row grows only while it stays within the bought
                                        // quantity. For example, with 3 bought, a row at 2 becomes
                                        // 3, and a row at 3 stays at 3 without a message.
                                        if (retailOrder.Qty + 1 <= orderlist.Qty)
                                            retailOrder.Qty += 1;
                                    }
                                    else
                                    {
                                        // A support order holds a single product. Picking another
                                        // product code is refused.
                                        ShowMessage("不能操作多种商品!", MessageBoxIcon.Asterisk);
                                        return;
                                    }
                                }
                                retail = null;
                            }
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception exception)
            {
                // HandleException decides what happens: when it returns true the exception is
                // rethrown, otherwise it is handled there.
                if (PellelorExceptionHelper.HandleException(exception)) throw;
            }
        }

        /// <summary>
        ///     加载到达站点草稿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pellelorTileControl1_OnCreateDb(object sender, PellelorEventArgs.TileCreateDbEventArgs e)
        {
            // This feeds the tile list with the orders that are in site.
            // pellelorTileControl1.CreateDb in the constructor triggers it.
            var service = new SupportOrder();

            var response = service.QueryInSiteOrderList();

            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Asterisk);
                return;
            }
            // On failure the DataSource is left unset, and the method returns after the message.
            e.DataSource = response.Value.deserializeObject<List<SupportOrderDraft>>();
        }

        /// <summary>
        ///     磁贴控件创建单元
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pellelorTileControl1_OnCreateTileItem(object sender, PellelorEventArgs.TileItemCreateEventArgs e)
        {
            var result = e.Value as SupportOrderDraft;

            if (result != null)
            {
                // OrderId is what OnItemClick, Save and bitDelete use to open or remove this tile.
                e.OrderId = result.Id;
                e.Date = result.Date.Value;
                e.CenterText = result.Customer;
                e.BottomRightText = result.Code;
                e.TopLeftText = result.Date.Value.ToString("yyyy-MM-dd");
                e.TopRightText = result.CreateDepartment;
            }
        }

        /// <summary>
        ///     磁贴控件单元点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pellelorTileControl1_OnItemClick(object sender, PellelorEventArgs.TileItemClickEventArgs e)
        {
            // The clicked tile arrives as sender, and its OrderId names the order to open.
            var result = sender as PellelorTileItem;

            if (result == null)
                return;

            var list = gridControl1.DataSource as BindingList<SupportOrderListInfo>;

            // Rows on screen are only discarded after the user confirms. The question asked
            // depends on whether the tile is the order already open.
            if (list != null && list.Any())
            {
                if (result.OrderId == _Order.Order.Id)
                {
                    if (!ShowQuestionMessage("该单据已经处于打开状态，是否需要重新打开?"))
                        return;
                }
                else
                {
                    if (!ShowQuestionMessage("打开其他工单将造成当前数据丢失\r是否继续打开?")) return;
                }

                // The rows are cleared before the service call, so a failed open still leaves an
                // empty grid.
                list.Clear();
            }

            var service = new SupportOrder();

            var response = service.OpenInSiteOrder(result.OrderId);

            if (!response.Succeed)
            {
                response.showMessage();
                return;
            }

            // A null result means the order no longer exists in site. The else branch below then
            // removes its tile.
            var order = response.Value.deserializeObject<OrderAndList<SupportOrderInfo, SupportOrderListInfo>>();

            if (order != null)
            {
                var info = order.Order;

                var orderList = order.OrderList;

                if (info != null && orderList != null && orderList.Any())
                {
                    // SetDefault creates a new _Order and new bindings before the loaded values
                    // are copied in, so no value from the previous order remains.
                    SetDefault();
                    //单据基础表数据赋值
                    info.copyTo(_Order.Order);
                    // The creating department comes back into Tag, because the enable rules and
                    // Save test Tag, not the label text.
                    CreateDepartmentId.Tag = new DepartmentSelectInfo
                    {
                        Id = info.CreateDepartmentId,
                        Department = info.CreateDepartment
                    };
                    AgentId.Value = new PersonnelSelectInfo{Id=info.AgentId,Name=info.Agent};
                    // The value-changed handler is called by hand to disable the agent editor, the
                    // same as when a user picks an agent.
                    AgentId_OnValueChanged(AgentId, new PellelorEventArgs.ButtonEditValueChangedEventArgs { Value = AgentId.Value });

                    ProcessType.EditValue = info.HasExChangedOrReturned;
                    AgentId.Text = info.Agent;
                    CreateDepartmentId.Text = info.CreateDepartment;
                    ActionDepartmentId.Text = info.LastDepartment;
                    // At this step the order is processed by the department it currently sits at,
                    // LastDepartmentId.
                    _Order.ActionDepartmentId = _Order.Order.LastDepartmentId;
                    _Order.Order.State = PellelorOrderState.Made;

                    // setEdit must follow copyTo: it reads _Order.Order.Id, and a positive Id
                    // selects the text editor instead of the problem look-up.
                    setEdit();

                    list?.Clear();

                    // The new list raises RowCountChanged, which recomputes the buttons for a
                    // saved order.
                    gridControl1.DataSource = new BindingList<SupportOrderListInfo>(orderList);

                    // A returned order keeps its process type. Other types stay selectable, with
                    // the limit in ProcessType_EditValueChanging.
                    ProcessType.Enabled = !(_Order.Order.HasExChangedOrReturned == PellelorSupportProcessType.Returned);
                    ActionDepartmentId.Enabled = false;
                }
            }
            else
            {
                // The tile is removed as stale, so it is not offered again.
                ShowMessage("该单据已被他人处理或该单据已失效!", MessageBoxIcon.Asterisk);
                
                    pellelorTileControl1.DeleteItem(result.OrderId);
                
                return;
            }
        }

        /// <summary>
        ///     单据保存
        /// </summary>
        /// <param name="state">保存状态</param>
        private void Save(PellelorSupportSiteType type, PellelorOrderState state = PellelorOrderState.Made)
        {
            // The site state is set first, so the saved order carries the direction of this step
            // even if later checks stop the save.
            _Order.Order.IsInOrOutSite = type;

            // This commits a cell still in edit, so the checks below see its value.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var controls = new List<Control>();
            controls.Add(CustomerName);
            controls.Add(CustomerMobile);
            controls.Add(AgentId);

            controls.Add(CustomerDescription);
            controls.Add(InitialDescription);
            controls.Add(PickUpDate);

            controls.Add(InWarranty);
            controls.Add(ProcessType);


            controls.Add(ActionDepartmentId);

            // InvalidInput gets the required controls. When it returns false, the save stops
            // there.
            if (!InvalidInput(controls))
                return;

            if (CreateDepartmentId.Tag == null)
            {
                ShowMessage("建单部门不能为空！", MessageBoxIcon.Asterisk);
                return;
            }

            if (!CustomerMobile.Text.Trim().isPhone())
            {
                ShowMessage("请输入正确的联系电话!", MessageBoxIcon.Asterisk);
                CustomerMobile.Focus();
                return;
            }

            if (!_Order.Order.Date.HasValue)
            {
                ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }

            // A date other than today is allowed only after the user confirms it.
            if (_Order.Order.Date.Value.Date != Com.Date.Date)
                if (!ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                    return;

            if (!(gridControl1.DataSource is BindingList<SupportOrderListInfo> list) || !list.Any())
            {
                ShowMessage("请添加售后商品!", MessageBoxIcon.Asterisk);
                return;
            }

            // This checks the total over all rows. For example, rows with quantities 0 and 1 pass.
            if (list.Sum(x => x.Qty) <= 0)
            {
                ShowMessage("售后商品数量不能为零!", MessageBoxIcon.Asterisk);
                return;
            }

            // A row whose problem is still empty blocks the save.
            if (list.ToList().Find(x => x.SupportProblem == "") != null)
            {
                ShowMessage("请选择售后问题!", MessageBoxIcon.Asterisk);
                return;
            }

            // A save without a process type goes on only after confirmation. Any index other than
            // 0 or 1 is then mapped to Returned below.
            if (ProcessType.SelectedIndex < 0 && !ShowQuestionMessage("当前售后商品还没有选择处理方式，是否继续?")) return;


            // The Id before saving tells a new order (0 or less) from an update, and it decides
            // below whether a tile is removed.
            var orderId = _Order.Order.Id;


            
                if (orderId <= 0)
                {
                    // For a new order each problem cell holds the look-up Id as text. For example,
                    // "12" becomes SystemSupportProblemId 12, and an empty cell becomes 0.
                    list.ToList().ForEach(delegate (SupportOrderListInfo x)
                    {
                        x.SystemSupportProblemId = x.SupportProblem == "" ? 0 : Convert.ToInt32(x.SupportProblem);
                    });
                    // A new order's creating department is the station picked in
                    // ActionDepartmentId.
                    _Order.Order.CreateDepartmentId = _Order.ActionDepartmentId;
                }
                _Order.OrderList = new List<SupportOrderListInfo>(list);

                // Every line is stamped with the pre-save order Id, which is 0 for a new order.
                _Order.OrderList.ForEach(x => { x.SupportOrderId = orderId; });

                if (_Order.Order.Id <= 0)
                {
                    // The pick-up date may not be before today, and this is only checked for new
                    // orders.
                    if (Convert.ToDateTime(PickUpDate.EditValue) < DateTime.Now.Date)
                    {
                        ShowMessage("取件日期不能在当前时间之前!", MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // Index 0 (the in-warranty item) gives true and index 1 gives false.
                _Order.Order.InWarranty = !Convert.ToBoolean(InWarranty.SelectedIndex);

                // The radio index is mapped to the stored type: 0 gives Repaired, 1 gives
                // ExChanged, and any other index gives Returned.
                _Order.Order.HasExChangedOrReturned = ProcessType.SelectedIndex == 0
                    ? PellelorSupportProcessType.Repaired
                    : ProcessType.SelectedIndex == 1
                        ? PellelorSupportProcessType.ExChanged
                        : PellelorSupportProcessType.Returned;

                // The trail entry records which station processed this step.
                _Order.Trail.ProcessDepartmentId = _Order.ActionDepartmentId;

                _Order.Order.Agent = AgentId.Text;

                _Order.Order.State = state;

                var service = new SupportOrder();

                var response = service.CreateUpdateOrder(_Order);

                if (!response.Succeed)
                {
                    response.showMessage();
                    return;
                }

                // The service answers with a dictionary that holds at least "id" and "code" for
                // the saved order.
                var result = response.Value.deserializeObject<Dictionary<string, string>>();

                if (result != null && result.Count > 0)
                {
                    // An inbound save adds a tile for the saved order. An outbound save of an
                    // existing order removes its tile, because the order has left this site.
                    if (type == PellelorSupportSiteType.InSite)
                        pellelorTileControl1.AddItem(new SupportOrderDraft
                        {
                            Id = Convert.ToInt64(result["id"]),
                            Code = result["code"],
                            CreateDepartment = CreateDepartmentId.Text,
                            Customer = _Order.Order.Customer,
                            Date = Com.Date
                        });
                    else if (type == PellelorSupportSiteType.OutSite && orderId > 0)
                        pellelorTileControl1.DeleteItem(orderId);
                }
                
                // After a successful save the page is cleared for the next order and asks for a
                // new code.
                SetDefault();
                GetCode();
            
        }

        /// <summary>
        ///     跟踪查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitLook_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Shows the trail history of the saved order. The button is only enabled when the
                // order Id is positive.
                using (var frm = new Support.TrailView(_Order.Order.Id))
                {
                    frm.ShowDialog();
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception exception)
            {
                if (PellelorExceptionHelper.HandleException(exception)) throw;
            }
        }

        /// <summary>
        ///     入站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitInbound_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Inbound stores the order as in site, with the default state Made.
            Save(PellelorSupportSiteType.InSite);
        }

        /// <summary>
        ///     正常新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Confirmation is only asked when there are rows or a loaded order to lose.
            if (gridView1.RowCount > 0 || _Order.Order.Id > 0)
                if (!ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续新建?"))
                    return;

            SetDefault();

            GetCode();

            // The station is cleared and made editable again, so a new station can be picked for
            // the new order.
            ActionDepartmentId.Clear();
            ActionDepartmentId.ReadOnly = false;

            ActionDepartmentId.Focus();
        }

        /// <summary>
        ///     网格删除当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The pending edit is committed first, so the focused row object is current before it
            // is removed.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var list = gridControl1.DataSource as BindingList<SupportOrderListInfo>;

            var row = gridView1.GetFocusedRow() as SupportOrderListInfo;

            if (list != null && list.Any() && row != null)
            {
                if (!ShowQuestionMessage("数据删除后将无法恢复，是否继续执行删除行操作?")) return;

                // Removing the row raises RowCountChanged, which may disable the row-dependent
                // buttons.
                list.Remove(row);
            }
        }
        /// <summary>
        ///     售后出站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitOutbound_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Outbound stores the order as out of site and keeps the state Made.
            Save(PellelorSupportSiteType.OutSite);
        }

        /// <summary>
        ///     打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rpt = Com.Setting.ReportPath.SupportOrder;

            var path = rpt.Path;

            // Without a report layout file the grid itself is printed to the service printer.
            if (!File.Exists(path))
            {
                PrintGrid(gridView1, "售后列表", Com.Setting.Printer.ServicePrinter);
                return;
            }

            try
            {
                // The layout is loaded from file, and the built data object is passed to it
                // through report.Tag.
                var report = DevExpress.XtraReports.UI.XtraReport.FromFile(path, true);

                var dataSource = PrintDateSource(rpt.Title);
                if (dataSource == null) return;

                report.Tag = dataSource;
                report.PrinterName = Com.Setting.Printer.ServicePrinter;
                // Page size and margins come from the report settings in Com.Setting, not from the
                // layout file.
                report.PageSize = new Size(rpt.Width, rpt.Height);
                report.Margins = new System.Drawing.Printing.Margins(rpt.Left, rpt.Right
                    , rpt.Top, rpt.Bottom);

                new PellelorPrintHelper().PrintPreview(report, System.Drawing.Printing.PaperKind.Custom,
                    rpt.PrintCopies);
            }
            catch
            {
            }
        }

        /// <summary>
        ///     控制指定的单元内容是否自定义绘制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Display formatting only. For example, discount 0.95 shows as "0.950", price 12.5
            // shows as "12.50", and the sale date shows without its time.
            if (e.Column.FieldName.Equals("RetailAgio"))
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.000");
            else if (e.Column.FieldName.Equals("RetailPrice"))
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.00");
            else if (e.Column.FieldName.Equals("SaleDateTime"))
                e.DisplayText = e.CellValue.getValue<DateTime>().ToString("yyyy-MM-dd");
        }

        /// <summary>
        ///     录单编码改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InCode_EditValueChanged(object sender, EventArgs e)
        {
            // An empty value is ignored. This also stops the handler from acting again when it
            // clears InCode itself.
            if (InCode.EditValue != null && !String.IsNullOrWhiteSpace(InCode.EditValue.ToString()))
            {
                var list = gridControl1.DataSource as BindingList<SupportOrderListInfo>;

                if (list != null && list.Any())
                {
                    if (!ShowQuestionMessage("打开其他工单将造成当前数据丢失\r是否继续打开?"))
                    {
                        // The field is cleared so the same code can be entered again later.
                        InCode.EditValue = "";
                        return;
                    }
                }

                var service = new SupportOrder();

                // Looks up an order arriving at this station by its code.
                var response = service.InSiteQueryOrder(InCode.EditValue.ToString());

                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    InCode.EditValue = "";
                    return;
                }

                var order = response.Value.deserializeObject<OrderAndList<SupportOrderInfo, SupportOrderListInfo>>();

                if (order != null)
                {
                    var info = order.Order;
                    var orderList = order.OrderList;

                    if (info != null && orderList != null && orderList.Any())
                    {
                        SetDefault();

                        info.copyTo(_Order.Order);
                        AgentId.Value = new PersonnelSelectInfo { Id = info.AgentId, Name = info.Agent };
                        AgentId_OnValueChanged(AgentId, new PellelorEventArgs.ButtonEditValueChangedEventArgs { Value = AgentId.Value });

                        CreateDepartmentId.Tag = new DepartmentSelectInfo
                        {
                            Id = info.CreateDepartmentId,
                            Department = info.CreateDepartment
                        };
                        _Order.Order.State = PellelorOrderState.Made;


                        // Unlike the tile path, the process type is read from _Order after copyTo,
                        // which holds the same HasExChangedOrReturned value.
                        ProcessType.EditValue = _Order.Order.HasExChangedOrReturned;

                        AgentId.Text = info.Agent;
                        CreateDepartmentId.Text = info.CreateDepartment;
                        ActionDepartmentId.Text = info.LastDepartment;
                        _Order.ActionDepartmentId = _Order.Order.LastDepartmentId;

                        setEdit();

                        list?.Clear();

                        gridControl1.DataSource = new BindingList<SupportOrderListInfo>(orderList);


                        ProcessType.Enabled = !(_Order.Order.HasExChangedOrReturned == PellelorSupportProcessType.Returned);
                        // The station stays selectable only for a saved order that is out of site,
                        // so the arriving station can be picked. The Id binding then writes the
                        // pick into _Order.ActionDepartmentId.
                        ActionDepartmentId.Enabled = (_Order.Order.IsInOrOutSite == PellelorSupportSiteType.OutSite)
                            && _Order.Order.Id>0;
                    }
                }
                else
                {
                    // Unlike a tile click there is no tile to remove here. Only the message is
                    // shown.
                    ShowMessage("该单据已被他人处理或该单据已失效!", MessageBoxIcon.Asterisk);
                    return;
                }
            }
        }

        /// <summary>
        ///     电话号码检查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomerMobile_KeyDown(object sender, KeyEventArgs e)
        {
            // The phone number is checked on Enter. An invalid number is cleared and focus stays.
            // A valid number lets Enter move to the next field.
            if (e.KeyCode == Keys.Enter)
                if (String.IsNullOrWhiteSpace(CustomerMobile.Text) ||
                    CustomerMobile.Text.Trim().isPhone() == false)
                {
                    ShowMessage("请输入正确的联系电话!", MessageBoxIcon.Asterisk);
                    CustomerMobile.Text = "";
                    CustomerMobile.EnterMoveNext = false;
                }
                else
                {
                    CustomerMobile.EnterMoveNext = true;
                }
        }

        /// <summary>
        ///     删除单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The same rule as the button's enable state: a saved order that is still at its
            // creating department.
            if (_Order.Order.Id > 0 && _Order.Order.CreateDepartmentId == _Order.Order.LastDepartmentId)
            {
                if (!ShowQuestionMessage("单据删除后将无法恢复，是否确定继续删除?")) return;

                var model = new NormalDelete<long>();
                // The timestamp is sent along with the Id for the delete.
                model.TimeStamp = _Order.Order.TimeStamp;
                model.Id = _Order.Order.Id;

                var service = new SupportOrder();

                var response = service.Delete(model);

                if (!response.Succeed)
                {
                    response.showMessage();
                    return;
                }

                SetDefault();
                // After the delete the page resets and the order's tile is removed.
                pellelorTileControl1.DeleteItem(model.Id);
            }
        }

        /// <summary>
        ///     售后选择方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProcessType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // An order already set to exchange may not be switched to repair. Cancelling the
            // change keeps the old radio value.
            if (_Order.Order.HasExChangedOrReturned == PellelorSupportProcessType.ExChanged
                && (PellelorSupportProcessType)e.NewValue == PellelorSupportProcessType.Repaired)
            {
                ShowMessage("已选择换货的商品不能再进行维修操作，请选择其他操作!", MessageBoxIcon.Asterisk);
                e.Cancel = true;
            }
        }

        /// <summary>
        ///     完结并出站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitEndAndOutSite_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Finish and send out: the order leaves the site with the state End.
            Save(PellelorSupportSiteType.OutSite, PellelorOrderState.End);
        }

        /// <summary>
        ///     验证编辑器的值时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only values typed into the focused row of a support line are checked. Empty values
            // pass unchanged.
            if (!(gridView1.GetFocusedRow() is SupportOrderListInfo model)) return;

            if (e.Value != null && e.Value.ToString() != "")
            {
                if (gridView1.FocusedColumn.FieldName.Equals("Qty"))
                {
                    // The quantity is capped at the bought quantity. For example, with SourceQty
                    // 2, typing 5 stores 2.
                    if (Convert.ToDecimal(e.Value) > model.SourceQty)
                        e.Value = model.SourceQty;
                }
                else if (gridView1.FocusedColumn.FieldName.Equals("SupportProblem"))
                {
                    // The chosen problem Id is written into the row at once, so Save sees it even
                    // before the row is posted.
                    model.SupportProblem = e.Value.ToString();
                }
            }
        }

        /// <summary>
        ///     出站站点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ActionDepartmentId_OnCreateFrom(object sender, PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            // Same pattern as the agent lookup, but over depot departments.
            if (e.Action == PellelorButtonEditAction.CreateForm)
                e.Form = new SelectDepartment("选择仓库", PellelorDepartmentType.Depot);
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var dbCommon = new DbCommon();

                var response = dbCommon.QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot);

                if (!response.Succeed)
                {
                    response.showMessage();
                    e.Cancel = true;
                    return;
                }

                var result = response.Value.deserializeObject<List<DepartmentSelectInfo>>();

                // No result cancels the lookup, one result is taken directly, and several results
                // open the picker with them.
                if (result != null && result.Any())
                    if (result.Count > 1)
                        e.Form = new SelectDepartment("选择仓库", PellelorDepartmentType.Depot, result);
                    else
                        e.Value = result.First();
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        ///     经办人值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AgentId_OnValueChanged(object sender, PellelorEventArgs.ButtonEditValueChangedEventArgs e)
        {
            // The agent editor locks once a value is chosen and stays enabled only while the value
            // is null. SetDefault enables it again.
            AgentId.Enabled = AgentId.Value == null;
        }

        /// <summary>
        ///     打印数据
        /// </summary>
        /// <param name="reportTitle">报表标题</param>
        /// <returns></returns>
        private Reports.Input.SupportOrder PrintDateSource(string reportTitle)
        {
            // The open edit is committed so the printed rows match the screen.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // The pick-up date is required, because the cast to DateTime below needs a value.
            if (PickUpDate.EditValue.ToString() == "")
            {
                ShowMessage("请输入预计取件日期!", MessageBoxIcon.Asterisk);
                return null;
            }

            if (gridControl1.DataSource is BindingList<SupportOrderListInfo> list && list.Any())
            {
                var dataSource = new Reports.Input.SupportOrder();

                // The header is taken from the control texts, so the print shows the names on
                // screen, not Ids.
                dataSource.OrderInfo = new Reports.Data.SupportOrderInfo
                {
                    
                    Code =_Order.Order.Code,
                    Date= _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                    ActionDepartment = ActionDepartmentId.Text,
                    Agent = AgentId.Text,
                    Company = reportTitle,
                    CompanyImage = Com.User.MerchantLogo,
                    Customer = CustomerName.Text,
                    CustomerMobile = CustomerMobile.Text,
                    CustomerDescription = CustomerDescription.Text,
                    Department = CreateDepartmentId.Text,
                    InitialDescription= InitialDescription.Text,
                    InWarranty = !Convert.ToBoolean(InWarranty.SelectedIndex)?"质保期内":"质保期外",
                    PickUpDate = (DateTime)PickUpDate.EditValue,
                    ProcessType = ProcessType.SelectedIndex == 0
                    ? PellelorSupportProcessType.Repaired.getDescription()
                    : ProcessType.SelectedIndex == 1
                        ? PellelorSupportProcessType.ExChanged.getDescription()
                        : PellelorSupportProcessType.Returned.getDescription(),
                    Remark = Remark.Text,
                    Trail = Trail.Text
                };
                // The lines are converted into the report's product type.
                dataSource.SourceList = list.castTo<Reports.Data.SupportProductInfo>();
                // A new order's problem cells hold the look-up's Id: the sheet prints the problem's name.
                if (_Source != null) dataSource.SourceList.ForEach(x => x.SupportProblem = _Source.GetDisplayText(x.SupportProblem));

                return dataSource;
            }
            return null;
        }

        /// <summary>
        ///     打印小票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuPrintTicket_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rpt = Com.Setting.ReportPath.SupportTicket;

            var path = rpt.Path;

            // Same fallback as bitPrint_ItemClick: without a ticket layout the grid is printed to
            // the service printer.
            if (!File.Exists(path))
            {
                PrintGrid(gridView1, "售后列表", Com.Setting.Printer.ServicePrinter);
                return;
            }
            try
            {
                var report = DevExpress.XtraReports.UI.XtraReport.FromFile(path, true);

                var dataSource = PrintDateSource(rpt.Title);
                if (dataSource == null) return;

                report.Tag = dataSource;

                // Unlike the order print, the ticket goes straight to the ticket printer, with no
                // preview.
                new PellelorPrintHelper().Print(report, System.Drawing.Printing.PaperKind.Custom,
                    rpt, Com.Setting.Printer.RetailTicketPrinter, rpt.PrintCopies);
            }
            catch
            {
            }
        }

        /// <summary>
        ///     站点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ActionDepartmentId_OnValueChanged(object sender, PellelorEventArgs.ButtonEditValueChangedEventArgs e)
        {
            // The station editor locks once a department is chosen.
            var department = ActionDepartmentId.Value as DepartmentSelectInfo; ;

            ActionDepartmentId.Enabled = department == null;
            // Only a new order takes the picked station as its creating and processing department.
            // A loaded order keeps its stored creating department.
            if (department != null && _Order.Order.Id <= 0)
            {
                _Order.ActionDepartmentId = department.Id;
                CreateDepartmentId.Tag = department;
                CreateDepartmentId.Text = department.Department;

                // These are enabled at once, without waiting for a row-count change. Save still
                // refuses an order with no lines.
                bitAdd.Enabled = CreateDepartmentId.Tag is DepartmentSelectInfo;
                bitInbound.Enabled = CreateDepartmentId.Tag is DepartmentSelectInfo;
            }
        }

        /// <summary>
        ///     列视图设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The dialog edits the current column layout and returns the new one as its Value.
                using (var viewForm = new ViewForm(PellelorFormType.SupportOrder, Columns))
                {
                    if (viewForm.ShowDialog() == DialogResult.OK)
                    {
                        var columns = viewForm.Value as GridViewColumns;

                        if (columns != null)
                        {
                            Columns = columns;
                            // The grid is rebuilt from the new layout. Editing stays allowed
                            // unless the page's Tag converts to true.
                            CreateColumns(!Tag.getValue<bool>());
                            return;
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception exception)
            {
                if (PellelorExceptionHelper.HandleException(exception)) throw;
            }
        }

        /// <summary>
        ///     创建数据源
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <returns></returns>
        public bool OnCreateDataSource(object sourceValue)
        {
            // Fills the page from a given order and returns true, or returns false when the order,
            // its header or its lines are missing.
            var order = sourceValue.deserializeObject<OrderAndList<SupportOrderInfo, SupportOrderListInfo>>();

            if (order != null && order.Order!=null && order.OrderList != null && order.OrderList.Any())
            {
                SetDefault();

                order.Order.copyTo(_Order.Order);

                // This path takes the process type from ProcessType, where the other load paths
                // use HasExChangedOrReturned.
                ProcessType.EditValue = order.Order.ProcessType;
                AgentId.Text = order.Order.Agent;

                CreateDepartmentId.Tag = new DepartmentSelectInfo
                {
                    Id = order.Order.CreateDepartmentId,
                    Department = order.Order.CreateDepartment
                };

                CreateDepartmentId.Text = order.Order.CreateDepartment;
                ActionDepartmentId.Text = order.Order.LastDepartment;
                // The station cannot be changed on an order shown this way.
                ActionDepartmentId.Enabled = false;

                gridControl1.DataSource = new BindingList<SupportOrderListInfo>(order.OrderList);
                // The print buttons are set here directly, because a page built with the bool
                // constructor does not handle RowCountChanged.
                bitPrint.Enabled = Limit.Com.Limit.SupportOrder.Print.AllowPrint;
                menuPrintTicket.Enabled = Limit.Com.Limit.SupportOrder.Print.AllowPrint;
                return true;
            }
            // Nothing on the page changes when the data is not usable.
            return false;
        }
        #endregion
    }
}
