/*
 * Implements a WinForms tab page for entering a purchase-sell order: a header of bound editors and
 * a product grid backed by a BindingList. The constructor wires the editors, builds the grid
 * columns, resets the page through SetDefault and then fetches a new order code in the background.
 * SetDefault creates a fresh _Order, and Binding ties each header editor to a property of
 * _Order.Order, so edits land in that object as they are typed. Entering a product code in the No
 * column and pressing Enter runs No_KeyDown. It queries products for the selected supplier, lets
 * the user pick or create one, copies it into the focused row and moves on to quantity entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pellelor.Business.Common;
using Pellelor.Business.Supplier.PuchaseSellOrder;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Helper;
using Pellelor.Interface;
using Pellelor.Limit;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Base;

namespace Pellelor.Business.Supplier
{
    public partial class PurchaseSellOrderPage : Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// Holds the order being edited: Order carries the header fields bound in Binding, and
        /// OrderList is read by HasData. SetDefault replaces the whole object, so any bindings made
        /// earlier still point at the old instance.
        /// </summary>
        UpdatePurchaseSellOrder _Order;

        #region Controls

        private System.ComponentModel.IContainer components;
        private BarManager barManager1;
        private Bar barmenu;
        private BarLargeButtonItem bitNew;
        private BarLargeButtonItem bitSave;
        private BarLargeButtonItem bitDeleteRow;
        private BarLargeButtonItem bitDelete;
        private BarLargeButtonItem bitMade;
        private BarLargeButtonItem bitPrint;
        private BarEditItem oCode;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private BarEditItem oDate;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
        private Controls.PellelorControls.Editors.PellelorTileControl TileControl1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Supplier picker. Its Value is read as an OrganInfo in No_KeyDown, and product lookups
        /// depend on it, so it is disabled once a product row has been filled.
        /// </summary>
        private Controls.PellelorControls.Editors.PellelorButtonEdit UpDealerId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private Controls.PellelorControls.Editors.PellelorButtonEdit SubjectId;
        private Controls.PellelorControls.Editors.PellelorButtonEdit SystemDeliveryTypeId;
        private Controls.PellelorControls.Editors.PellelorButtonEdit AgentId;
        private Controls.PellelorControls.Editors.PellelorButtonEdit DepartmentId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Controls.PellelorControls.Editors.PellelorTextEdit Remark;
        private Controls.PellelorControls.Editors.PellelorTextEdit Payment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private BarLargeButtonItem mPrintProductCode;
        private BarLargeButtonItem menuPrintCode;
        private PopupMenu popupMenu1;
        private BarLargeButtonItem bitEditQty;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        private BarLargeButtonItem bitProductDetail;
        private Controls.PellelorControls.Editors.PellelorButtonEdit PurchaseType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;

        #endregion

        #region Property

        /// <summary>
        /// True when the order has a saved id above zero or OrderList holds more than one entry.
        /// For example, an unsaved order (Id 0) with a single list entry gives false. With a null
        /// _Order, both lifted comparisons are false, so the result is false.
        /// </summary>
        public bool HasData => _Order?.Order?.Id > 0 || _Order?.OrderList?.Count() > 1;

        #endregion

        #region Constructor

        public PurchaseSellOrderPage()
        {
            // The default constructor prepares a blank, ready-to-use order: it sets up editors and
            // columns, creates the tiles, resets state and requests a code.
            InitializeComponent();

            //Grid
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            //SetField
            UpDealerId.SetField("Id", "CompanyShort");
            DepartmentId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            SystemDeliveryTypeId.SetField("Id", "DeliveryType");
            SubjectId.SetField("Id", "Subject");
            Payment.SetStyle(PellelorTextDisplay.PurchasePayment);
            Remark.SetStyle(PellelorTextDisplay.Remark);
            PurchaseType.SetField("PurchaseType", "PurchaseTypeName");

            //Grid
            CreateColumns();
            // _Order has not been created yet at this point, and SetDefault below sets Enabled to
            // true afterwards.
            UpDealerId.Enabled = _Order?.Order?.Id == 0 && gridView1.RowCount <= 0;

            //Create Tile 
            TileControl1.CreateDb();

            //Create RepositoryItem
            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.DbDate);

            // SetDefault must run after CreateColumns, because it assigns the grid's data source
            // and creates the _Order that Binding attaches to.
            SetDefault();

            //Get Code
            GetCode();

            // When the grid receives focus, focus moves into the view and its editor opens at
            // once, so typing goes straight into the current cell.
            gridControl1.GotFocus += (s, e) =>
            {
                gridView1.Focus();
                gridView1.ShowEditor();
            };

            gridView1.FocusedRowChanged += base.gridView_FocusedRowChanged;
            gridView1.FocusedColumnChanged += base.gridView_FocusedColumnChanged;
        }

        /// <summary>
        /// This lighter constructor only configures editors and columns. It skips SetDefault,
        /// GetCode and tile creation, so _Order stays null and HasData is false until an order is
        /// assigned. The createDefault argument is not read.
        /// </summary>
        public PurchaseSellOrderPage(bool createDefault)
        {
            InitializeComponent();

            //Grid
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            //SetField
            UpDealerId.SetField("Id", "CompanyShort");
            DepartmentId.SetField("Id", "Department");
            AgentId.SetField("Id", "Name");
            SystemDeliveryTypeId.SetField("Id", "DeliveryType");
            SubjectId.SetField("Id", "Subject");
            PurchaseType.SetField("PurchaseType", "PurchaseTypeName");
            Payment.SetStyle(PellelorTextDisplay.PurchasePayment);
            Remark.SetStyle(PellelorTextDisplay.Remark);

            //Grid
            CreateColumns();

            // Detaches the row-count and focused-row handlers from the view.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
            gridView1.FocusedRowChanged -= gridView1_FocusedRowChanged;
        }

        #endregion

        #region GridView

        /// <summary>
        /// Formats numeric cells by column name. Names containing Price or Amount get two decimals
        /// and take precedence, so AverageAgioPrice shows 2.50 rather than 2.500. Other names
        /// containing Agio, such as AverageAgio, get three decimals. A null cell value converts to
        /// 0 and shows as 0.00.
        /// </summary>
        private void GridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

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

        #region Method

        /// <summary>
        /// Fetches the next order code on a worker thread. A failed response leaves the code editor
        /// unchanged.
        /// </summary>
        void GetCode()
        {
            Task.Run(async () =>
            {
                var response = await new DbCommon().QueryOrderCode(PellelorOrderType.PurchaseSellOrder);
                if (!response.Succeed)
                {
                    return;
                }

                // Invoke needs a window handle. This loop spins until the page's handle exists,
                // which covers the case where the query returns before the page is shown.
                while (!IsHandleCreated)
                {

                }

                // Marshals back to the UI thread to set the code editor, which Binding ties to
                // Order.Code.
                Invoke(new Action(() =>
                {
                    oCode.EditValue = response.Value;
                }));
            });
        }

        /// <summary>
        /// Resets the page to an empty order dated Com.Date. It clears and replaces the grid list,
        /// resets the layout and bar editors, re-enables the supplier picker and rebinds the header
        /// editors to the new _Order.Order.
        /// </summary>
        private void SetDefault()
        {
            _Order = new UpdatePurchaseSellOrder();
            _Order.Order.Date = Com.Date;
            (gridControl1.DataSource as BindingList<PurchaseSellOrderProductListInfo>)?.Clear();
            // A new BindingList is used so grid edits and added rows flow into a fresh collection
            // rather than the cleared one.
            gridControl1.DataSource = new BindingList<PurchaseSellOrderProductListInfo>();
            LayoutControl1.setDefault();
            barManager1.setDefault();
            UpDealerId.Enabled = true;
            Binding();
            if (_Order.Order.Id > 0)
            {
                // For an order that already has an id, grid editing follows the user's edit
                // permission.
                gridView1.OptionsBehavior.Editable = Com.Limit.PurchaseSell.Edit.Edited;
            }
        }

        /// <summary>
        /// Binds header editors two-way to the current _Order.Order, pushing values as soon as the
        /// control changes. Formatting is enabled only for Date and Payment, the two bindings that
        /// may need type conversion.
        /// </summary>
        private void Binding()
        {

            oCode.DataBindings.Add("EditValue", _Order.Order, nameof(_Order.Order.Code), false, DataSourceUpdateMode.OnPropertyChanged);
            oDate.DataBindings.Add("EditValue", _Order.Order, nameof(_Order.Order.Date), true, DataSourceUpdateMode.OnPropertyChanged);
            UpDealerId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.UpDealerId), false, DataSourceUpdateMode.OnPropertyChanged);
            DepartmentId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.DepartmentId), false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.AgentId), false, DataSourceUpdateMode.OnPropertyChanged);                        
            Payment.DataBindings.Add("EditValue", _Order.Order, nameof(_Order.Order.Payment), true, DataSourceUpdateMode.OnPropertyChanged);
            SubjectId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.SubjectId), false, DataSourceUpdateMode.OnPropertyChanged);
            SystemDeliveryTypeId.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.DeliveryTypeId), false, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _Order.Order, nameof(_Order.Order.Remark), false, DataSourceUpdateMode.OnPropertyChanged);
            PurchaseType.DataBindings.Add("Id", _Order.Order, nameof(_Order.Order.PurchaseType), false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Builds the grid columns. On the first call, the definitions for this form type are
        /// created and cached in Columns. Later calls rebuild from that cache, after detaching the
        /// handlers from the old No and Qty editors so the replaced editors no longer call into
        /// this page. Every call then installs fresh editors and applies the price-visibility
        /// permission.
        /// </summary>
        private void CreateColumns()
        {
            if (Columns != null)
            {
                var noitem = gridView1.Columns["No"].ColumnEdit as RepositoryItemButtonEdit;
                var qtyitem = gridView1.Columns["Qty"].ColumnEdit as RepositoryItemButtonEdit;
                // The mask accepts up to 30 characters with no spaces, and an empty cell is
                // allowed.
                noitem.Mask.EditMask = @"[^ ]{0,30}";
                noitem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                noitem.Mask.IgnoreMaskBlank = true;
                noitem.Mask.ShowPlaceHolders = false;
                if (noitem != null)
                {
                    noitem.KeyDown -= No_KeyDown;
                    noitem.ButtonClick -= No_ButtonClick;
                }
                if (qtyitem != null)
                {
                    qtyitem.KeyDown -= Qty_KeyDown;
                    qtyitem.ButtonClick -= Qty_ButtonClick;
                }
                gridView1.CreateColumns(Columns);
            }
            else
            {
                Columns = gridView1.CreateColumns(PellelorFormType.PurchaseSellOrder);
            }

            var pricEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.DbPrice, true);
            var creditEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.DbCredit, true);
            // All five price and amount columns are hidden unless the user may see purchase
            // prices.
            gridView1.Columns["AveragePrice"].Visible = Com.Limit.PurchaseSell.ShowPurchasePrice;
            gridView1.Columns["Amount"].Visible = Com.Limit.PurchaseSell.ShowPurchasePrice;

            gridView1.Columns["AverageAgioPrice"].Visible = Com.Limit.PurchaseSell.ShowPurchasePrice;
            gridView1.Columns["AverageAgioAmount"].Visible = Com.Limit.PurchaseSell.ShowPurchasePrice;
            gridView1.Columns["AverageAgio"].Visible = Com.Limit.PurchaseSell.ShowPurchasePrice;

            gridView1.Columns["AveragePrice"].ColumnEdit = pricEdit;
            gridView1.Columns["Amount"].ColumnEdit = pricEdit;
            gridView1.Columns["AverageAgioPrice"].ColumnEdit = pricEdit;
            gridView1.Columns["AverageAgioAmount"].ColumnEdit = pricEdit;
            gridView1.Columns["AverageAgio"].ColumnEdit = creditEdit;


            //Create Item
            var editno = gridView1.CreateRepositoryItem<RepositoryItemButtonEdit>(PellelorTextDisplay.Code);
            // The No and Qty columns get new button editors. Enter or the button on No triggers
            // the product lookup, and the Qty handlers handle quantity entry.
            var editqty = gridView1.CreateRepositoryItem<RepositoryItemButtonEdit>(PellelorTextDisplay.Code, true);
            editno.Mask.EditMask = @"[^ ]{0,30}";
            editno.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            editno.Mask.IgnoreMaskBlank = true;
            editno.Mask.ShowPlaceHolders = false;
            editno.KeyDown += No_KeyDown;
            editno.ButtonClick += No_ButtonClick;
            editqty.KeyDown += Qty_KeyDown;
            editqty.ButtonClick += Qty_ButtonClick;
            gridView1.Columns["No"].ColumnEdit = editno;
            gridView1.Columns["Qty"].ColumnEdit = editqty;
        }

        /// <summary>
        /// Resolves a typed product code into the focused row when Enter is pressed. It requires a
        /// supplier and at least two characters; for example, " A " trims to length 1 and is
        /// rejected, while "AB" passes. Setting e.Handled stops the key from being processed
        /// further on each early exit.
        /// </summary>
        private void No_KeyDown(object sender, KeyEventArgs e)
        {
            var edit = sender as ButtonEdit;
            if (edit != null)
            {
                // Turns the input method editor off so codes are typed directly into the cell.
                edit.ImeMode = ImeMode.Disable;
                if (e.KeyCode == Keys.Return)
                {
                    edit.ImeMode = ImeMode.Disable;
                    var organ = UpDealerId.Value as OrganInfo;
                    if (organ == null)
                    {
                        // Without a supplier, the typed code is cleared and the user is asked to
                        // pick a supplier first.
                        edit.EditValue = "";
                        ShowMessage("请选择供应商", MessageBoxIcon.Asterisk);
                        e.Handled = true;
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(edit.Text) || edit.Text.Trim().Length < 2)
                    {
                        ShowMessage("请至少输入2位商品货号", MessageBoxIcon.Asterisk);
                        e.Handled = true;
                        return;
                    }
                    var sources = gridControl1.DataSource as BindingList<PurchaseSellOrderProductListInfo>;
                    var currentSource = gridView1.GetFocusedRow() as PurchaseSellOrderProductListInfo;
                    // A row that already holds a product is handed to No_ButtonClick instead of
                    // being looked up again.
                    if (currentSource != null && currentSource.ProductId > 0)
                    {
                        No_ButtonClick(sender, null);
                        return;
                    }
                    if (sources == null || currentSource == null)
                    {
                        e.Handled = true;
                        return;
                    }

                    // Queries products for the supplier, passing its activation flag, its id and
                    // the typed code.
                    var response = new Pellelor.Db.Data.PurchaseSellOrder().QueryProduct(organ.IsActivate, organ.Id, edit.Text, true);
                    // A failure whose message says the data does not exist is not treated as an
                    // error. It continues with a null result, so the create-product branch or the
                    // "no data found" message can handle it.
                    if (!response.Succeed && !response.Message.Contains("数据不存在"))
                    {
                        response.showMessage(MessageBoxIcon.Asterisk);
                        e.Handled = true;
                        return;
                    }

                    // The response holds a list whose first element is the matching products and
                    // whose second element is their spec models.
                    var objs = response.Value.deserializeObject<List<object>>();

                    #region 系统托管并且数据不存在

                    // For a supplier that is not activated, a missing product can be created on
                    // the spot, provided the user may create or edit products. Without either
                    // permission, execution falls through to the "no data found" message.
                    if (!organ.IsActivate && objs == null)
                    {
                        if (Com.Limit.PurchaseSell.CreateProduct || Com.Limit.PurchaseSell.EditProduct)
                        {
                            try
                            {
                                // Opens the product form in append mode, prefilled with the typed
                                // code and the supplier id.
                                using (var f = new Product(PellelorFormEditType.Append, edit.Text, organ.Id, true))
                                {
                                    if (f.ShowDialog() == DialogResult.OK)
                                    {
                                        if (currentSource.ProductId > 0)
                                        {
                                            gridView1.AddNewRow();
                                        }
                                        // The created product fills the current row, or the last
                                        // list item after a new row has been added when the
                                        // current row already holds a product. Input then moves to
                                        // quantity.
                                        UpdateCurrentRow(sender, f.Value as List<object>, currentSource.ProductId > 0 ? sources.Last() : currentSource);
                                        Qty_ButtonClick(gridView1.Columns["Qty"].ColumnEdit, null);
                                    }
                                    else
                                    {
                                        e.Handled = true;
                                        return;
                                    }
                                }
                            }
                            catch (ObjectDisposedException)
                            {
                            }
                            catch (Exception ex)
                            {
                                // HandleException decides whether the error is rethrown. Otherwise
                                // the method returns with the supplier still enabled.
                                if (PellelorExceptionHelper.HandleException(ex)) throw;
                                return;
                            }
                            // This line is also reached after an ObjectDisposedException, which is
                            // swallowed.
                            UpDealerId.Enabled = false;
                            return;
                        }
                    }

                    #endregion

                    //空数据
                    if (objs == null || !objs.Any())
                    {
                        e.Handled = true;
                        ShowMessage("没有查询到相关数据!", MessageBoxIcon.Asterisk);
                        return;
                    }

                    // Several matches open a chooser dialog, and cancelling it aborts the entry. A
                    // single match is taken directly. In both cases NoCache keeps the product's
                    // code.
                    var products = objs[0].deserializeObject<List<PurchaseSellOrderProductListInfo>>();
                    if (products != null && products.Any())
                    {
                        PurchaseSellOrderProductListInfo chooseValue = null;
                        //选择数据
                        if (products.Count > 1)
                        {
                            using (var f = new ChooseProduct<PurchaseSellOrderProductListInfo>(products))
                            {
                                if (f.ShowDialog() != DialogResult.OK)
                                {
                                    e.Handled = true;
                                    return;
                                }
                                chooseValue = f.Value as PurchaseSellOrderProductListInfo;
                                chooseValue.NoCache = chooseValue.No;
                            }
                        }
                        else
                        {
                            chooseValue = products.First();
                            chooseValue.NoCache = chooseValue.No;
                        }

                        //判断重复
                        var find = sources.ToList().Find(x => x.Equals(chooseValue));
                        if (find != null)
                        {
                            ShowMessage("该商品已经存在!", MessageBoxIcon.Asterisk);
                            edit.Text = "";
                            e.Handled = true;
                            return;
                        }

                        #region 规格列表

                        // Only the spec models whose ProductId matches the chosen product are
                        // kept. If there are none, a data-error message is shown and the row is
                        // left unchanged.
                        var specsmodel = objs[1].deserializeObject<List<PurchaseSellOrderSpecsModelInfo>>();
                        var specs = specsmodel?.Where(x => x.ProductId == chooseValue.ProductId).ToList();

                        if (specsmodel == null || specs == null || !specsmodel.Any() || !specs.Any())
                        {
                            ShowMessage("数据出现错误,数据读取终止！", MessageBoxIcon.Asterisk);
                            e.Handled = true;
                            return;
                        }


                        // Copies the chosen product into the existing focused row object rather
                        // than inserting a new one, then attaches its specs.
                        chooseValue.copyTo(currentSource);

                        currentSource.SpecsModelList = specs;

                        #endregion
                        // Commits the row edit to the grid, then passes the Qty column's editor as
                        // sender so quantity entry starts.
                        gridView1.UpdateCurrentRow();
                        Qty_ButtonClick(gridView1.Columns["Qty"].ColumnEdit, null);
                    }
                    // Locks the supplier after a successful lookup, because the rows were resolved
                    // against that supplier.
                    UpDealerId.Enabled = false;

                }
            }
        }

        #endregion
    }
}
