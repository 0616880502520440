/*
 * Builds an editable tab page for one surplus stock order: the user picks a depot and an agent,
 * adds product rows with quantities and cost prices, then saves the order as a draft or finalizes
 * it through Pellelor.Db.Data.OverflowOrder. Two pieces of state are shared by every handler.
 * _Order holds the header, which Binding wires to the editors, and the grid's BindingList holds
 * the rows. SetDefault replaces both, so anything that fills the page must call it first and only
 * then copy data in. A side tile panel lists drafts that can be reopened, and rows can also come
 * from an inventory order, be printed or be exported.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pellelor.Business.Common;
using Pellelor.Business.Depot.OverflowOrder;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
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
using TorsaZo.Base;
using TorsaZo.Class;
using TorsaZo.Data;
using TorsaZo.Input;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using OverflowOrderInfo = Pellelor.Db.Model.View.OverflowOrderInfo;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 报溢单页面
    /// </summary>
    public class OverflowOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Header, action, outgoing rows and previously stored rows sent to CreateUpdateOrder.
        /// SetDefault replaces the whole object, so a reference kept across a reset points at a
        /// discarded order. After the second constructor it stays null until OnCreateDataSource
        /// runs, which is why HasData reads it with null-conditional access.
        /// </summary>
        private CreateUpdateOverflowOrder _Order;

        #region TabPage&&IDataPage
        /// <summary>
        /// 该页面是否存在数据
        /// </summary>
        bool IDataPage.HasData => _Order?.Order?.Id > 0 || gridView1.RowCount > 0;
        #endregion

        #region 初始化
        /// <summary>
        /// Editable constructor. Columns are built before SetDefault assigns the first empty
        /// BindingList, and the code request is started last so it writes into the order that
        /// SetDefault just bound.
        /// </summary>
        public OverflowOrderPage()
        {
            InitializeComponent();
            this.DepotId.SetField("Id", "Department", true);
            this.AgentId.SetField("Id", "Name", true);
            this.Remark.SetStyle(PellelorTextDisplay.Text50, true);
            this.repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
            // Draft tiles are loaded only for the editable page and are filled through
            // pellelorTileControl1_OnCreateDb.
            this.pellelorTileControl1.CreateDb();
            // true keeps editable columns focusable, so cells can be typed into on this page.
            this.CreateColumns(true);
            this.SetDefault();
            this.GetCode();
        }

        /// <summary>
        /// View-only constructor: no draft tiles, no SetDefault and no code request, and the grid
        /// columns cannot take focus. The createDefault argument is not read.
        /// </summary>
        public OverflowOrderPage(bool createDefault)
        {
            InitializeComponent();
            this.DepotId.SetField("Id", "Department", true);
            this.AgentId.SetField("Id", "Name", true);
            this.Remark.SetStyle(PellelorTextDisplay.Text50, true);
            this.repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);
            this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
            this.CreateColumns(false);
            // InitializeComponent attached this handler. With it removed, toolbar buttons keep
            // their designer state (all disabled except New) whatever the row count, and
            // OnCreateDataSource enables Print by hand.
            this.gridView1.RowCountChanged -= new EventHandler(this.gridView1_RowCountChanged);
        }

        /// <summary>
        /// Reuses the column layout cached in Columns when one exists; otherwise it builds the
        /// layout for the OverflowOrder form type and caches it. After that it applies focus rights
        /// and the cell editors used by every row.
        /// </summary>
        private void CreateColumns(bool allowedit)
        {
            if (this.Columns != null)
            {
                this.gridView1.CreateColumns(this.Columns);
            }
            else
            {
                this.Columns = this.gridView1.CreateColumns(PellelorFormType.OverflowOrder);
            }
            // Only columns that are both editable and focusable are touched. Passing false turns
            // off focus, so their cells can't be entered, while their AllowEdit setting stays as
            // it was.
            this.gridView1.Columns.ToList().Where(x => x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus).ToList().ForEach(x => x.OptionsColumn.AllowFocus = allowedit);
            this.gridView1.Columns[nameof(OverflowOrderListInfo.CostPrice)].ColumnEdit = this.gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            this.gridView1.Columns[nameof(OverflowOrderListInfo.CostAmount)].ColumnEdit = this.gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            RepositoryItemSpinEdit qtyEdit = this.gridView1.CreateRepositoryItem<RepositoryItemSpinEdit>(PellelorTextDisplay.Number);
            // Six characters caps a typed quantity at 999999; negative input is handled in
            // gridView1_ValidatingEditor.
            qtyEdit.MaxLength = 6;
            this.gridView1.Columns[nameof(OverflowOrderListInfo.Qty)].ColumnEdit = qtyEdit;
        }

        /// <summary>
        /// Asks the server for the next order code on a worker thread, so the page can open without
        /// waiting. On failure nothing happens and Code keeps its current value. On success the
        /// value is written to Code, whose binding pushes it into _Order.Order.Code.
        /// </summary>
        private void GetCode()
        {
            Task.Run(async () =>
            {
                PellelorResponse jResponse = await new DbCommon().QueryOrderCode(PellelorOrderType.OverflowOrder, 0);
                if (jResponse.Succeed)
                {
                    // Control.Invoke needs a window handle, and the constructor can finish before
                    // one exists, so this spins until the handle is created.
                    while (!this.IsHandleCreated) { }
                    this.Invoke(new Action(() =>
                    {
                        this.Code.EditValue = jResponse.Value;
                    }));
                }
            });
        }

        /// <summary>
        /// Resets the page to an empty order dated Com.Date. It clears the old row list and assigns
        /// a fresh one, which empties the grid and raises RowCountChanged so the buttons update. It
        /// also resets the bar and layout editors and binds the controls to the new order object.
        /// </summary>
        private void SetDefault()
        {
            _Order = new CreateUpdateOverflowOrder();
            _Order.Order.Date = Com.Date;
            (this.gridControl1.DataSource as BindingList<OverflowOrderListInfo>)?.Clear();
            // A new list is assigned instead of reusing the cleared one, so later lookups through
            // gridControl1.DataSource always see the list that belongs to the current _Order.
            this.gridControl1.DataSource = new BindingList<OverflowOrderListInfo>();
            this.barManager1.setDefault();
            this.LayoutControl1.setDefault();
            //绑定数据
            this.Binding();
            //编辑权限
            if (_Order.Order.Id > 0)
            {
                this.gridView1.OptionsBehavior.Editable = Com.Limit.OverflowOrder.Edit.Edited;
            }
        }

        /// <summary>
        /// Binds the header controls to the current _Order.Order with OnPropertyChanged, so every
        /// keystroke or selection lands in the order object right away. Only Date has formatting
        /// turned on, so the date editor's value is converted to the property type. It has to
        /// follow each replacement of _Order, or edits would go to an order that is no longer
        /// saved.
        /// </summary>
        private void Binding()
        {
            this.Code.DataBindings.Add(new Binding("EditValue", _Order.Order, nameof(OverflowOrderInfo.Code), false, DataSourceUpdateMode.OnPropertyChanged));
            this.Date.DataBindings.Add(new Binding("EditValue", _Order.Order, nameof(OverflowOrderInfo.Date), true, DataSourceUpdateMode.OnPropertyChanged));
            this.DepotId.DataBindings.Add(new Binding("Id", _Order.Order, nameof(OverflowOrderInfo.DepartmentId), false, DataSourceUpdateMode.OnPropertyChanged));
            this.AgentId.DataBindings.Add(new Binding("Id", _Order.Order, nameof(OverflowOrderInfo.AgentId), false, DataSourceUpdateMode.OnPropertyChanged));
            this.Remark.DataBindings.Add(new Binding("Text", _Order.Order, nameof(OverflowOrderInfo.Remark), false, DataSourceUpdateMode.OnPropertyChanged));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Puts the caret in the depot editor first, because the Add and Import buttons stay
            // disabled until a depot is chosen.
            this.DepotId.Focus();
        }
        #endregion

        #region ButtonEdit
        /// <summary>
        /// Supplies the depot lookup for the button editor. CreateForm opens the full picker for
        /// depot departments. QueryInfo searches for the typed text: a failed query shows the
        /// server message and cancels. More than one match opens the picker with just those
        /// matches, exactly one is taken directly, and none (or an undecodable reply) cancels. For
        /// example, text matching three depots shows a picker of three, and text matching one fills
        /// the editor at once.
        /// </summary>
        private void DepotId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                PellelorResponse jResponse = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot);
                if (!jResponse.Succeed)
                {
                    jResponse.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                List<DepartmentSelectInfo> dpts = jResponse.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (dpts != null && dpts.Any())
                {
                    if (dpts.Count > 1)
                    {
                        e.Form = new SelectDepartment("部门选择", PellelorDepartmentType.Depot, dpts);
                    }
                    else
                    {
                        e.Value = dpts.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same lookup pattern as DepotId_OnCreateFrom, applied to agents: a failed query or no
        /// match cancels, several matches open a picker pre-filled with them, and a single match is
        /// taken directly.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                PellelorResponse jResponse = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Depot);
                if (!jResponse.Succeed)
                {
                    jResponse.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                List<PersonnelSelectInfo> users = jResponse.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (users != null && users.Any())
                {
                    if (users.Count > 1)
                    {
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot, users);
                    }
                    else
                    {
                        e.Value = users.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Runs when the depot value changes. Once a depot is set, Add is enabled and the depot
        /// editor is locked, so rows picked from that depot's stock can't end up under another
        /// depot.
        /// </summary>
        private void DepotId_OnIdChanged(object sender, ButtonEditIdChangedEventArgs e)
        {
            var value = e.Value as DepartmentSelectInfo;
            this.bitAdd.Enabled = value != null;
            // Import needs a depot and either an empty grid or an InventoryOrderId below zero.
            // gridView1_RowCountChanged and bitImport_ItemClick test InventoryOrderId <= 0
            // instead.
            this.DepotId.Enabled = value == null;
            //导入盘点单
            this.bitImport.Enabled = value != null && (gridView1.RowCount <= 0 || _Order.Order.InventoryOrderId < 0);
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the product picker for the chosen depot and appends the picked products.
            // ObjectDisposedException is ignored. Any other exception goes to HandleException, and
            // it is rethrown only when HandleException returns true.
            try
            {
                DepartmentSelectInfo dpt = this.DepotId.Value as DepartmentSelectInfo;
                if (dpt == null)
                {
                    this.ShowMessage("请选择仓库!", MessageBoxIcon.Asterisk);
                    DepotId.Focus();
                    return;
                }
                var source = gridControl1.DataSource as BindingList<OverflowOrderListInfo>;
                using (AddProduct<DepotQtyListInfo> form = new AddProduct<DepotQtyListInfo>(dpt.Id, true))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var products = form.Value as List<DepotQtyListInfo>;
                        if (products != null && products.Any())
                        {
                            // Except keeps picked products that don't match an existing row under
                            // IProductCode equality, and it also drops duplicates within the
                            // picks. For example, rows A,B with picks B,C add only C, with Qty set
                            // to 1 by castTo.
                            var newproducts = products.Cast<IProductCode>().Except(source.Cast<IProductCode>());
                            source.addRange<OverflowOrderListInfo>(newproducts.Cast<DepotQtyListInfo>().castTo<OverflowOrderListInfo,int>(nameof(OverflowOrderListInfo.Qty),1));
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception ex) { if (ex.HandleException(PellelorExceptionType.Thrown)) { throw; } }
        }

        /// <summary>
        /// Recomputes toolbar state whenever the grid's row count changes. Each action needs at
        /// least one row plus its permission in Com.Limit.OverflowOrder. Import needs a depot and
        /// either no linked inventory order or an empty grid.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            var value = this.DepotId.Value as DepartmentSelectInfo;
            this.bitDeleteRow.Enabled = this.gridView1.RowCount > 0;
            this.bitMade.Enabled = this.gridView1.RowCount > 0 && Com.Limit.OverflowOrder.Edit.Made;
            this.bitPrint.Enabled = this.gridView1.RowCount > 0 && Com.Limit.OverflowOrder.Print.AllowPrint;
            this.bitSave.Enabled = this.gridView1.RowCount > 0 && Com.Limit.OverflowOrder.Edit.Created;
            //导入盘点单
            this.bitImport.Enabled = value != null && (_Order.Order.InventoryOrderId <= 0 || (gridView1.RowCount > 0) == false);
            //删除单据
            this.bitDelete.Enabled = this.gridView1.RowCount > 0 && Com.Limit.OverflowOrder.Edit.Deleted;
            //编辑成本单价
            this.bitEditPrice.Enabled = this.gridView1.RowCount > 0;
        }

        /// <summary>
        /// Asks for confirmation only when something could be lost, meaning rows exist or the order
        /// is already stored. It then resets the page and requests a fresh code.
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridView1.RowCount > 0 || _Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续执行新建操作?"))
                {
                    return;
                }
            }
            this.SetDefault();
            this.GetCode();
        }

        /// <summary>
        /// Shared by draft saving and finalizing; action and message are the only differences. Each
        /// check returns early and keeps the page as it is. The order of checks is: depot and
        /// agent, a date with a prompt if it isn't today, at least one row, the user's
        /// confirmation, a positive total quantity, and then the server call. Only a successful
        /// call updates the tiles and resets the page.
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            // Commits a cell that is still being edited into its row object, so the sums below
            // include the last typed value.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            // InvalidInput returns false when either required editor is invalid, and Save then
            // stops.
            List<Control> valids = new List<Control>();
            valids.Add(this.DepotId);
            valids.Add(this.AgentId);
            //非法输入
            if (!this.InvalidInput(valids))
            {
                return;
            }
            if (!_Order.Order.Date.HasValue)
            {
                this.ShowMessage("请输入单据日期!", MessageBoxIcon.Asterisk);
                return;
            }
            else if (_Order.Order.Date.Value.Date != Com.Date.Date)
            {
                if (!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                {
                    return;
                }
            }
            var source = this.gridControl1.DataSource as BindingList<OverflowOrderListInfo>;
            if (source == null
                || !source.Any())
            {
                this.ShowMessage("请添加报溢商品!", MessageBoxIcon.Asterisk);
                return;
            }
            // The caller's confirmation text is shown last, so the user is asked only once every
            // input check has passed.
            if (!this.ShowQuestionMessage(message))
            {
                return;
            }
            // Each line's cost amount is rounded to two decimals, half away from zero, before
            // summing. For example, 1.005 and 2.345 give 1.01 + 2.35 = 3.36. An exception while
            // summing goes to HandleException with the Data type and ends the save.
            int qty;decimal amount;
            try
            {
                qty = source.Sum(x => x.Qty);
                amount = source.Sum(x => Math.Round(x.CostAmount, 2, MidpointRounding.AwayFromZero));
            }
            catch (Exception ex) { if (ex.HandleException(PellelorExceptionType.Data)) { throw; } return; }
            // Negative quantities are turned into 1 while editing, so this mostly catches all-zero
            // rows. For example, rows with Qty 0 and 0 total 0 and are rejected. Zero-quantity
            // rows in an otherwise valid order are left out of OrderList below.
            if ( qty <= 0)
            {
                this.ShowMessage("当前单据报溢总数量必须大于零!", MessageBoxIcon.Asterisk);
                return;
            }
            //订单ID
            var id = _Order.Order.Id;
            //成本金额
            _Order.Order.Amount = amount;
            //商品数量
            _Order.Order.Qty = qty;
            //操作类型
            _Order.Action = action;
            //经办人名称
            _Order.Order.Agent = this.AgentId.Text;
            //赋值
            _Order.OrderList = source.Where(x => x.Qty > 0).castTo<OverflowOrderList>();
            //如果是编辑，需对Id进行编辑
            if (_Order.OldOrderList != null && _Order.OldOrderList.Any())
            {
                // When a stored draft was opened, each outgoing line takes the stored detail Id of
                // the old line with the same ProductCodeId. Lines with no match keep the Id they
                // got from castTo.
                _Order.OrderList.ForEach(x =>
                {
                    OverflowOrderList old = _Order.OldOrderList.Find(a => a.ProductCodeId == x.ProductCodeId);
                    if (old != null)
                    {
                        x.Id = old.Id;
                    }
                });
            }
            // The id read before this call decides, after success, whether a draft tile is added
            // or removed. A failure always returns without resetting, so the user's rows stay in
            // place.
            var jResponse = new Pellelor.Db.Data.OverflowOrder().CreateUpdateOrder(_Order, true);
            if (!jResponse.Succeed)
            {
                if (jResponse.Code == PellelorWebError.Tips)
                {
                    if (!this.ShowQuestionMessage(jResponse.Message + ",\n是否查看相关商品信息并修正商品数量?"))
                    {
                        return;
                    }
                    // A Tips reply carries per-product stock figures. Each row is paired with the
                    // entry that has the same ProductCodeId, and its display fields plus the
                    // server's Qty and OutOfStockQty are shown in QtyView.
                    var outofstock = jResponse.Value.deserializeObject<List<OutOfStockInfo>>();
                    if (outofstock != null && outofstock.Any())
                    {
                        var data = source.SelectMany(a => outofstock, (a, b) => new { a, b }).Where(a => a.a.ProductCodeId == a.b.ProductCodeId)
                           .Select(a => new
                           {
                               a.a.No,
                               a.a.Band,
                               a.a.Commodity,
                               a.a.Specs,
                               a.a.Model,
                               a.b.Qty,
                               a.b.OutOfStockQty,
                           }).ToList();
                        try
                        {
                            using (QtyView form = new QtyView("报溢商品信息", data))
                            {
                                if (form.ShowDialog() == DialogResult.OK)
                                {
                                    foreach (var item in outofstock)
                                    {
                                        // On OK each matching row's quantity becomes item.Qty +
                                        // item.OutOfStockQty. For example, 5 and 2 set the row to
                                        // 7. Products with no row are skipped.
                                        var poc = source.ToList().Find(x => x.ProductCodeId == item.ProductCodeId);
                                        if (poc != null)
                                        {
                                            poc.Qty = item.Qty + item.OutOfStockQty;
                                        }
                                    }
                                    // Setting Qty on the row objects directly is not guaranteed to
                                    // repaint the grid, so the view is refreshed.
                                    gridView1.RefreshData();
                                }
                            }
                            outofstock.Clear();
                            outofstock = null;
                        }
                        catch (ObjectDisposedException) { }
                        catch (Exception ex) { if (ex.HandleException(PellelorExceptionType.Thrown)) { throw; } return; }
                    }
                }
                else
                {
                    jResponse.showMessage(MessageBoxIcon.Asterisk);
                }
                return;
            }
            //存为草稿成功将订单添加到草稿里面
            if (action == PellelorOrderAction.Draft && id <= 0)
            {
                // Only a first-time draft save adds a tile. The reply is read as a dictionary with
                // "id" and "code" keys, and it is shown with the entered date and the depot text.
                var data = jResponse.Value.deserializeObject<Dictionary<string, string>>();
                if (data != null && data.Any())
                {
                    // Tiles use AdjustPriceOrderDraft, the same type
                    // pellelorTileControl1_OnCreateDb loads and
                    // pellelorTileControl1_OnCreateTileItem reads, so new and loaded tiles look
                    // alike.
                    this.pellelorTileControl1.AddItem(new AdjustPriceOrderDraft
                    {
                        Id = Convert.ToInt64(data["id"]),
                        Code = data["code"],
                        Date = _Order.Order.Date,
                        Department = this.DepotId.Text
                    });
                }
            }
            else if(id > 0 && action == PellelorOrderAction.Made)
            {
                // Finalizing a stored draft removes its tile. Saving a stored draft again as a
                // draft leaves its existing tile unchanged.
                this.pellelorTileControl1.DeleteItem(id);
            }
            //重新添加订单
            this.SetDefault();
            // Runs after SetDefault has bound a new empty order, so the code it fetches belongs to
            // that next order.
            this.GetCode();
        }

        /// <summary>
        /// Removes the focused row from the bound list. The removal raises RowCountChanged, so
        /// buttons are disabled when the last row goes.
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            // Returns without prompting when no row has focus, for example when the grid is empty.
            if (this.gridView1.GetFocusedRow() == null)
            {
                return;
            }
            if (!this.ShowQuestionMessage("数据删除后将无法恢复,是否继续删除?"))
            {
                return;
            }
            
            (this.gridControl1.DataSource as BindingList<OverflowOrderListInfo>).Remove(this.gridView1.GetFocusedRow() as OverflowOrderListInfo);
        }

        /// <summary>
        /// Supplies the draft list for the tile panel. On failure the message is shown and
        /// DataSource is left unset.
        /// </summary>
        private void pellelorTileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            var jResponse = new Pellelor.Db.Data.OverflowOrder().QueryDraftList(true);
            if (!jResponse.Succeed)
            {
                jResponse.showMessage(this, MessageBoxIcon.Asterisk);
                return;
            }
            e.DataSource = jResponse.Value.deserializeObject<List<AdjustPriceOrderDraft>>();
        }
        /// <summary>
        /// Lays out a draft tile: the department in the centre, the date as yyyy-MM-dd at the top
        /// left, and the code at the bottom right. Values of any other type leave the tile text
        /// unset.
        /// </summary>
        private void pellelorTileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            var item = e.Value as AdjustPriceOrderDraft;
            if (item != null)
            {
                e.OrderId = item.Id;
                e.CenterText = item.Department;
                e.TopLeftText = item.Date.Value.ToString("yyyy-MM-dd");
                e.BottomRightText = item.Code;
            }
        }

        /// <summary>
        /// Opens a draft from its tile. A click on the draft that is already open does nothing.
        /// Unsaved rows need confirmation before they are dropped. If the server refuses to open
        /// the draft, its tile is removed.
        /// </summary>
        private void pellelorTileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            var tileitem = sender as PellelorTileItem;
            if (_Order.Order.Id == tileitem.OrderId)
            {
                return;
            }
            var source = this.gridControl1.DataSource as BindingList<OverflowOrderListInfo>;
            if (source != null && source.Any() && !this.ShowQuestionMessage("打开单据将造成当前未保存数据丢失，是否确定需要继续打开?"))
            {
                return;
            }
            //查询报溢单据是否被他人处理
            var jResponse = new Pellelor.Db.Data.OverflowOrder().OpenDraftOrder(tileitem.OrderId);
            if (!jResponse.Succeed)
            {
                jResponse.showMessage(MessageBoxIcon.Asterisk);
                this.pellelorTileControl1.DeleteItem(tileitem.OrderId);
                return;
            }
            // A reply that can't be read as an order leaves the page unchanged. A reply with a
            // header but no rows counts as handled elsewhere, and its tile is removed.
            OrderAndList<OverflowOrderInfo, OverflowOrderListInfo> data = jResponse.Value.deserializeObject<OrderAndList<OverflowOrderInfo, OverflowOrderListInfo>>();
            if (data != null)
            {
                OverflowOrderInfo order = data.Order;
                List<OverflowOrderListInfo> products = data.OrderList;
                if (order != null && products != null && products.Any())
                {
                    // SetDefault must come before copyTo, because it replaces _Order and the copy
                    // has to go into the object the controls are now bound to.
                    this.SetDefault();
                    order.copyTo(_Order.Order);
                    this.DepotId.Value = new DepartmentSelectInfo
                    {
                        Id = order.DepartmentId,
                        Department = order.Department
                    };
                    // The handlers are called directly so the depot lock and the Add, Import and
                    // other buttons follow the loaded order at once.
                    this.DepotId_OnIdChanged(DepotId, new ButtonEditIdChangedEventArgs
                    {
                        Value = DepotId.Value,
                    });
                    this.gridView1_RowCountChanged(gridView1, new EventArgs());
                    this.DepotId.Text = order.Department;
                    this.AgentId.Text = order.Agent;
                    // Kept so that Save can give lines for the same products their stored detail
                    // Ids.
                    _Order.OldOrderList = products.castTo<OverflowOrderList>();
                    source?.Clear();
                    this.gridControl1.DataSource = new BindingList<OverflowOrderListInfo>(products);
                }
                else
                {
                    this.ShowMessage("该单据已经被他人处理！", MessageBoxIcon.Asterisk);
                    this.pellelorTileControl1.DeleteItem(tileitem.OrderId);
                }
            }
        }
        #endregion

        #region 导入盘点单据

        /// <summary>
        /// Fills rows from a chosen inventory order. An empty grid takes every row. Otherwise
        /// products not yet listed are appended, and, if any product is already listed, the user
        /// can choose to overwrite matching rows. Answering No returns after the new rows are
        /// appended but before InventoryOrderId is recorded.
        /// </summary>
        private void bitImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DepartmentSelectInfo dpt = this.DepotId.Value as DepartmentSelectInfo;
                if (dpt == null)
                {
                    return;
                }
                var jResponse = new Pellelor.Db.Data.OverflowOrder().QueryInventoryOrder(true);
                if (!jResponse.Succeed)
                {
                    jResponse.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                var titles = jResponse.Value.deserializeObject<List<InventoryOrderTitleInfo>>();
                using (ImportInventoryOrder form = new ImportInventoryOrder("导入盘点单", titles))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var title = form.Value as InventoryOrderTitleInfo;
                        if (title != null)
                        {
                            jResponse = new Pellelor.Db.Data.OverflowOrder().OpenInventoryOrder(title.Id);
                            if (!jResponse.Succeed)
                            {
                                jResponse.showMessage(MessageBoxIcon.Asterisk);
                                return;
                            }
                            var products = jResponse.Value.deserializeObject<List<ScrapOrderListInfo>>();
                            if (products != null && products.Any())
                            {
                                var newproducts = gridControl1.DataSource as BindingList<OverflowOrderListInfo>;
                                if (newproducts != null)
                                {
                                    if (newproducts.Any())
                                    {
                                        // The overlap is computed before anything is appended,
                                        // since appended products would otherwise always
                                        // intersect. For example, rows A,B with inventory B,C give
                                        // shared = true. C is appended, and after confirmation B
                                        // takes the inventory Qty and CostPrice.
                                        bool shared = newproducts.Cast<IProductCode>().Intersect(products.Cast<IProductCode>()).Any();
                                        var extproducts = products.Cast<IProductCode>().Except(newproducts.Cast<IProductCode>());
                                        if (extproducts != null && extproducts.Any())
                                        {
                                            newproducts.addRange(extproducts.Cast<ScrapOrderListInfo>().castTo<OverflowOrderListInfo>());
                                        }
                                        if (shared)
                                        {
                                            if (!this.ShowQuestionMessage("当前单据商品与盘点单商品一致，\n是否将报溢数量修改为盘点单上的报溢数量?"))
                                            {
                                                return;
                                            }
                                            foreach (OverflowOrderListInfo item in newproducts)
                                            {
                                                foreach (ScrapOrderListInfo stto in products)
                                                {
                                                    if (item.ProductCodeId == stto.ProductCodeId)
                                                    {
                                                        item.Qty = stto.Qty;
                                                        item.CostPrice = stto.CostPrice;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        newproducts.addRange(products.castTo<OverflowOrderListInfo>());
                                    }
                                    // Links the order to the imported inventory order; after this,
                                    // the line below the if blocks disables Import while rows
                                    // remain.
                                    this._Order.Order.InventoryOrderId = title.Id;
                                }
                            }
                            //仓库为空则订单无法导入
                            this.bitImport.Enabled = dpt.Id > 0 && (_Order.Order.InventoryOrderId <= 0 || (gridView1.RowCount > 0) == false);
                        }
                    }
                }
            }
            catch (ObjectDisposedException) {}
            catch (Exception ex) { if (ex.HandleException(PellelorExceptionType.Thrown)) { throw; } }
        }
        #endregion

        #region Bar item
        /// <summary>
        /// 存成草稿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves as a draft; a first-time draft also gets a tile.
            this.Save(PellelorOrderAction.Draft, "是否确定将当前单据存为草稿?");
        }

        /// <summary>
        /// 制单存入数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Finalizes the order; if it was a stored draft, its tile is removed.
            this.Save(PellelorOrderAction.Made, "单据制单后数据将无法修改，是否确定制单?");
        }

        /// <summary>
        /// A stored order is deleted on the server after confirmation, and its tile is removed on
        /// success. If the server call fails the page is left as it is. An order that was never
        /// stored is simply cleared, without a prompt, and a new code is fetched.
        /// </summary>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            if (_Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("单据删除后将无法恢复，是否确定需要删除?"))
                {
                    return;
                }
                DeleteOrder input = new DeleteOrder();
                _Order.Order.copyTo(input);
                var jResponse = new Pellelor.Db.Data.OverflowOrder().DeleteOrder(input);
                if (!jResponse.Succeed)
                {
                    jResponse.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }
                this.pellelorTileControl1.DeleteItem(_Order.Order.Id);
                this.SetDefault();
            }
            this.SetDefault();
            this.GetCode();
        }


        /// <summary>
        /// Prints only when rows exist. If the report layout file configured in
        /// Com.Setting.ReportPath.OverflowOrder is missing, the grid itself is printed to the
        /// service printer. Otherwise the layout is loaded, bound to the header and rows, and sized
        /// from the path's page and margin settings for a preview with its copy count. Any
        /// exception from the report step is swallowed.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            var source = gridControl1.DataSource as BindingList<OverflowOrderListInfo>;
            if (source != null && source.Any())
            {
                PellelorReportPathItem path = Com.Setting.ReportPath.OverflowOrder;
                TorsaZo.Input.OverflowOrder input = new TorsaZo.Input.OverflowOrder
                {
                    OrderInfo = new TorsaZo.Data.OverflowOrderInfo
                    {
                        Code = _Order.Order.Code,
                        Agent = this.AgentId.Text,
                        Company = path.Title,
                        CompanyImage = Com.User.MerchantLogo,
                        Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                        Department = this.DepotId.Text,
                        Remark = this.Remark.Text,
                    },
                    SourceList = source.castTo<OverflowOrderProductInfo>(),
                };
                string file = path.Path;
                if (!File.Exists(file))
                {
                    this.PrintGrid(this.gridView1, "报溢单列表", Com.Setting.Printer.ServicePrinter);
                    return;
                }
                try
                {
                    DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(file, true);
                    report.DataSource = input;
                    report.PrinterName = Com.Setting.Printer.ServicePrinter;
                    report.PageSize = new Size(path.Width, path.Height);
                    report.Margins = new Margins(path.Left, path.Right, path.Top, path.Bottom);
                    new PellelorPrintHelper().PrintPreview(report, PaperKind.Custom, path.PrintCopies, "");
                }
                catch { }
            }
        }
        #endregion

        #region 导出PDF或Excel文件
        private void menuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid as shown, titled with the user's company.
            this.ExpExportGrid(this.gridView1, Com.User.Company, "报溢单列表", PellelorExportExt.Xls);
        }

        private void menuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExpExportGrid(this.gridView1, Com.User.Company, "报溢单列表", PellelorExportExt.Pdf);
        }
        #endregion

        /// <summary>
        /// Edits the focused row's cost price in a dialog that opens with the current price. A
        /// non-negative handle limits this to data rows. A null result leaves the price as it is.
        /// </summary>
        private void bitEditPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                OverflowOrderListInfo row = gridView1.GetFocusedRow() as OverflowOrderListInfo;
                if (row != null)
                {
                    using (EditPriceOrAgio modelprice = new EditPriceOrAgio("编辑成本单价", row.CostPrice))
                    {
                        if (modelprice.ShowDialog() == DialogResult.OK)
                        {
                            if (modelprice.Value != null)
                            {
                                decimal value = modelprice.Value.getValue<decimal>();
                                row.CostPrice = value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies only to typed values in the Qty column of a data row. A negative value is
        /// replaced by 1, so -5 becomes 1, while 0 is kept and later rejected in Save if every row
        /// is 0.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            var row = this.gridView1.GetFocusedRow();
            if (row is OverflowOrderListInfo && e.Value != null && e.Value.ToString() != "" &&
                this.gridView1.FocusedColumn.FieldName.Equals(nameof(OverflowOrderListInfo.Qty)) && Convert.ToInt32(e.Value) < 0)
            {
                e.Value = 1;
            }
        }

        /// <summary>
        /// Shows a serialized order on the page. It needs a header and at least one row, and
        /// otherwise returns false with the page unchanged. SetDefault creates _Order here, which
        /// the second constructor never does. Print is enabled explicitly because that constructor
        /// detaches gridView1_RowCountChanged.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            //还原当前单据
            var order = sourceValue.deserializeObject<OrderAndList<OverflowOrderInfo, OverflowOrderListInfo>>();
            if (order != null && order.Order != null && order.OrderList != null && order.OrderList.Any())
            {
                this.SetDefault();
                order.Order.copyTo(_Order.Order);
                this.DepotId.Text = order.Order.Department;
                this.AgentId.Text = order.Order.Agent;
                this.gridControl1.DataSource = new BindingList<OverflowOrderListInfo>(order.OrderList);
                this.bitPrint.Enabled = this.gridView1.RowCount > 0 && Com.Limit.OverflowOrder.Print.AllowPrint;
                return true;
            }
            return false;
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Holds the components that take it as owner (bar manager, popup menu, image collections);
        /// Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraBars.BarLargeButtonItem bitAdd;
        private DevExpress.XtraBars.BarLargeButtonItem bitDeleteRow;
        private DevExpress.XtraBars.BarLargeButtonItem bitMade;
        /// <summary>
        /// Toolbar editor showing the order code. Its editor is read-only, so the code comes only
        /// from GetCode or from a loaded order.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem Code;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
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
        /// <summary>
        /// Depot editor. Its Value holds a DepartmentSelectInfo that Add, Import and Save read.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit DepotId;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// Side panel of draft tiles, filled through OnCreateDb and reopened through OnItemClick.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorTileControl pellelorTileControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarLargeButtonItem bitImport;
        private DevExpress.XtraBars.BarLargeButtonItem bitSave;
        private DevExpress.XtraBars.BarLargeButtonItem bitDelete;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem menuOutPdf;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarLargeButtonItem bitEditPrice;

        /// <summary>
        /// Disposes the designer container before the base class, releasing the components
        /// registered with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout and wires the handlers. Every toolbar button except New
        /// starts disabled until gridView1_RowCountChanged or DepotId_OnIdChanged enables it. Add
        /// has F2 as a shortcut, Print carries a drop-down with Excel and PDF export, and the draft
        /// panel is held at 220 pixels wide on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverflowOrderPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitImport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEditPrice = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitMade = new DevExpress.XtraBars.BarLargeButtonItem();
            this.Code = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Date = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.menuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.menuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pellelorTileControl1 = new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl();
            this.Remark = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.AgentId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.DepotId = new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).BeginInit();
            this.LayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepotId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.MenuImage16;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitMade,
            this.Date,
            this.bitPrint,
            this.Code,
            this.bitAdd,
            this.bitDeleteRow,
            this.bitNew,
            this.bitImport,
            this.bitSave,
            this.bitDelete,
            this.menuOutExcel,
            this.menuOutPdf,
            this.bitEditPrice});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 51;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit3});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEditPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitMade, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.Code, "", false, true, true, 132),
            new DevExpress.XtraBars.LinkPersistInfo(this.Date),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.OnlyMenu;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitNew.Id = 42;
            this.bitNew.ImageOptions.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitSave
            // 
            this.bitSave.Caption = "存为草稿";
            this.bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitSave.Enabled = false;
            this.bitSave.Id = 45;
            this.bitSave.ImageOptions.LargeImageIndex = 7;
            this.bitSave.Name = "bitSave";
            this.bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSave_ItemClick);
            // 
            // bitAdd
            // 
            this.bitAdd.Caption = "添加商品";
            this.bitAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitAdd.Enabled = false;
            this.bitAdd.Id = 26;
            this.bitAdd.ImageOptions.LargeImageIndex = 1;
            this.bitAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bitAdd.Name = "bitAdd";
            toolTipTitleItem1.Text = "系统快捷键：F2";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.bitAdd.SuperTip = superToolTip1;
            this.bitAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitAdd_ItemClick);
            // 
            // bitImport
            // 
            this.bitImport.Caption = "导入盘点单";
            this.bitImport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitImport.Enabled = false;
            this.bitImport.Id = 44;
            this.bitImport.ImageOptions.LargeImageIndex = 6;
            this.bitImport.Name = "bitImport";
            this.bitImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitImport_ItemClick);
            // 
            // bitEditPrice
            // 
            this.bitEditPrice.Caption = "编辑成本单价";
            this.bitEditPrice.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitEditPrice.Enabled = false;
            this.bitEditPrice.Id = 50;
            this.bitEditPrice.ImageOptions.LargeImageIndex = 9;
            this.bitEditPrice.Name = "bitEditPrice";
            this.bitEditPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEditPrice_ItemClick);
            // 
            // bitDeleteRow
            // 
            this.bitDeleteRow.Caption = "删除行";
            this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDeleteRow.Enabled = false;
            this.bitDeleteRow.Id = 41;
            this.bitDeleteRow.ImageOptions.LargeImageIndex = 2;
            this.bitDeleteRow.Name = "bitDeleteRow";
            this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
            // 
            // bitDelete
            // 
            this.bitDelete.Caption = "删除单据";
            this.bitDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitDelete.Enabled = false;
            this.bitDelete.Id = 46;
            this.bitDelete.ImageOptions.LargeImageIndex = 8;
            this.bitDelete.Name = "bitDelete";
            this.bitDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDelete_ItemClick);
            // 
            // bitMade
            // 
            this.bitMade.Caption = "制单";
            this.bitMade.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.bitMade.Enabled = false;
            this.bitMade.Id = 3;
            this.bitMade.ImageOptions.LargeImageIndex = 3;
            this.bitMade.Name = "bitMade";
            this.bitMade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitMade_ItemClick);
            // 
            // Code
            // 
            this.Code.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Code.Caption = "单据号:";
            this.Code.Edit = this.repositoryItemTextEdit3;
            this.Code.EditWidth = 180;
            this.Code.Id = 25;
            this.Code.Name = "Code";
            this.Code.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.Code.Tag = "单据号";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.repositoryItemTextEdit3.AppearanceReadOnly.Options.UseBackColor = true;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            this.repositoryItemTextEdit3.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.Date.Caption = "日期:";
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
            this.bitPrint.DropDownControl = this.popupMenu1;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 16;
            this.bitPrint.ImageOptions.LargeImageIndex = 4;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuOutExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuOutPdf)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // menuOutExcel
            // 
            this.menuOutExcel.Caption = "导出Excel文件";
            this.menuOutExcel.Id = 48;
            this.menuOutExcel.ImageOptions.ImageIndex = 1;
            this.menuOutExcel.Name = "menuOutExcel";
            this.menuOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuOutExcel_ItemClick);
            // 
            // menuOutPdf
            // 
            this.menuOutPdf.Caption = "导出PDF文件";
            this.menuOutPdf.Id = 49;
            this.menuOutPdf.ImageOptions.ImageIndex = 2;
            this.menuOutPdf.Name = "menuOutPdf";
            this.menuOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuOutPdf_ItemClick);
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
            // MenuImage16
            // 
            this.MenuImage16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage16.ImageStream")));
            this.MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
            this.MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
            this.MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
            this.MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-12.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-17.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-18.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-45.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-50.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-20.png");
            this.MenuImage24.Images.SetKeyName(8, "24all-10.png");
            this.MenuImage24.Images.SetKeyName(9, "24all-26.png");
            // 
            // LayoutControl1
            // 
            this.LayoutControl1.AllowCustomization = false;
            this.LayoutControl1.Controls.Add(this.pellelorTileControl1);
            this.LayoutControl1.Controls.Add(this.Remark);
            this.LayoutControl1.Controls.Add(this.AgentId);
            this.LayoutControl1.Controls.Add(this.DepotId);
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
            this.LayoutControl1.TabIndex = 12;
            this.LayoutControl1.Text = "LayoutControl1";
            // 
            // pellelorTileControl1
            // 
            this.pellelorTileControl1.AllowDrag = false;
            this.pellelorTileControl1.AllowDragTilesBetweenGroups = false;
            this.pellelorTileControl1.AllowItemHover = true;
            this.pellelorTileControl1.AllowSelectedItemBorder = false;
            this.pellelorTileControl1.AppearanceGroupText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.pellelorTileControl1.AppearanceGroupText.Options.UseFont = true;
            this.pellelorTileControl1.AppearanceItem.Normal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pellelorTileControl1.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.pellelorTileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.pellelorTileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.pellelorTileControl1.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.pellelorTileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.pellelorTileControl1.AppearanceText.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.pellelorTileControl1.AppearanceText.Options.UseFont = true;
            this.pellelorTileControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pellelorTileControl1.IndentBetweenGroups = 12;
            this.pellelorTileControl1.ItemCheckMode = DevExpress.XtraEditors.TileItemCheckMode.Single;
            this.pellelorTileControl1.ItemSize = 90;
            this.pellelorTileControl1.ItemTextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.pellelorTileControl1.Location = new System.Drawing.Point(582, 2);
            this.pellelorTileControl1.Margin = new System.Windows.Forms.Padding(2);
            this.pellelorTileControl1.Name = "pellelorTileControl1";
            this.pellelorTileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.pellelorTileControl1.Padding = new System.Windows.Forms.Padding(4);
            this.pellelorTileControl1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.pellelorTileControl1.ShowGroupText = true;
            this.pellelorTileControl1.ShowText = true;
            this.pellelorTileControl1.ShowToolTips = false;
            this.pellelorTileControl1.Size = new System.Drawing.Size(216, 564);
            this.pellelorTileControl1.TabIndex = 38;
            this.pellelorTileControl1.Text = "草稿文档";
            this.pellelorTileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.pellelorTileControl1.OnCreateDb += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateDbHandler(this.pellelorTileControl1_OnCreateDb);
            this.pellelorTileControl1.OnCreateTileItem += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.CreateItemHandler(this.pellelorTileControl1_OnCreateTileItem);
            this.pellelorTileControl1.OnItemClick += new Pellelor.Controls.PellelorControls.Editors.PellelorTileControl.ItemClickHandler(this.pellelorTileControl1_OnItemClick);
            // 
            // Remark
            // 
            this.Remark.EditValue = "";
            this.Remark.Id = 0;
            this.Remark.Location = new System.Drawing.Point(72, 32);
            this.Remark.Margin = new System.Windows.Forms.Padding(2);
            this.Remark.MenuManager = this.barManager1;
            this.Remark.Name = "Remark";
            this.Remark.Size = new System.Drawing.Size(504, 20);
            this.Remark.StyleController = this.LayoutControl1;
            this.Remark.TabIndex = 37;
            this.Remark.Tag = "备注";
            this.Remark.Value = null;
            // 
            // AgentId
            // 
            this.AgentId.EditValue = "";
            this.AgentId.Id = 0;
            this.AgentId.Location = new System.Drawing.Point(198, 4);
            this.AgentId.Margin = new System.Windows.Forms.Padding(2);
            this.AgentId.MenuManager = this.barManager1;
            this.AgentId.Name = "AgentId";
            this.AgentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.AgentId.Size = new System.Drawing.Size(50, 20);
            this.AgentId.StyleController = this.LayoutControl1;
            this.AgentId.TabIndex = 33;
            this.AgentId.Tag = "经办人";
            this.AgentId.Value = null;
            this.AgentId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.AgentId_OnCreateFrom);
            // 
            // DepotId
            // 
            this.DepotId.EditValue = "";
            this.DepotId.Id = 0;
            this.DepotId.Location = new System.Drawing.Point(72, 4);
            this.DepotId.Margin = new System.Windows.Forms.Padding(2);
            this.DepotId.MenuManager = this.barManager1;
            this.DepotId.Name = "DepotId";
            this.DepotId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DepotId.Size = new System.Drawing.Size(50, 20);
            this.DepotId.StyleController = this.LayoutControl1;
            this.DepotId.TabIndex = 31;
            this.DepotId.Tag = "仓库";
            this.DepotId.Value = null;
            this.DepotId.OnCreateFrom += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.CreateFormHandler(this.DepotId_OnCreateFrom);
            this.DepotId.OnIdChanged += new Pellelor.Controls.PellelorControls.Editors.PellelorButtonEdit.IdChangedHandler(this.DepotId_OnIdChanged);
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
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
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
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem1});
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
            this.EmptySpaceItem2.Location = new System.Drawing.Point(252, 0);
            this.EmptySpaceItem2.Name = "EmptySpaceItem2";
            this.EmptySpaceItem2.Size = new System.Drawing.Size(328, 28);
            this.EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.DepotId;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(126, 28);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem8.Text = "仓库*(&S):";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.AgentId;
            this.layoutControlItem3.Location = new System.Drawing.Point(126, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(126, 28);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem3.Text = "经办人*(&T):";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.Remark;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(580, 28);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem7.Text = "备注(&K):";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pellelorTileControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(580, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(220, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(220, 21);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(220, 568);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // OverflowOrderPage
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
            this.Name = "OverflowOrderPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControl1)).EndInit();
            this.LayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Remark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepotId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
