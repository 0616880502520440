/*
 * Edits one wholesale return order at a time: the order header is held in _Order and bound to the
 * header editors, while the product rows live in a BindingList<TradeReturnOrderListInfo> that is
 * the grid's data source. Rows arrive by scanning a product code, by opening a draft from the tile
 * list on the right, or read-only through OnCreateDataSource. Every edit to rows, quantities,
 * prices or the discount runs CalAmount, which writes the totals back into _Order.Order and the
 * payable field. Save validates the header and rows, sends _Order to the server as a draft or as a
 * completed return, updates the draft tiles, then resets the page with SetDefault and fetches a
 * fresh order number with GetCode. A loaded online order differs throughout: its stored quantities
 * become an upper limit (OrderQty), and quantities can only be scanned or typed up to that limit.
 */
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Limit;
using DevExpress.Data;
using DevExpress.Printing.ExportHelpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Pellelor.Business.Depot
{
    /// <summary>
    /// 批发退货单
    /// </summary>
    public partial class TradeReturnOrderPage : Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        #region 变量
        /// <summary>
        /// 单据
        /// </summary>
        private CreateUpdateTradeReturnOrder _Order;
        /// <summary>
        /// 结算单据
        /// </summary>
        private List<BusinessListInfo> _BusinessList;
        /// <summary>
        /// 是否订单
        /// </summary>
        private bool _IsOnline;
        /// <summary>
        /// Tells the host page whether leaving would lose work: true once the order has a server id
        /// or the grid holds any row; the null-conditional chain keeps this false rather than
        /// throwing while _Order is still null.
        /// </summary>
        bool IDataPage.HasData
        {
            get
            {
                return (_Order?.Order?.Id > 0) || (gridView1.RowCount > 0);
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TradeReturnOrderPage()
        {
            // The designer must run first, because every call below uses controls it creates.
            InitializeComponent();
            // Each picker gets its key field and display field; Freightage has no display field,
            // and its text is built in Freightage_OnValueChanged instead.
            DownDealerId.SetField("Id", "CompanyShort");
            DepotId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            SubjectId.SetField("Id", "Subject");
            Freightage.SetField("Id", string.Empty);
            Preferential.SetStyle(PellelorTextDisplay.Float2);
            PayableAmount.SetStyle(PellelorTextDisplay.Float2);
            Amount.SetStyle(PellelorTextDisplay.Float2);
            Payment.SetStyle(PellelorTextDisplay.Float2);
            Remark.SetStyle(PellelorTextDisplay.Text30);
            ProductCode.SetStyle(PellelorTextDisplay.Code);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.DateTime);
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            // Loads the draft tiles through TileControl1_OnCreateDb; the editable constructor is
            // the only one that does this.
            TileControl1.CreateDb();
            CreateColumns();
            // SetDefault creates _Order and the empty row list; GetCode then fills the order
            // number in the background.
            SetDefault();
            GetCode();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="createDefalut">是否创建缺省值</param>
        public TradeReturnOrderPage(bool createDefalut)
        {
            // This constructor builds a view-only page: it skips the draft tiles, SetDefault and
            // GetCode, so _Order stays null until OnCreateDataSource supplies an order.
            InitializeComponent();
            DownDealerId.SetField("Id", "CompanyShort");
            DepotId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            SubjectId.SetField("Id", "Subject");
            Freightage.SetField("Id", string.Empty);
            Preferential.SetStyle(PellelorTextDisplay.Float2);
            PayableAmount.SetStyle(PellelorTextDisplay.Float2);
            Amount.SetStyle(PellelorTextDisplay.Float2);
            Payment.SetStyle(PellelorTextDisplay.Float2);
            Remark.SetStyle(PellelorTextDisplay.Text30);
            ProductCode.SetStyle(PellelorTextDisplay.Code);
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.DateTime);
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            CreateColumns();
            // Without the row-count handler the toolbar buttons keep the disabled state the
            // designer gave them, even after rows are loaded.
            gridView1.RowCountChanged-= gridView1_RowCountChanged;
            gridView1.OptionsBehavior.Editable = false;
        }
        #endregion

        #region 重载函数
        #endregion

        #region 自定义函数
        /// <summary>
        /// Builds the grid columns for the return-order form type and attaches numeric editors; the
        /// column set is cached in base.Columns so later builds reuse it instead of creating a new
        /// one.
        /// </summary>
        private void CreateColumns()
        {
            if (base.Columns != null)
                gridView1.CreateColumns(base.Columns);
            else
                base.Columns = gridView1.CreateColumns(PellelorFormType.TradeReturnOrder);
            
            // Price, TradePrice, TradeAgio and Qty are indexed directly and must exist in the
            // column set; Amount is looked up first because it may be missing.
            gridView1.Columns["Price"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            gridView1.Columns["TradePrice"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            gridView1.Columns["TradeAgio"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Agio);
            if (gridView1.Columns.ToList().Find(x => x.FieldName == "Amount") != null)
                gridView1.Columns["Amount"].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
          
            var qty = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Number);
            // A six-character limit caps a typed quantity at 999999.
            qty.MaxLength = 6;
            gridView1.Columns["Qty"].ColumnEdit = qty;
        }
        /// <summary>
        /// 获取单据编号
        /// </summary>
        private void GetCode()
        {
            // Asks the server for the next order number off the UI thread; on failure it shows the
            // message and leaves Code unchanged.
            Task.Run(async () =>
            {
                var result = await new DbCommon().QueryOrderCode(PellelorOrderType.TradeReturnOrder);
                if (!result.Succeed) { result.showMessage(this); return; }
                while (!IsHandleCreated) ;
                // The number is written through Invoke because controls may only be touched on the
                // UI thread, and Invoke needs the window handle that the wait above ensures
                // exists.
                Invoke(new Action(() =>
                {
                    // Code is bound to the order's Code property in Binding, so the fetched number
                    // also lands in _Order.Order.
                    Code.EditValue = result.Value;
                }));
            });
        }
        /// <summary>
        /// 设置缺省值
        /// </summary>
        private void SetDefault()
        {
            // A fresh order object replaces the old one, so every binding and total from now on
            // refers to this instance; its date starts at Com.Date.
            _Order = new CreateUpdateTradeReturnOrder()
            {
                Order = { Date = Com.Date }
            };
            _IsOnline = false;
            (gridControl1.DataSource as BindingList<TradeReturnOrderListInfo>)?.Clear();
            // The old list is cleared before it is replaced, so anything still holding it also
            // sees it empty; the new list becomes the target of scans and CalAmount.
            gridControl1.DataSource = new BindingList<TradeReturnOrderListInfo>();
            // OrderQty only makes sense for online orders, which TileControl1_OnItemClick shows
            // again when needed.
            gridView1.Columns["OrderQty"].Visible = false;
            layoutControl1.setDefault();
            barManager1.setDefault();
            _BusinessList = null;
            this.DownDealerId.Focus();
            // Bindings must be created after the new _Order exists, since each one targets its
            // Order object.
            Binding();
            // A fresh order has no id, so it is editable; an order with an id is editable only
            // with the edit permission.
            if(_Order.Order.Id > 0)
            {
                gridView1.OptionsBehavior.Editable = Com.Limit.TradeReturnOrder.Edit.Edited;
            }
            else
            {
                gridView1.OptionsBehavior.Editable = true;
            }
            // Rounding off the cents is available only to users whose return-order limits allow
            // it.
            Round.Enabled = Com.Limit.TradeReturnOrder.AllowIgnore;
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void Binding()
        {
            // The same pattern is used for each header field below: writes go to _Order.Order on
            // every property change, not on validation, so a save reads current values even while
            // the cursor stays in an editor.
            Code.DataBindings.Add(nameof(Code.EditValue), _Order.Order, nameof(_Order.Order.Code), false, DataSourceUpdateMode.OnPropertyChanged);
            // Date, Amount, Preferential and Payment enable formatting so that typed text is
            // converted to the DateTime and decimal properties; the id pickers bind their Id
            // property as is.
            Date.DataBindings.Add(nameof(Date.EditValue), _Order.Order, nameof(_Order.Order.Date), true, DataSourceUpdateMode.OnPropertyChanged);
            DownDealerId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.DownDealerId), false, DataSourceUpdateMode.OnPropertyChanged);
            DepotId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.DepartmentId), false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.AgentId), false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, nameof(_Order.Order.Remark), false, DataSourceUpdateMode.OnPropertyChanged);
            Amount.DataBindings.Add(nameof(Amount.EditValue), _Order.Order, nameof(_Order.Order.Amount), true, DataSourceUpdateMode.OnPropertyChanged);
            Preferential.DataBindings.Add(nameof(Preferential.EditValue), _Order.Order, nameof(_Order.Order.Preferential), true, DataSourceUpdateMode.OnPropertyChanged);
            SubjectId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.SubjectId), false, DataSourceUpdateMode.OnPropertyChanged);
            Payment.DataBindings.Add(nameof(Payment.EditValue), _Order.Order, nameof(_Order.Order.Payment), true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion
        #region 窗体
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on the dealer, because a dealer and a depot are needed before products
            // can be scanned.
            DownDealerId.Focus();
        }
        /// <summary>
        /// Drives the dealer picker in two modes: CreateForm opens the full selection dialog, and
        /// QueryInfo searches dealers by the typed text.
        /// </summary>
        private void DownDealerId_OnCreateFrom(object sender, PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectOrgan("选择分销商", PellelorOrganType.DownDealer);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // A failed query cancels the lookup so the picker keeps no half-resolved value.
                var result = new DbCommon().QueryOrganLike(e.Text, PellelorOrganType.DownDealer, true);
                if (!result.Succeed)
                {
                    result.showMessage();
                    e.Cancel = true;
                    return;
                }

                var orgInfo = result.Value.deserializeObject<List<OrganInfo>>();
                // No match cancels; exactly one match is taken directly as the value; several
                // matches open the dialog preloaded with just those results.
                if (orgInfo != null && orgInfo.Any())
                {
                    if (orgInfo.Count() > 1)
                        e.Form = new SelectOrgan("选择分销商", PellelorOrganType.DownDealer, orgInfo);
                    else
                        e.Value = orgInfo.First();
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Depot picker, following the same rules as the dealer picker: dialog on CreateForm; on
        /// QueryInfo, no match cancels, one match is used and several open a filtered dialog.
        /// </summary>
        private void DepotId_OnCreateFrom(object sender, PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("仓库选择", PellelorDepartmentType.Depot, null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var result = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!result.Succeed)
                {
                    result.showMessage();
                    e.Cancel = true;
                    return;
                }

                var orgInfo = result.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (orgInfo != null && orgInfo.Any())
                {
                    if (orgInfo.Count() > 1)
                        e.Form = new SelectDepartment("仓库选择", PellelorDepartmentType.Depot, orgInfo);
                    else
                        e.Value = orgInfo.First();
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Agent picker, limited to users of depot departments, with the same zero, one or many
        /// rules as the other pickers.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot, null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var result = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Depot, true);
                if (!result.Succeed)
                {
                    result.showMessage();
                    e.Cancel = true;
                    return;
                }

                var orgInfo = result.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (orgInfo != null && orgInfo.Any())
                {
                    if (orgInfo.Count() > 1)
                        e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot, orgInfo);
                    else
                        e.Value = orgInfo.First();
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Refund-method picker over accounting subjects; it also uses the zero, one or many rules,
        /// and Save requires it only when a payment amount is entered.
        /// </summary>
        private void SubjectId_OnCreateFrom(object sender, PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectSubject("选择科目", PellelorSubjectType.中国人民建设银行100202, null);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var result = new DbCommon().QuerySubjectLike(e.Text, PellelorSubject.GetSubject(PellelorSubjectType.中国人民建设银行100202), true);
                if (!result.Succeed)
                {
                    result.showMessage();
                    e.Cancel = true;
                    return;
                }

                var orgInfo = result.Value.deserializeObject<List<SubjectSelectInfo>>();
                if (orgInfo != null && orgInfo.Any())
                {
                    if (orgInfo.Count() > 1)
                        e.Form = new SelectSubject("选择科目", orgInfo, PellelorSubjectType.中国人民建设银行100202,null);
                    else
                        e.Value = orgInfo.First();
                }
                else
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Handles a scan: Enter with a non-blank code adds or increments one row, with different
        /// sources for normal and online orders.
        /// </summary>
        private void ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !string.IsNullOrWhiteSpace(ProductCode.Text))
            {
                var orgInfo = DownDealerId.Value as OrganInfo;
                var depotInfo = DepotId.Value as DepartmentSelectInfo;
                // Without a dealer and a depot the scan is rejected and cleared, because the
                // product query below is keyed by the dealer.
                if (orgInfo == null || depotInfo == null)
                {
                    ShowMessage("请选择分销商和仓库!", MessageBoxIcon.Asterisk); ProductCode.Text = ""; return;
                }
                var data = gridControl1.DataSource as BindingList<TradeReturnOrderListInfo>;
                // Normal orders look the code up on the server for this dealer; online orders
                // instead match only rows already loaded from the order.
                if (!_IsOnline)
                {
                    var result = new Db.Data.TradeReturnOrder().QueryProduct(ProductCode.Text, orgInfo.Id, true);
                    if (!result.Succeed)
                    {
                        // A result whose SourceCode is "2010" plays the not-found sound, any other
                        // failure plays the failure sound, and the audio runs on its own thread so
                        // the UI does not wait for it.
                        new Thread(Speck).Start(result.SourceCode == "2010" ? AudioType.NotFind : AudioType.Failed);
                        result.showMessage();ProductCode.Text = "";ProductCode.Focus(); return;
                    }

                    var product = new TradeReturnOrderListInfo();

                    var orderProducts = result.Value.deserializeObject<List<TradeReturnOrderListInfo>>();
                    if (orderProducts != null && orderProducts.Any())
                    {
                        // Several products can share one code; the user picks one, and cancelling
                        // clears the scan without changing the rows.
                        if (orderProducts.Count() > 1)
                        {
                            new Thread(Speck).Start(AudioType.ProductRepeat);
                            try
                            {
                                using (ChooseProduct<TradeReturnOrderListInfo> from = new ChooseProduct<TradeReturnOrderListInfo>(orderProducts))
                                {
                                    if (from.ShowDialog() == DialogResult.OK) product = from.Value as TradeReturnOrderListInfo;
                                    else
                                    {

                                        new Thread(Speck).Start(AudioType.Cancel);
                                        orderProducts = null; ProductCode.Text = ""; return;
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
                        else
                            product = orderProducts.First();

                        // Rows are merged by ProductCodeId: scanning an existing product adds 1 to
                        // its Qty, and a new product enters with Qty 1. A product whose
                        // ProductCodeId is not positive is never added, though the totals are
                        // still recalculated.
                        if (data != null && product.ProductCodeId > 0) //单据中是否已经存在此商品
                        {
                            if (data.Any())
                            {
                                var item = data.ToList().Find(y => product.ProductCodeId == y.ProductCodeId);
                                if (item != null)
                                {
                                    item.Qty += 1; ProductCode.Text = "";
                                    CalAmount();
                                    return;
                                }
                                else
                                {
                                    product.Qty = 1;
                                    data.Add(product);
                                }
                            }
                            else
                            {
                                product.Qty = 1;
                                data.Add(product);
                            }
                        }
                        CalAmount();
                    }
                }
                else
                {
                    // Online orders match the scanned text against the ProductCode of existing
                    // rows only, so no new product can be added to them.
                    var orderProducts = from x in data.ToList() where x.ProductCode == ProductCode.Text select x;
                    var product = new TradeReturnOrderListInfo();
                    if(orderProducts != null && orderProducts.Any())
                    {
                        if (orderProducts.ToList().Count() > 1)
                        {
                            new Thread(Speck).Start(AudioType.ProductRepeat);
                            try
                            {
                                using (ChooseProduct<TradeReturnOrderListInfo> from = new ChooseProduct<TradeReturnOrderListInfo>(orderProducts.ToList()))
                                {
                                    if (from.ShowDialog() == DialogResult.OK) product = from.Value as TradeReturnOrderListInfo;
                                    else
                                    {

                                        new Thread(Speck).Start(AudioType.Cancel);ProductCode.Text = ""; return;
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
                        else product = orderProducts.First();
                        // Qty climbs toward OrderQty and stops there: with OrderQty 3 the fourth
                        // scan of that product is silently ignored and plays no success sound.
                        if (product.OrderQty > product.Qty)
                        {
                            product.Qty += 1;
                            CalAmount();
                            new Thread(Speck).Start(AudioType.Succeed);
                        }
                    }
                    else
                    {
                        // An unmatched online scan returns before the clearing step at the end, so
                        // the scanned text stays in the box.
                        new Thread(Speck).Start(AudioType.NotFind); ShowMessage("商品不存在!", MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // Clearing and refocusing readies the field for the next scan.
                ProductCode.Text = ""; ProductCode.Focus();
            }
        }
        /// <summary>
        /// Recomputes the header totals from the rows: the sum of row Amount and Qty go into the
        /// order, and PayableAmount becomes that amount minus the current discount.
        /// </summary>
        private void CalAmount()
        {
            var products = gridControl1.DataSource as BindingList<TradeReturnOrderListInfo>;
            if (products != null && products.Any())
            {
                var amount = products.ToList().Sum(x => x.Amount);
                _Order.Order.Amount = amount;
                _Order.Order.Qty = products.ToList().Sum(x => x.Qty);
                // The discount editor's value is unboxed straight to decimal here, so it must
                // already hold a decimal when rows exist.
                PayableAmount.EditValue = amount - (decimal)Preferential.EditValue;
                // With rounding on, the discount becomes the cents part of the amount: 123.45
                // formats as "123.45", the part after the dot is "45", and "0.45" gives a discount
                // of 0.45.
                if(Round.Checked)
                    _Order.Order.Preferential = Convert.ToDecimal("0." + _Order.Order.Amount.ToString("0.00").Split(".".ToCharArray())[1].ToString());
            }
            else
            {
                // An empty or missing list zeroes every total and the discount.
                _Order.Order.Amount = 0;
                _Order.Order.Qty = 0;
                PayableAmount.EditValue = 0;
                _Order.Order.Preferential = 0m;
            }
        }
        /// <summary>
        /// Re-evaluates the toolbar whenever the row count changes: with no rows everything is off,
        /// and otherwise each button follows its permission.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bitSave.Enabled = gridView1.RowCount > 0 ? Com.Limit.TradeReturnOrder.Edit.Created : false;
            bitDelete.Enabled = gridView1.RowCount > 0 ? Com.Limit.TradeReturnOrder.Edit.Deleted : false;
            // Online orders never allow deleting rows, because their row set comes from the order.
            bitDeleteRow.Enabled = gridView1.RowCount > 0 && !_IsOnline;
            bitUpdatePrice.Enabled = gridView1.RowCount > 0;
            bitRefund.Enabled = gridView1.RowCount > 0 ? Com.Limit.TradeReturnOrder.Edit.Made : false;
            bitPrint.Enabled = gridView1.RowCount > 0 && Com.Limit.TradeReturnOrder.Print.AllowPrint;
            meuExcel.Enabled = gridView1.RowCount > 0 && Com.Limit.TradeReturnOrder.Print.AllowExport;
            meuPdf.Enabled = gridView1.RowCount > 0 && Com.Limit.TradeReturnOrder.Print.AllowExport;
            bitEditPrice.Enabled = gridView1.RowCount > 0;
        }

        /// <summary>
        /// Picking a dealer locks the dealer editor and enables balance lookup (when permitted) and
        /// adding products, so the dealer cannot change while rows may depend on it.
        /// </summary>
        private void DownDealerId_OnValueChanged(object sender, PellelorEventArgs.ButtonEditValueChangedEventArgs e)
        {
            var result = DownDealerId.Value as OrganInfo;
            bitBalance.Enabled = result != null && Com.Limit.TradeReturnOrder.ShowDealerBalance;
            DownDealerId.Enabled = (result == null);
            bitAddProduct.Enabled = result != null;
        }

        /// <summary>
        /// Supplies the draft list for the tile panel; on failure the panel gets no data source and
        /// the error is shown.
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, PellelorEventArgs.TileCreateDbEventArgs e)
        {
            var result = new Db.Data.TradeReturnOrder().QueryDraftList(true);
            if (!result.Succeed)
            {
                result.showMessage(this);
                return;
            }
            e.DataSource = result.Value.deserializeObject<List<TradeReturnOrderDraft>>();
        }
        private void TileControl1_OnCreateTileItem(object sender, PellelorEventArgs.TileItemCreateEventArgs e)
        {
            // Maps one draft to a tile: date at the top left, company in the centre, order code at
            // the bottom right; online drafts get a tinted background. Value.Date must be set,
            // since it is read through .Value.
            if (e.Value is TradeReturnOrderDraft value)
            {
                e.OrderId = value.Id;
                e.TopLeftText = value.Date.Value.ToString("yyyy-MM-dd");
                e.CenterText = value.Company;
                e.BottomRightText = value.Code;
                if (value.IsOnline) e.BackColor = Color.FromArgb(255, 224, 192);
            }
        }
        /// <summary>
        /// Opens a draft from its tile, replacing the current order after confirmation when rows
        /// exist.
        /// </summary>
        private void TileControl1_OnItemClick(object sender, PellelorEventArgs.TileItemClickEventArgs e)
        {
            // Pending cell edits are committed first, so the row check below sees real data.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var value = sender as PellelorTileItem;
            // Clicking the tile of the order already open does nothing.
            if (_Order.Order.Id == value.OrderId) return;
            var data = gridControl1.DataSource as BindingList<TradeReturnOrderListInfo>;
            if (data != null && data.Any() && !ShowQuestionMessage("打开单据将造成当前数据丢失，是否继续打开?")) return;
            var result = new Db.Data.TradeReturnOrder().OpenDraftOrder(value.OrderId, true);
            // A draft that cannot be opened has its tile removed, so the list no longer offers it.
            if (!result.Succeed) { result.showMessage();TileControl1.DeleteItem(value.OrderId); return; }
            var order = result.Value.deserializeObject<OrderAndListBusiness<TradeReturnOrderInfo, TradeReturnOrderListInfo, BusinessListInfo>>();
            if (order != null)
            {
                var orderInfo = order.Order;
                var orderLists = order.OrderList;
                var businessList = order.BusinessList;
                // A draft is usable only with a header and at least one row; anything else counts
                // as already processed elsewhere, and its tile is removed.
                if (orderInfo != null && orderLists != null && orderLists.Any())
                {
                    // The reset must come before the copy, because SetDefault creates the new
                    // _Order.Order that receives the draft's fields.
                    SetDefault();
                    orderInfo.copyTo(_Order.Order);
                    // This overrides the always-editable default that SetDefault applied, because
                    // the loaded order has an id.
                    gridView1.OptionsBehavior.Editable = Com.Limit.TradeReturnOrder.Edit.Edited;
                    _IsOnline = orderInfo.IsOnline;
                    DepotId.Text = orderInfo.Department;
                    DownDealerId.Text = orderInfo.DownDealer;
                    SubjectId.Text = orderInfo.Subject;
                    AgentId.Text = orderInfo.Agent;
                    // The pickers get both display text and a Value object built from the draft's
                    // id and name, so scans and Save can read them just as if they had been picked
                    // by hand.
                    DepotId.Value = new DepartmentSelectInfo() { Id = orderInfo.DepartmentId, Department = orderInfo.Department };
                    DownDealerId.Value = new OrganInfo() { Id = orderInfo.DownDealerId, CompanyShort = orderInfo.DownDealer };
                    // The dealer handler is called directly so the dealer lock and the balance and
                    // add-product buttons match the loaded dealer.
                    DownDealerId_OnValueChanged(DownDealerId, new PellelorEventArgs.ButtonEditValueChangedEventArgs() { Value = DownDealerId.Value });
                    // The loaded rows are kept as OldOrderList so Save can reuse their ids when
                    // rows are matched by ProductCodeId.
                    _Order.OldOrderList = orderLists.castTo<Db.Model.Db.TradeReturnOrderList>();
                    if (businessList != null && businessList.Any())
                    {
                        // Repeated settlement entries are removed before the list is shown in
                        // Freightage and copied into the order.
                        _BusinessList = businessList.Distinct().ToList();
                        Freightage_OnValueChanged(Freightage, new PellelorEventArgs.ButtonEditValueChangedEventArgs() { Value = _BusinessList });
                    }
                    // For online orders the stored quantity becomes the limit and the working
                    // quantity restarts at zero: a row stored with Qty 5 opens with OrderQty 5 and
                    // Qty 0.
                    if (_IsOnline)
                        orderLists.ForEach(x => {
                            x.OrderQty = x.Qty;
                            x.Qty = 0;
                        });
                    data?.Clear();
                    // OrderQty takes the position of the Qty column and is shown only for online
                    // orders.
                    gridView1.Columns["OrderQty"].VisibleIndex = gridView1.Columns["Qty"].VisibleIndex;
                    gridView1.Columns["OrderQty"].Visible = _IsOnline;
                    gridControl1.DataSource = new BindingList<TradeReturnOrderListInfo>(orderLists);
                    // Totals are recomputed from the loaded rows rather than taken from the draft
                    // header.
                    CalAmount();
                }
                else
                {
                    this.ShowMessage("该单据已经被他人处理!", MessageBoxIcon.Asterisk);
                    TileControl1.DeleteItem(value.OrderId);
                }
                order = null;
            }
        }


        /// <summary>
        /// Fetches the selected dealer's account balance from the server and shows it in a dialog;
        /// it does nothing if no dealer is selected.
        /// </summary>
        private void bitBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var org = DownDealerId.Value as OrganInfo;
            if (org != null)
            {
                var result = new DbCommon().QueryOrganBalance(org.Id, PellelorOrganType.DownDealer, true);
                if (!result.Succeed)
                {
                    result.showMessage();
                    return;
                }
                try
                {
                    using (ShowBalance from = new ShowBalance("账户余额", Convert.ToDecimal(result.Value)))
                    {
                        from.ShowDialog();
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
        }
        #endregion
        #region 菜单事件
        /// <summary>
        /// Starts a new order, asking first when a saved order or any rows would be discarded, then
        /// resets the page and fetches a new number.
        /// </summary>
        private void bitNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_Order.Order.Id > 0 || gridView1.RowCount > 0)
            {
                if (!ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否确定新建?")) return;
            }
            SetDefault();
            GetCode();
        }
        /// <summary>
        /// Removes the focused row after confirmation and recalculates; the edit in progress is
        /// committed first so that the focused row is current.
        /// </summary>
        private void bitDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var data = gridView1.DataSource as BindingList<TradeReturnOrderListInfo>;
            var value = gridView1.GetFocusedRow() as TradeReturnOrderListInfo;
            if (data == null || !data.Any() || value == null) return;
            if (!ShowQuestionMessage("数据删除后将无法恢复,是否确定需要继续删除?")) return;
            data.Remove(value);
            CalAmount();
        }
        /// <summary>
        /// Shared by the draft and return actions; action tells the server which kind of save this
        /// is, and message is the final confirmation shown to the user.
        /// </summary>
        private void Save(PellelorOrderAction action, string message)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            List<Control> controls = new List<Control>();
            controls.Add(DownDealerId);
            controls.Add(DepotId);
            controls.Add(AgentId);
            // Dealer, depot and agent are always required; the refund method becomes required only
            // once a nonzero payment is entered.
            if (_Order.Order.Payment != 0) controls.Add(SubjectId);
            if (!InvalidInput(controls)) return;
            // The opposite case is also rejected: a refund method with a zero payment.
            if (_Order.Order.SubjectId > 0 && _Order.Order.Payment == 0m) { ShowMessage("退货实付金额不能为零!", MessageBoxIcon.Asterisk); Payment.Focus(); return; }
            if (!_Order.Order.Date.HasValue) { ShowMessage("清选择单据日期!", MessageBoxIcon.Asterisk); return; }
            // A date other than Com.Date's day is allowed only after confirmation.
            if (_Order.Order.Date.Value.Date != Com.Date.Date && !ShowQuestionMessage("单据日期与今天日期不相等，是否确定使用该日期作为本单据日期？")) return;
            var data = gridControl1.DataSource as BindingList<TradeReturnOrderListInfo>;
            if (data == null) { ShowMessage("请添加单据内容!", MessageBoxIcon.Asterisk); return; }
            int qty; decimal amount;
            try
            {
                qty = data.ToList().Sum(x => x.Qty);
                // The total quantity must be positive; rows at zero are allowed as long as the
                // total is above zero.
                if (qty <= 0) { ShowMessage("当前单据退货总数量不允许为零!", MessageBoxIcon.Asterisk); return; }
                amount = data.ToList().Sum(x => x.Amount);
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Program))
                {
                    throw;
                }
                return;
            }
            
            if (!ShowQuestionMessage(message)) return;
            // The id is recorded before saving to tell a new draft from an existing order when the
            // tiles are updated afterwards.
            var oldId = _Order.Order.Id;
            // Only rows with a positive Qty are sent, so zero-quantity rows (such as unscanned
            // online lines) are dropped from the saved order.
            _Order.OrderList = data.Where(x => x.Qty > 0).ToList().castTo<Db.Model.Db.TradeReturnOrderList>();
            // For normal orders that were opened from a draft, each row keeps the id of the loaded
            // row with the same ProductCodeId, so the server can match it to the stored row.
            if (!_IsOnline && _Order.OldOrderList != null && _Order.OldOrderList.Any())
            {
                _Order.OrderList.ForEach(x => {
                    var item = _Order.OldOrderList.Find(a => a.ProductCodeId == x.ProductCodeId);
                    if (item != null)
                        x.Id = item.Id;
                });
            }
            _Order.Order.Amount = amount;
            _Order.Order.Qty = qty;
            _Order.Action = action;
            _Order.Order.Agent = AgentId.Text;
            // Balance is amount minus payment minus discount: 500 - 450 - 0.45 gives 49.55. A
            // negative result means more is refunded than is owed and needs confirmation.
            _Order.Order.Balance = _Order.Order.Amount - _Order.Order.Payment - _Order.Order.Preferential;
            if (_Order.Order.Balance < 0m && !ShowQuestionMessage("当前单据实退金额大于应退金额，是否继续当前操作?")) return;
            var result = new Db.Data.TradeReturnOrder().CreateUpdateOrder(_Order, true);
            if (!result.Succeed) 
            {
                // A Tips error reports a stock shortage; after confirmation the shortage list is
                // shown against the order rows.
                if (result.Code == PellelorWebError.Tips)//缺货
                {
                    if (!ShowQuestionMessage(result.Message)) return;
                    var outOfStockInfo = result.Value.deserializeObject<List<OutOfStockInfo>>();
                    if (outOfStockInfo != null)
                    {
                        try
                        {
                            // Joins order rows with shortage entries by ProductCodeId to list each
                            // affected product with its requested and missing quantities.
                            var arr = data.SelectMany(a => outOfStockInfo, (a, b) => new { a, b }).Where(a => a.a.ProductCodeId == a.b.ProductCodeId).Select(a => new { No = a.a.No, Band = a.a.Band, Commodity = a.a.Commodity, Specs = a.a.Specs, Model = a.a.Model, Qty = a.a.Qty, OutOfStockQty = a.b.OutOfStockQty, TradePrice = a.a.TradePrice, TradeAgio = a.a.TradeAgio });
                            using (var from = new QtyView("缺货信息", arr.ToList()))
                            {
                                if (from.ShowDialog() == DialogResult.OK)
                                {
                                    // Accepting the shortage cuts each row to what is available:
                                    // Qty 10 with OutOfStockQty 4 becomes 6. The save is not
                                    // retried, so the user must save again.
                                    foreach (var item in outOfStockInfo)
                                    {
                                        var productCode = data.ToList().Find(x => x.ProductCodeId == item.ProductCodeId);
                                        if (productCode != null)
                                            productCode.Qty = item.Qty - item.OutOfStockQty;
                                    }
                                    gridView1.RefreshData();
                                    CalAmount();
                                }
                                outOfStockInfo = null;
                            }
                        }
                        catch (Exception exs)
                        {
                            if (PellelorExceptionHelper.HandleException(exs))
                            {
                                throw;
                            }
                            return;
                        }                       
                    }
                }
                else
                    result.showMessage();
                return; 
            }
            // A first-time draft gets a new tile built from the id and code returned by the
            // server; completing an order that already had an id removes its draft tile.
            if (oldId <= 0 && action== PellelorOrderAction.Draft)
            {
                var kvs = result.Value.deserializeObject<Dictionary<string, string>>();
                TileControl1.AddItem(
                    new TradeReturnOrderDraft()
                    {
                        Id = Convert.ToInt64(kvs["id"]),
                        Code = kvs["code"],
                        Company = DownDealerId.Text,
                        Date = (DateTime)Date.EditValue,
                        IsOnline = _IsOnline
                    }
                );
            }
            else if(oldId > 0 && action == PellelorOrderAction.Made)
            {
                TileControl1.DeleteItem(oldId);
            }
            // After a successful save the page starts a blank order with a new number.
            SetDefault();
            GetCode();
        }
        private void bitSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.Draft, "是否确定将当前单据存为草稿?");
        }
        private void bitRefund_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save(PellelorOrderAction.Made, "当前单据执行退货后将无法修改，是否确定执行?");
        }

        /// <summary>
        /// Applies a cell edit to the focused row and recalculates: Price is rounded and Qty is
        /// clamped before they are written back.
        /// </summary>
        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var result = gridView1.GetRow(gridView1.FocusedRowHandle) as TradeReturnOrderListInfo;
            if (result != null && e.Value != null)
            {
                // An empty value returns without recalculating.
                if (e.Value.ToString() == "") return;
                if (gridView1.FocusedColumn.FieldName == "Price")
                {
                    // Prices are rounded to two places, with halves going away from zero: 12.345
                    // becomes 12.35.
                    result.Price = Decimal.Round((decimal)e.Value, 2, MidpointRounding.AwayFromZero);
                }
                if (gridView1.FocusedColumn.FieldName == "Qty")
                {
                    // For online orders a typed quantity above OrderQty is reduced to it: with
                    // OrderQty 3, typing 5 stores 3.
                    if (_IsOnline && Convert.ToInt32(e.Value) > result.OrderQty)
                    {
                        e.Value = result.OrderQty;
                    }
                    result.Qty = Convert.ToInt32(e.Value);
                }
                CalAmount();
            }
        }

        /// <summary>
        /// Refreshes return prices from the server for the product codes of the selected rows and
        /// the current dealer.
        /// </summary>
        private void bitUpdatePrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.GetSelectedRows().Count() <= 0)
            {
                this.ShowMessage("请选择商品行！", MessageBoxIcon.Asterisk);
                return;
            }
            List<long> pcId = new List<long>();
            // Collects the ProductCodeId of every selected row to send in one request.
            for (int i = 0; i < gridView1.GetSelectedRows().Count(); i++)
            {
                TradeReturnOrderListInfo temp = gridView1.GetRow(gridView1.GetSelectedRows()[i]) as TradeReturnOrderListInfo;
                pcId.Add(temp.ProductCodeId);
            }
            var products = gridControl1.DataSource as BindingList<TradeReturnOrderListInfo>;
            if (products == null || !products.Any()) return;
            var org = DownDealerId.Value as OrganInfo;
            if (org == null) return;
            GetTradeReturnPrcie model = new GetTradeReturnPrcie();
            model.DownDealerId = org.Id;
            model.ProductCodeId = pcId.ToArray();
            Web.PellelorResponse result = new Db.Data.TradeReturnOrder().GetReturnPrice(model,true);
            if (!result.Succeed)
            {
                result.showMessage(); return;
            }
            var priceInfo = result.Value.deserializeObject<List<ReturnPriceInfo>>();
            if (priceInfo != null && priceInfo.Any())
            {
                // Each returned price is applied to every row with that ProductCodeId, whether or
                // not that row is selected.
                foreach (var product in products)
                    foreach (var price in priceInfo)
                    {
                        if (product.ProductCodeId == price.ProductCodeId)
                        {
                            product.Price = price.ReturnPrice;
                        }
                    }
            }
            CalAmount();
        }
        /// <summary>
        /// After confirmation, deletes a saved order on the server and removes its tile; an unsaved
        /// order is only cleared. Either way the page resets with a new number.
        /// </summary>
        private void bitDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!ShowQuestionMessage("删除单据后将无法恢复，是否确定需要删除?")) return;
            if (_Order.Order.Id > 0)
            {
                // The delete request is filled from the order's header fields through copyTo.
                DeleteOrder model = new DeleteOrder();
                _Order.Order.copyTo(model);
                var result = new Db.Data.TradeReturnOrder().DeleteOrder(model, true);
                if (!result.Succeed)
                {
                    result.showMessage(); return;
                }
                TileControl1.DeleteItem(_Order.Order.Id);
            }
            SetDefault(); GetCode();
        }

        /// <summary>
        /// Freightage is read-only, so its button is the only input: it opens a settlement form
        /// seeded with the current settlement list.
        /// </summary>
        private void Freightage_OnCreateFrom(object sender, PellelorEventArgs.ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new Common.Settlement(PellelorOrganType.Logics,PellelorSubjectType.运费660102, _BusinessList);
            }
        }

        /// <summary>
        /// Stores a non-empty settlement list both locally and on the order, and appends
        /// "Company:Amount " for each entry to the Freightage text; an empty or wrong-typed value
        /// changes nothing.
        /// </summary>
        private void Freightage_OnValueChanged(object sender, PellelorEventArgs.ButtonEditValueChangedEventArgs e)
        {
            if (e.Value is List<BusinessListInfo> value && value.Any())
            {
                _BusinessList = new List<BusinessListInfo>(value);
                _Order.BusinessList = value.castTo<Db.Model.Input.BusinessList>();
                value.ForEach(x => Freightage.Text += x.Company + ":" + x.Amount + " ");
            }
        }

        /// <summary>
        /// Checking Round sets the discount to the cents of the absolute order amount and locks the
        /// discount field: an amount of -88.20 gives 0.20. Unchecking resets it to 0.00 and unlocks
        /// it.
        /// </summary>
        private void Round_CheckedChanged(object sender, EventArgs e)
        {
            Preferential.EditValue= Round.Checked ? Convert.ToDecimal("0." + Math.Abs(Convert.ToDecimal(Amount.EditValue)).ToString("0.00").Split(".".ToCharArray())[1].ToString()):0.00m;
            Preferential.ReadOnly = Round.Checked;
        }

        /// <summary>
        /// Keeps the discount within the user's limit and then recomputes the payable amount.
        /// </summary>
        private void Preferential_EditValueChanged(object sender, EventArgs e)
        {
            if (Preferential.EditValue != null && Preferential.EditValue.ToString() != ""&& PayableAmount.EditValue != null && PayableAmount.EditValue.ToString() != "")
            {
                var preferential = Math.Abs(Convert.ToDecimal(Preferential.EditValue));
                var payableAmount = Math.Abs(Convert.ToDecimal(PayableAmount.EditValue));
                // The limit is a percentage of the payable amount, 100 for the boss: with payable
                // 200 and a limit of 10, a 30 discount is cut to 20.
                var maxPercent = Com.User.IsBoss ? 100 : Com.Limit.TradeReturnOrder.MaxPreferentialPercent;
                if (preferential > payableAmount * maxPercent * 0.01m)
                {
                    Preferential.EditValue = payableAmount * maxPercent * 0.01m;
                }
                else if (Convert.ToDecimal(Preferential.EditValue) < 0.00m)
                    Preferential.EditValue = 0.00m;
            }

            // An empty discount (or amount, as the designer leaves it before the first clear) counts
            // as zero when the payable amount is recomputed.
            PayableAmount.EditValue = Convert.ToDecimal(Amount.EditValue.ToString() != "" ? Amount.EditValue : 0.0m) - Convert.ToDecimal(Preferential.EditValue.ToString() != "" ? Preferential.EditValue : 0.0m);
        }

        /// <summary>
        /// Prints the order through the configured report template, filled with header text from
        /// the editors and the rows with a positive Qty.
        /// </summary>
        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            var data = gridControl1.DataSource as BindingList<TradeReturnOrderListInfo>;
            if (data == null || !data.Any()) return;
            // Nothing is printed when all quantities are zero.
            if (data.ToList().Sum(x => x.Qty) <= 0) return;
            var pathItem = Com.Setting.ReportPath.TradeReturnOrder;
            var model = new TorsaZo.Input.TradeReturnOrder()
            {
                OrderInfo = new TorsaZo.Data.TradeReturnOrderInfo()
                {
                    Agent = AgentId.Text,
                    Amount = Amount.Text.getValue<decimal>(),
                    Code = _Order.Order.Code,
                    Company = pathItem.Title,
                    CompanyImage = Com.User.MerchantLogo,
                    Date = _Order.Order.Date.Value.ToString("yyyy/MM/dd"),
                    Department = DepotId.Text,
                    DownDealer = DownDealerId.Text,
                    Payment = Payment.Text.getValue<decimal>(),
                    Preferential = Preferential.Text.getValue<decimal>(),
                    Remark = Remark.Text,
                    Subject = SubjectId.Text
                },
                SourceList = data.Where(x => x.Qty > 0).ToList().castTo<TorsaZo.Data.TradeReturnProductInfo>()
            };
            var path = pathItem.Path;
            // With no template file on disk, the grid itself is printed to the service printer.
            if (!File.Exists(path))
            {
                base.PrintGrid(gridView1, "批发退货单列表", Com.Setting.Printer.ServicePrinter);
            }
            try
            {
                // The template gets the order model, the printer, a custom page size and margins
                // from the print settings, and then a preview with the configured number of
                // copies.
                XtraReport xr = XtraReport.FromFile(path, true);
                xr.DataSource = model;
                xr.PrinterName = Com.Setting.Printer.ServicePrinter;
                xr.PageSize = new Size(pathItem.Width,pathItem.Height);
                xr.Margins = new Margins(pathItem.Left, pathItem.Right, pathItem.Top, pathItem.Bottom);
                new PellelorPrintHelper().PrintPreview(xr, PaperKind.Custom, pathItem.PrintCopies);
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Exports the grid as a spreadsheet under the user's company name; the PDF handler below
        /// does the same in PDF format.
        /// </summary>
        private void meuExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.ExpExportGrid(gridView1, Limit.Com.User.Company, "批发退货列表", PellelorExportExt.Xls);
        }

        private void meuPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.ExpExportGrid(gridView1, Limit.Com.User.Company, "批发退货列表", PellelorExportExt.Pdf);
        }

        /// <summary>
        /// Lets the user type a new return price for the focused row, starting from its current
        /// price; the value is written only when the dialog returns OK with a value.
        /// </summary>
        private void bitEditPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                var result = gridView1.GetFocusedRow() as TradeReturnOrderListInfo;
                if (result != null)
                {
                    using (EditPriceOrAgio from = new EditPriceOrAgio("编辑退货单价", result.Price))
                    {
                        if (from.ShowDialog() == DialogResult.OK && from.Value != null)
                        {
                            decimal price = (from.Value as object).getValue<decimal>();
                            result.Price = price;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the add-product dialog for the selected dealer, and does nothing when no dealer is
        /// selected.
        /// </summary>
        private void bitAddProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var org = DownDealerId.Value as OrganInfo;
            if (org != null)
            {
                try
                {
                    using (AddProduct<DepotQtyListInfo> from = new AddProduct<DepotQtyListInfo>(org.Id))
                    {
                        from.ShowDialog();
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
        }

        /// <summary>
        /// The print button also follows the Qty footer sum when it is drawn, so rows whose
        /// quantities are all zero keep printing disabled even though the grid has rows.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.SummaryItem.SummaryType == SummaryItemType.Sum && e.Column.FieldName.ToLower().Equals("qty"))
            {
                bitPrint.Enabled = (e.Column.SummaryItem.SummaryValue).getValue<int>() > 0 && Com.Limit.TradeReturnOrder.Print.AllowPrint;
            }
        }

        /// <summary>
        /// Shows an existing order read-only from serialized data: it resets the page, disables
        /// rounding and cell editing, copies the header, sets the picker texts and loads the rows.
        /// It returns true only when there is a header and at least one row, and false otherwise,
        /// leaving the page unchanged.
        /// </summary>
        public bool OnCreateDataSource(object sourceValue)
        {
            var value = sourceValue.deserializeObject<OrderAndList<TradeReturnOrderInfo, TradeReturnOrderListInfo>>();
            if (value != null && value.Order != null && value.OrderList != null && value.OrderList.Any())
            {
                SetDefault();
                Round.Enabled = false;
                gridView1.OptionsBehavior.Editable = false;
                value.Order.copyTo(_Order.Order);
                DepotId.Text = value.Order.Department;
                DownDealerId.Text = value.Order.DownDealer;
                SubjectId.Text = value.Order.Subject;
                AgentId.Text = value.Order.Agent;
                Freightage.Text = value.Order.Business;
                // Unlike an opened draft, this path keeps stored quantities as they are and sets
                // no picker Value objects, because nothing can be edited here.
                gridControl1.DataSource = new BindingList<TradeReturnOrderListInfo>(value.OrderList);
                CalAmount();
                return true;
            }
            return false;
        }
    }
}
