/*
 * Implements a tab page for entering, saving as draft, finalizing, printing, exporting and
 * deleting a scrap (loss) order for a chosen depot. The current order lives in _Order, which
 * SetDefault recreates and Binding ties to the header editors, while the product lines live in a
 * BindingList that is the grid's DataSource. Toolbar buttons are switched on and off from the row
 * count, the chosen depot and the user's ScrapOrder permissions in Com.Limit. Drafts appear as
 * tiles on the right; clicking one reloads it, and Save adds or removes tiles after a successful
 * submit. Every reset is SetDefault followed by GetCode, so the order number is fetched into the
 * fresh order.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.IO;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Drawing;
using Pellelor.Web;
using Pellelor.Extensions;
using TabPage = Pellelor.Controls.PellelorControls.Pages.TabPage;

namespace Pellelor.Business.Depot
{
    public partial class ScrapOrderPage : TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// 单据对象
        /// </summary>
        private CreateUpdateScrapOrder _Order;

        /// <summary>
        /// 判断单据是否存在数据
        /// </summary>
        bool IDataPage.HasData
        {
            // True when a saved order is loaded (positive Id) or the grid has any row. _Order can
            // still be null here after the parameterized constructor, which the null-conditional
            // access tolerates; for example a new page with two added rows reports true.
            get { return _Order?.Order?.Id > 0 || gridView1.RowCount > 0; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public ScrapOrderPage()
        {
            // Must run first, since every line below uses controls created by the designer code.
            InitializeComponent();

            // The depot editor is set up with Id as the key field and Department as the shown
            // text; the agent editor below uses Id and Name in the same way.
            DepotId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");

            Remark.SetStyle(Enums.PellelorTextDisplay.Text200);
            repositoryItemDateEdit1.setDisplayStyle(Enums.PellelorTextDisplay.Date);

            // Wires row-number drawing into the grid's indicator column.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            // true keeps editable columns focusable so quantities can be typed.
            CreateColumns(true);

            // Fills the draft tiles through pellelorTileControl1_OnCreateDb.
            pellelorTileControl1.CreateDb();
            // SetDefault creates _Order and binds the header controls; GetCode must follow it so
            // the fetched number lands in this new order through the Code binding.
            SetDefault();
            GetCode();

        }

        /// <summary>
        /// 无数据检查构造函数
        /// </summary>
        public ScrapOrderPage(bool createDefault)
        {
            // Same setup as the default constructor, but it does not load drafts, create _Order or
            // fetch a code, and its columns cannot take focus; OnCreateDataSource later calls
            // SetDefault, which creates _Order.
            InitializeComponent();

            DepotId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");

            Remark.SetStyle(Enums.PellelorTextDisplay.Text200);
            repositoryItemDateEdit1.setDisplayStyle(Enums.PellelorTextDisplay.Date);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            // false removes focus from every editable column, so the grid works as a read-only
            // view.
            CreateColumns(false);

            // Without this handler the toolbar is no longer recomputed from the row count;
            // OnCreateDataSource enables only Print itself.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;

        }

        /// <summary>
        /// 设置列
        /// </summary>
        private void CreateColumns(bool allowedit)
        {
            // Reuses the stored column set when it already exists; otherwise builds the scrap
            // order columns and stores them in Columns for the next call.
            if (Columns != null)
            {
                gridView1.CreateColumns(Columns);
            }
            else
            {
                Columns = gridView1.CreateColumns(Enums.PellelorFormType.ScrapOrder);
            }

            //禁用某些列的编辑与定位
            gridView1.Columns.ToList().Where(x => x.OptionsColumn.AllowEdit && x.OptionsColumn.AllowFocus).ToList().ForEach(x =>
            {
                // Only columns that are both editable and focusable are touched; with allowedit
                // false none of them can receive focus, so no cell can be edited.
                x.OptionsColumn.AllowFocus = allowedit;
            });

            //商品单价
            var xColumns = gridView1.Columns.Where(x => x.FieldName.Contains("Price") || x.FieldName.Contains("Amount"));
            if (xColumns != null)
            {
                foreach (var xColumn in xColumns)
                {
                    // Any column whose field name contains Price or Amount, such as CostPrice or
                    // TradeAmount, gets a two-decimal editor.
                    xColumn.ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(Enums.PellelorTextDisplay.Float2);
                }
            }

            // The RetailAgio, TradeAgio and Qty columns are looked up by name, so the column set
            // has to contain them.
            gridView1.Columns["RetailAgio"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(Enums.PellelorTextDisplay.Agio);
            gridView1.Columns["TradeAgio"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(Enums.PellelorTextDisplay.Agio);

            //商品数量
            var gridColumnQty = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(Enums.PellelorTextDisplay.Number);
            // Limits typed quantities to six characters, so at most 999999.
            gridColumnQty.MaxLength = 6;
            gridView1.Columns["Qty"].ColumnEdit = gridColumnQty;

        }

        /// <summary>
        /// 获取单据代码
        /// </summary>
        private void GetCode()
        {
            // The code request runs on a pool thread so the page does not block while waiting; on
            // failure Code keeps its old value.
            var xTask = Task.Run(async () =>
            {
                PellelorResponse response = await new DbCommon().QueryOrderCode(Enums.PellelorOrderType.ScrapOrder);

                if (response.Succeed)
                {
                    // Invoke needs a window handle, so the task spins until the page's handle
                    // exists before calling it.
                    while (!IsHandleCreated) { }
                    // Controls may only be changed on the UI thread, so the new value is
                    // marshalled through Invoke; setting EditValue also pushes it into
                    // _Order.Order.Code through the binding.
                    Invoke(new Action(() =>
                    {
                        Code.EditValue = response.Value;
                    }));
                }
            });
        }

        /// <summary>
        /// 鼠标定位处理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Places the cursor in the depot editor, the first required field, when the page
            // opens.
            DepotId.Focus();
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefault()
        {
            // A fresh order object; the code later reads _Order.Order without checks, so it relies
            // on Order being created with it.
            _Order = new CreateUpdateScrapOrder();
            // New orders default to Com.Date; Save asks for confirmation when the date differs
            // from it.
            _Order.Order.Date = Com.Date;

            //清除单据商品
            (gridControl1.DataSource as BindingList<ScrapOrderListInfo>)?.Clear();
            // The old list is emptied before a new empty list replaces it, so the grid starts with
            // zero rows.
            gridControl1.DataSource = new BindingList<ScrapOrderListInfo>();

            LayoutControl1.setDefault();
            barManager1.setDefault();

            //绑定
            Binding();

            //设置编辑权限
            if (_Order.Order.Id > 0)
            {
                // Editing is governed by the Edited permission only for an order that already has
                // a positive Id.
                gridView1.OptionsBehavior.Editable = Com.Limit.ScrapOrder.Edit.Edited;
            }
        }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private void Binding()
        {
            // OnPropertyChanged pushes each edit into _Order.Order at once, so Save reads the
            // header values from the order object and not from the controls, except Agent which it
            // takes from AgentId.Text.
            Code.DataBindings.Add("EditValue", _Order.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _Order.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            DepotId.DataBindings.Add("Id", _Order.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        #region 创建窗体
        /// <summary>
        /// 创建窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepotId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // CreateForm opens the picker listing all depots (null list); QueryInfo resolves the
            // typed text by a fuzzy server search.
            if (e.Action == Enums.PellelorButtonEditAction.CreateForm)
            {
                e.Form = new Common.SelectDepartment("部门选择", Enums.PellelorDepartmentType.Depot, null);
            }
            else if (e.Action == Enums.PellelorButtonEditAction.QueryInfo)
            {
                PellelorResponse response = new DbCommon().QueryDepartmentsLike(e.Text, Enums.PellelorDepartmentType.Depot);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    // A failed query shows the server message and cancels, so the editor keeps no
                    // value.
                    e.Cancel = true;
                }
                else
                {
                    List<DepartmentSelectInfo> list = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                    if (list != null && list.Any())
                    {
                        // Several matches open the picker limited to them; exactly one is taken
                        // directly. For example, text matching three depots opens a three-row
                        // picker, text matching one fills it in.
                        if (list.Count > 1)
                        {
                            e.Form = new Common.SelectDepartment("部门选择", Enums.PellelorDepartmentType.Depot, list);
                        }
                        else
                        {
                            e.Value = list.First();
                        }
                    }
                    else
                    {
                        // A null or empty result cancels the lookup.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// 创建窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Same lookup pattern as the depot editor, but for personnel with permission for
            // depots: picker on CreateForm, fuzzy search on QueryInfo.
            if (e.Action == Enums.PellelorButtonEditAction.CreateForm)
            {
                e.Form = new Common.SelectPersonnel("经办人", Enums.PellelorDepartmentType.Depot, null);
            }
            else if (e.Action == Enums.PellelorButtonEditAction.QueryInfo)
            {
                PellelorResponse response = new DbCommon().QueryLimitUsersLike(e.Text, Enums.PellelorDepartmentType.Depot);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                }
                else
                {
                    List<PersonnelSelectInfo> list = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                    if (list != null && list.Any())
                    {
                        if (list.Count > 1)
                        {
                            // More than one match opens the picker with those people; a single
                            // match becomes the value; none cancels.
                            e.Form = new Common.SelectPersonnel("经办人", Enums.PellelorDepartmentType.Depot, list);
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
        }
        #endregion



        #region 选择改变
        /// <summary>
        /// 选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepotId_OnIdChanged(object sender, ButtonEditIdChangedEventArgs e)
        {
            // Fires when the depot value changes; a non-null DepartmentSelectInfo means a depot is
            // chosen.
            var xValue = e.Value as DepartmentSelectInfo;
            bitAdd.Enabled = xValue != null;
            // Once a depot is chosen the depot editor is disabled, so lines added for one depot
            // cannot end up under another.
            DepotId.Enabled = xValue == null;
            // Import is allowed for a chosen depot while no inventory order is linked or the grid
            // has no rows.
            bitImport.Enabled = xValue != null && (_Order.Order.InventoryOrderId <= 0 || !(gridView1.RowCount > 0));
        }
        #endregion

        /// <summary>
        /// 商品数量改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Recomputes the toolbar whenever the number of grid rows changes; each action needs
            // at least one row and, except Delete Row, the matching ScrapOrder permission.
            var xValue = DepotId.Value as DepartmentSelectInfo;

            bitSave.Enabled = gridView1.RowCount > 0 && Com.Limit.ScrapOrder.Edit.Created;//存为草稿权限
            bitDeleteRow.Enabled = gridView1.RowCount > 0;
            bitMade.Enabled = gridView1.RowCount > 0 && Com.Limit.ScrapOrder.Edit.Made;//制单权限
            bitPrint.Enabled = gridView1.RowCount > 0 && Com.Limit.ScrapOrder.Print.AllowPrint;

            if (gridView1.RowCount <= 0)
            {
                // An empty grid unlinks any imported inventory order, which lets import be used
                // again.
                _Order.Order.InventoryOrderId = 0;
            }

            bitImport.Enabled = xValue != null && (_Order.Order.InventoryOrderId <= 0 || gridView1.RowCount < 0);
            bitDelete.Enabled = gridView1.RowCount > 0 && Com.Limit.ScrapOrder.Edit.Deleted;//删除权限
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Lines are added to the BindingList itself so the grid refreshes and
                // RowCountChanged updates the buttons.
                var xSource = gridControl1.DataSource as BindingList<ScrapOrderListInfo>;

                var xDepartment = DepotId.Value as DepartmentSelectInfo;
                if (xDepartment != null)
                {
                    // The product picker is opened for the selected depot's Id; nothing happens
                    // without a depot.
                    using (var form = new Common.AddProduct<DepotQtyListInfo>(xDepartment.Id))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            var xProducts = form.Value as List<DepotQtyListInfo>;
                            if (xProducts != null && xProducts.Any())
                            {
                                // Products already in the grid are removed with Except over
                                // IProductCode, using those types' own equality, so adding a
                                // product twice does not duplicate its line.
                                var xSelectList = xProducts.Cast<IProductCode>().Except(xSource.Cast<IProductCode>());

                                // The remaining picks are converted to scrap lines by castTo,
                                // given the Qty field name and the value 1, and appended.
                                xSource.addRange(xSelectList.Cast<DepotQtyListInfo>().castTo<ScrapOrderListInfo, int>("Qty", 1));
                            }
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception x) { if (Helper.PellelorExceptionHelper.HandleException(x, Enums.PellelorExceptionType.Throw)) { throw; } }
        }

        #region 保存单据
        /// <summary>
        /// 保存单据
        /// </summary>
        private void Save(Enums.PellelorOrderAction action, string message)
        {
            // Commits the cell being edited so the totals and the submitted lines include it.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            //检验必填项目
            if (!InvalidInput(new List<Control>() { DepotId, AgentId }))
            {
                // Depot and agent are required; InvalidInput returning false stops the save.
                return;
            }

            if (_Order.Order.Date == null)
            {
                this.ShowMessage("请选择单据日期!", MessageBoxIcon.Asterisk);
                return;
            }

            // Only the date part is compared, so a different time on the same day does not prompt.
            if (_Order.Order.Date.Value.Date != Com.Date.Date)
            {
                if (!this.ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？"))
                    return;
            }

            //判断数据源是否存在
            var xSource = gridControl1.DataSource as BindingList<ScrapOrderListInfo>;
            // Nothing is submitted without at least one line.
            if (xSource == null || !xSource.Any())
            {
                this.ShowMessage("请添加单据内容!", MessageBoxIcon.Asterisk);
                return;
            }

            //单据提交询问
            if (!this.ShowQuestionMessage(message))
            {
                return;
            }

            //商品汇总计算
            int xQty;
            // Each line amount is rounded to two decimals, midpoint away from zero, before
            // summing; for 1.005 and 2.125 the total is 1.01 + 2.13 = 3.14, while rounding the raw
            // sum 3.130 would give 3.13.
            decimal xCostAmount, xTradeAmount, xRetailAmount;
            try
            {
                xQty = xSource.Sum(x => x.Qty);
                xCostAmount = xSource.Sum(x => Math.Round(x.CostAmount, 2, MidpointRounding.AwayFromZero));
                xTradeAmount = xSource.Sum(x => Math.Round(x.TradeAmount, 2, MidpointRounding.AwayFromZero));
                xRetailAmount = xSource.Sum(x => Math.Round(x.RetailAmount, 2, MidpointRounding.AwayFromZero));
            }
            catch (Exception e)
            {
                // A failure while summing goes to the helper with the Compute type; it is rethrown
                // only when the helper asks for it, otherwise the save stops.
                if (PellelorExceptionHelper.HandleException(e, Enums.PellelorExceptionType.Compute))
                {
                    throw;
                }
                return;
            }

            // The total quantity must be positive, so an order of only zero-quantity lines is
            // refused.
            if (xQty <= 0)
            {
                this.ShowMessage("当前单据报损总数量必须大于零!", MessageBoxIcon.Asterisk);
                return;
            }

            // Only lines with a positive quantity are submitted; lines of 5, 0 and 3 give two
            // submitted lines with a total of 8.
            _Order.OrderList = xSource.Where(x => x.Qty > 0).castTo<ScrapOrderList>();

            //将旧单据数据绑定到新单据提交
            if (_Order.OldOrderList != null && _Order.OldOrderList.Any())
            {
                _Order.OrderList.ForEach(x =>
                {
                    // For a reopened draft, a line whose ProductCodeId matches a loaded line
                    // reuses that line's Id, so the server can match it to the existing line
                    // instead of treating it as new.
                    var xItem = _Order.OldOrderList.Find(a => a.ProductCodeId == x.ProductCodeId); //相同的商品绑定数据
                    if (xItem != null)
                    {
                        x.Id = xItem.Id;
                    }
                });
            }

            _Order.Order.Qty = xQty;
            _Order.Order.CostAmount = xCostAmount;
            _Order.Order.RetailAmount = xRetailAmount;
            _Order.Order.TradeAmount = xTradeAmount;

            // Captured before the call because SetDefault below replaces _Order, and the tile
            // handling needs to know whether the order already existed.
            long xOrderId = _Order.Order.Id;

            _Order.Action = action;
            _Order.Order.Agent = AgentId.Text;

            // Sends the whole order with the chosen action, Draft or Made, in one request.
            var xResult = new Db.Data.ScrapOrder().CreateUpdateOrder(_Order);

            if (!xResult.Succeed)
            {
                // The Tips code signals stock shortages; its Value holds a list of OutOfStockInfo,
                // one per short product.
                if (xResult.Code == Enums.PellelorWebError.Tips)
                {
                    //有些商品库存不足，调整报损数量
                    if (!this.ShowQuestionMessage("当前单据商品数量不足以报损出库，\n是否查看相关商品信息并修正报损商品数量?"))
                    {
                        return;
                    }

                    var outofstock = xResult.Value.deserializeObject<List<OutOfStockInfo>>();
                    if (outofstock != null && outofstock.Any())
                    {
                        // Joins grid lines to shortages by ProductCodeId to show, per product, the
                        // requested quantity and the available quantity.
                        var xOutOfStockView = (from r in xSource
                                               from v in outofstock
                                               where r.ProductCodeId == v.ProductCodeId
                                               select new
                                               {
                                                   订单号 = r.No,
                                                   商牌 = r.Band,
                                                   商品 = r.Commodity,
                                                   规格 = r.Specs,
                                                   型号 = r.Model,
                                                   申请库存数量 = v.Qty,
                                                   可报损数量 = v.OutOfStockQty,
                                                   成本单价 = r.TradePrice,
                                                   批发金额 = r.TradeAgio,
                                               }).ToList();
                        try
                        {


                        using (var form = new Common.QtyView("报损商品信息", xOutOfStockView))
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                foreach (OutOfStockInfo item in outofstock)
                                {
                                    var xSelectOrderInfo = xSource.ToList().Find(x => x.ProductCodeId == item.ProductCodeId);
                                    if (xSelectOrderInfo != null)
                                    {
                                        // Each short line's quantity is lowered by its shortfall;
                                        // requested 10 with OutOfStockQty 4 becomes 6. The order
                                        // is not resubmitted here, so the user must save again.
                                        xSelectOrderInfo.Qty = item.Qty - item.OutOfStockQty;
                                    }
                                }

                                // RefreshData makes the grid show the changed quantities.
                                gridView1.RefreshData();
                            }
                        }
                            outofstock.Clear();
                            outofstock = null;
                        }
                        catch (ObjectDisposedException) { }
                        catch (Exception x) { if (Helper.PellelorExceptionHelper.HandleException(x, Enums.PellelorExceptionType.Throw)) { throw; } return; }
                    }
                }
                else
                {
                    // Any other failure only shows the server message; the page keeps its data.
                    xResult.showMessage(MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                //绑定草稿
                if (action == Enums.PellelorOrderAction.Draft && xOrderId <= 0)
                {
                    // A first draft save returns the new draft's id and code under the keys id and
                    // code, which become a new tile.
                    var xDraftResult = xResult.Value.deserializeObject<Dictionary<string, string>>();
                    if (xDraftResult != null && xDraftResult.Any())
                    {
                        pellelorTileControl1.AddItem(new AdjustPriceOrderDraft
                        {
                            Id = Convert.ToInt64(xDraftResult["id"]),
                            Code = xDraftResult["code"],
                            Date = _Order.Order.Date,
                            Department = DepotId.Text,
                        });
                    }
                }
                else if (xOrderId > 0 && action == Enums.PellelorOrderAction.Made)
                {
                    // Finalizing an existing draft removes its tile, since it is no longer a
                    // draft.
                    pellelorTileControl1.DeleteItem(xOrderId);
                }

                // After any successful submit the page is reset and a new order number is fetched.
                SetDefault();
                GetCode();
            }
        }
        #endregion

        #region 数量验证
        /// <summary>
        /// 报损数量验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            //报损数大于库存数量时自动修改报损数量
            var xSource = gridView1.GetFocusedRow() as ScrapOrderListInfo;
            if (xSource != null)
            {
                // A value above the depot stock is capped to DepotQty; typing 50 where DepotQty is
                // 30 stores 30.
                if (e.Value != null && e.Value.ToString() != "" && Convert.ToInt32(e.Value) > xSource.DepotQty)
                {
                    e.Value = xSource.DepotQty;
                    xSource.Qty = Convert.ToInt32(e.Value);
                }

                if (string.IsNullOrWhiteSpace(e.Value?.ToString()))
                {
                    // An empty or blank entry is stored as 0 instead of being left empty.
                    e.Value = 0;
                }
            }
        }
        #endregion

        #region 导入商品
        /// <summary>
        /// 导入商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //部门档案
                var xDepartment = DepotId.Value as DepartmentSelectInfo;
                // Import needs a chosen depot; without one the click does nothing.
                if (xDepartment == null)
                {
                    return;
                }

                //库存盘点单集合
                var xResult = new Db.Data.ScrapOrder().QueryInventoryOrder();
                if (!xResult.Succeed)
                {
                    xResult.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }

                //查询库存盘点单
                var list = xResult.Value.deserializeObject<BindingList<InventoryOrderTitleInfo>>();
                // Lists the inventory orders returned by the server and lets the user pick one.
                using (var form = new OverflowOrder.ImportInventoryOrder("导入盘点单", list))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var selectInfo = form.Value as InventoryOrderTitleInfo;
                        if (selectInfo != null)
                        {
                            // The depot text is set to the selected inventory order's department.
                            DepotId.Text = selectInfo.Department;

                            //查询
                            xResult = new Db.Data.ScrapOrder().OpenInventoryOrder(selectInfo.Id);
                            if (!xResult.Succeed)
                            {
                                xResult.showMessage(MessageBoxIcon.Asterisk);
                                return;
                            }

                            // The server returns the inventory order's lines already shaped as
                            // scrap lines.
                            var xSelectSource = xResult.Value.deserializeObject<List<ScrapOrderListInfo>>();
                            if (xSelectSource != null && xSelectSource.Any())
                            {
                                var xSource = gridControl1.DataSource as BindingList<ScrapOrderListInfo>;

                                if (xSource != null)
                                {
                                    if (xSource.Any())
                                    {
                                        // Checked before new lines are added, so shared is true
                                        // only when the grid already held one of the imported
                                        // products.
                                        bool shared = xSource.Cast<IProductCode>().Intersect(xSelectSource.Cast<IProductCode>()).Any();
                                        var xSelectList = xSelectSource.Cast<IProductCode>().Except(xSource.Cast<IProductCode>());
                                        if (xSelectList != null && xSelectList.Any())
                                        {
                                            // Only products not already in the grid are appended.
                                            xSource.addRange(xSelectList.Cast<ScrapOrderListInfo>());
                                        }

                                        if (shared)
                                        {
                                            // For products present in both, the user may take over
                                            // the inventory order's quantity and cost price;
                                            // declining returns before the inventory order is
                                            // linked.
                                            if (!this.ShowQuestionMessage("当前单据商品与盘点单商品一致，\n是否将报损数量修改为盘点单上的报损数量?"))
                                            {
                                                return;
                                            }

                                            foreach (var item in xSource)
                                            {
                                                foreach (var xData in xSelectSource)
                                                {
                                                    if (item.ProductCodeId == xData.ProductCodeId)
                                                    {
                                                        item.Qty = xData.Qty;
                                                        item.CostPrice = xData.CostPrice;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An empty grid simply takes every imported line.
                                        xSource.addRange(xSelectSource);
                                    }

                                    // Links the order to the imported inventory order, which
                                    // RowCountChanged clears again when the grid empties.
                                    _Order.Order.InventoryOrderId = selectInfo.Id;
                                }

                                // Once an inventory order is linked and rows exist, import is
                                // turned off.
                                bitImport.Enabled = xDepartment.Id > 0 && (_Order.Order.InventoryOrderId <= 0 || !(gridView1.RowCount > 0));
                            }
                        }
                    }
                }
            }
            catch (ObjectDisposedException) { }
            catch (Exception e1) { if (Helper.PellelorExceptionHelper.HandleException(e1, Enums.PellelorExceptionType.Throw)) { throw; } }
        }
        #endregion

        #region 保存草稿
        /// <summary>
        /// 保存草稿
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves as a draft; Save adds a tile for a new draft.
            Save(Enums.PellelorOrderAction.Draft, "是否确定将当前单据存为草稿?");
        }
        #endregion

        #region 制单
        /// <summary>
        /// 制单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Finalizes the order; Save removes the draft tile when a draft was finalized.
            Save(Enums.PellelorOrderAction.Made, "单据制单后数据将无法修改，是否确定制单?");
        }
        #endregion

        #region Tile控件
        /// <summary>
        /// 创建数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pellelorTileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            // Supplies the draft list for the tiles; a failed query shows the message and cancels
            // tile creation.
            PellelorResponse response = new Db.Data.ScrapOrder().QueryDraftList();
            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Asterisk);
                e.Cancel = true;
                return;
            }

            e.DataSource = response.Value.deserializeObject<List<AdjustPriceOrderDraft>>();
        }

        /// <summary>
        /// 创建TileItem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pellelorTileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            // Maps one draft to a tile: its Id for later opening, date top left, code bottom right
            // and department centred; Date.Value requires a date on every draft.
            AdjustPriceOrderDraft xDraft = e.Value as AdjustPriceOrderDraft;
            if (xDraft != null)
            {
                e.OrderId = xDraft.Id;
                e.TopLeftText = xDraft.Date.Value.ToString("yyyy-MM-dd");
                e.BottomRightText = xDraft.Code;
                e.CenterText = xDraft.Department;
            }
        }
        #endregion

        #region 删除行
        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any pending edit before the focused row is checked and removed.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            //数据检查
            if (gridView1.FocusedRowHandle < 0)
            {
                this.ShowMessage("请选择要删除的数据行!", MessageBoxIcon.Asterisk);
                return;
            }

            if (!this.ShowQuestionMessage("数据删除后将无法恢复，是否继续删除?")) { return; }

            // Deleting from the grid removes the line from the bound list, which triggers
            // RowCountChanged.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }
        #endregion

        #region 新建
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks for confirmation only when there are lines or a loaded saved order to lose.
            if (gridView1.RowCount > 0 || _Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("新建单据将造成未保存数据丢失，是否继续执行新建操作?"))
                {
                    return;
                }
            }

            SetDefault();
            GetCode();
        }
        #endregion

        #region 打开草稿单
        /// <summary>
        /// Item点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pellelorTileControl1_OnItemClick(object sender, TileItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            var xItem = sender as PellelorTileItem;

            // Clicking the tile of the order already open does nothing.
            if (_Order.Order.Id == xItem.OrderId)
            {
                return;
            }

            var xSource = gridControl1.DataSource as BindingList<ScrapOrderListInfo>;

            if (xSource != null && xSource.Any())
            {
                if (!this.ShowQuestionMessage("打开当前单据将造成未保存数据丢失，是否继续打开?"))
                {
                    return;
                }
            }

            // Loads the draft from the server; a failure also removes its tile so the stale entry
            // disappears.
            PellelorResponse xResponse = new Db.Data.ScrapOrder().OpenDraftOrder(xItem.OrderId);
            if (!xResponse.Succeed)
            {
                xResponse.showMessage(MessageBoxIcon.Asterisk);
                pellelorTileControl1.DeleteItem(xItem.OrderId);
                return;
            }

            var xOrderList = xResponse.Value.deserializeObject<OrderAndList<ScrapOrderInfo, ScrapOrderListInfo>>();
            if (xOrderList != null)
            {
                var xOrder = xOrderList.Order;
                var xOrderInfo = xOrderList.OrderList;
                // A draft is usable only with a header and at least one line; otherwise it is
                // treated as already handled and its tile is removed.
                if (xOrder != null && xOrderInfo != null && xOrderInfo.Any())
                {
                    // Resets the page first so the draft's header is copied into a fresh _Order.
                    SetDefault();
                    xOrder.copyTo(_Order.Order);

                    //赋值页面内容
                    DepotId.Value = new DepartmentSelectInfo { Id = xOrder.DepartmentId, Department = xOrder.Department };
                    // Setting Value in code does not run the handler here, so it is called
                    // directly to set the Add, Import and depot editor states.
                    DepotId_OnIdChanged(DepotId, new ButtonEditIdChangedEventArgs { Value = DepotId.Value });
                    DepotId.Text = xOrder.Department;
                    AgentId.Text = xOrder.Agent;
                    Remark.Text = xOrder.Remark;

                    // Keeps the loaded lines so Save can give matching products their existing
                    // line Ids.
                    _Order.OldOrderList = xOrderInfo.castTo<ScrapOrderList>();

                    // xSource was taken before SetDefault, so this empties the list that was shown
                    // before the draft was opened.
                    xSource?.Clear();
                    gridControl1.DataSource = new BindingList<ScrapOrderListInfo>(xOrderInfo);
                }
                else
                {
                    this.ShowMessage("该单据已经被他人处理！", MessageBoxIcon.Asterisk);
                    pellelorTileControl1.DeleteItem(xItem.OrderId);
                }
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            //判断当前页面是否存在数据
            var xSource = gridControl1.DataSource as BindingList<ScrapOrderListInfo>;
            if (xSource != null && xSource.Any())
            {
                // Report settings for scrap orders: template path, title, page size, margins and
                // copies.
                var xPath = Com.Setting.ReportPath.ScrapOrder;

                // Builds the report data from the header controls and the current grid lines;
                // Date.Value requires an order date.
                var xReport = new TorsaZo.Input.ScrapOrder
                {
                    OrderInfo = new TorsaZo.Data.ScrapOrderInfo
                    {
                        Agent = AgentId.Text,
                        Code = _Order.Order.Code,
                        Company = xPath.Title,
                        Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                        Department = DepotId.Text,
                        Remark = Remark.Text,
                        CompanyImage = Com.User.MerchantLogo
                    },
                    SourceList = xSource.castTo<TorsaZo.Data.ScrapOrderProductInfo>()
                };

                var xPath1 = xPath.Path;
                // Without a template file the grid itself is printed to the service printer
                // instead.
                if (!File.Exists(xPath1))
                {
                    PrintGrid(gridView1, "报损单列表", Com.Setting.Printer.ServicePrinter);
                    return;
                }

                try
                {
                    XtraReport xDoc = XtraReport.FromFile(xPath1, true);
                    xDoc.DataSource = xReport;
                    xDoc.PrinterName = Com.Setting.Printer.ServicePrinter;
                    // Page size and margins come from the report settings, used with a custom
                    // paper kind.
                    xDoc.PageSize = new Size(xPath.Width, xPath.Height);
                    xDoc.Margins = new Margins(xPath.Left, xPath.Right, xPath.Top, xPath.Bottom);

                    new PellelorPrintHelper().PrintPreview(xDoc, PaperKind.Custom, xPath.PrintCopies);
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 删除单据
        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();

            // Only an order already stored on the server (positive Id) is deleted there; an
            // unsaved order is just cleared below.
            if (_Order.Order.Id > 0)
            {
                if (!this.ShowQuestionMessage("单据删除后将无法恢复，是否确定需要删除?")) { return; }

                DeleteOrder input = new DeleteOrder();
                // The delete request gets the order's fields through copyTo.
                _Order.Order.copyTo(input);

                PellelorResponse response = new Db.Data.ScrapOrder().DeleteOrder(input);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                    return;
                }

                // The deleted order's tile is removed, since a deleted draft can no longer be
                // opened.
                pellelorTileControl1.DeleteItem(_Order.Order.Id);
                SetDefault();
            }

            SetDefault();
            GetCode();
        }
        #endregion

        #region 输出Excel/Pdf

        /// <summary>
        /// 输出Excel/Pdf
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid rows, titled with the user's company name, as an Excel file through
            // the base page; the Pdf handler below does the same with Pdf.
            base.ExpExportGrid(gridView1, Com.User.Company, "报损列表", Enums.PellelorExportExt.Xls);
        }

        /// <summary>
        /// 输出Pdf/Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.ExpExportGrid(gridView1, Com.User.Company, "报损列表", Enums.PellelorExportExt.Pdf);
        }

        #endregion

        #region IOpenOrder
        /// <summary>
        /// 打开历史单据并接收单据数据源
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <returns></returns>
        public bool OnCreateDataSource(object sourceValue)
        {
            // Loads an existing order passed in as serialized data, for viewing.
            var xOrder = sourceValue.deserializeObject<OrderAndList<ScrapOrderInfo, ScrapOrderListInfo>>();


            // Loads only when the header and at least one line are present; otherwise returns
            // false and leaves the page unchanged.
            if (xOrder != null && xOrder.Order != null && xOrder.OrderList != null && xOrder.OrderList.Any())
            {
                // SetDefault creates _Order, which the parameterized constructor leaves null.
                SetDefault();
                xOrder.Order.copyTo(_Order.Order);
                DepotId.Text = xOrder.Order.Department;
                AgentId.Text = xOrder.Order.Agent;
                gridControl1.DataSource = new BindingList<ScrapOrderListInfo>(xOrder.OrderList);

                // Print is enabled here directly, because that constructor detaches the row-count
                // handler that otherwise sets it.
                bitPrint.Enabled = gridView1.RowCount > 0 && Com.Limit.ScrapOrder.Print.AllowPrint;

                return true;
            }

            return false;
        }

        #endregion
    }
}
