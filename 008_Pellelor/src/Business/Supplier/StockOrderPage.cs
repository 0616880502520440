/*
 * Runs the stock order entry page. The order header editors are bound to the Order inside
 * _CreateStockOrder, and the product lines sit in a BindingList of StockOrderProductListInfo shown
 * in gridView1. The quantity and sell-amount cells open dialogs that edit each line's OrderList or
 * PriceList, after which the header totals are recomputed. A tile control lists saved drafts
 * loaded from the database. The default constructor calls CreateColumns first, then loads the
 * tiles, then SetDefault (which creates the order and then binds it), and last GetCode, which
 * fills the order code in the background.
 */
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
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
using Pellelor.Interface;
using Pellelor.PellelorEventArgs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier
{
    public partial class StockOrderPage : Pellelor.Controls.PellelorControls.Pages.TabPage, IDataPage, IOpenOrder
    {
        /// <summary>
        /// True when the grid shows at least one row or the current order has a SourceOrderId above
        /// zero; if the order or its wrapper is null the comparison with null is false, so the page
        /// counts as empty.
        /// </summary>
        bool IDataPage.HasData => gridView1.RowCount > 0 || _CreateStockOrder?.Order?.SourceOrderId > 0;

        /// <summary>
        /// The order being edited; SetDefault replaces it, and Binding ties the header editors to
        /// the Order object it holds at that moment.
        /// </summary>
        CreateSotckOrder _CreateStockOrder;

        /// <summary>
        /// Reset to null by SetDefault when a new order is started.
        /// </summary>
        List<BusinessListInfo> _BusinessList;

        /// <summary>
        /// Created fresh in both constructors, before InitializeComponent runs.
        /// </summary>
        StockBatch _Batch;

        private IContainer components;
        internal LayoutControl LayoutControl1;
        private PellelorTileControl TileControl1;
        internal GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal LayoutControlGroup LayoutControlGroup1;
        internal LayoutControlItem LayoutControlItem6;
        private LayoutControlItem LayoutControlItem4;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem17;

        public StockOrderPage()
        {
            _Batch = new StockBatch();
            InitializeComponent();
            //初始化
            AgentId.SetField("Id", "Name");
            SubjectId.SetField("Id", "Subject");

            Amount.SetStyle(PellelorTextDisplay.Amount);
            Preferential.SetStyle(PellelorTextDisplay.Amount);
            PayableAmount.SetStyle(PellelorTextDisplay.Amount);

            Freightage.SetField("Id", "Payment");

            Advance.SetStyle(PellelorTextDisplay.Amount2);
            Remark.SetStyle(PellelorTextDisplay.Remark);

            UpDealerId.SetStyle(PellelorTextDisplay.Business);
            DepartmentId.SetStyle(PellelorTextDisplay.Business);
            ProductCode.SetStyle(PellelorTextDisplay.ProductCode);
            Payment.SetStyle(PellelorTextDisplay.Amount);
            PurchaseType.SetField("PurchaseType", "PurchaseTypeName");

            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            // The batch button is enabled only when the stock permission allows it.
            bitBatch.Enabled = Limit.Com.Limit.Stock.AllowExpression;

            // Columns must exist before SetDefault assigns a data source and before GetCode writes
            // the code.
            CreateColumns();

            TileControl1.CreateDb();

            SetDefault();

            // Returns at once; the code arrives later from a background task.
            GetCode();
        }

        /// <summary>
        /// The createDefault argument is not read. Unlike the default constructor, this one loads
        /// no tiles and does not call SetDefault or GetCode, so _CreateStockOrder stays null and no
        /// header binding exists until something else sets them up.
        /// </summary>
        public StockOrderPage(bool createDefault)
        {
            _Batch = new StockBatch();
            InitializeComponent();
            //初始化
            AgentId.SetField("Id", "Name");
            SubjectId.SetField("Id", "Subject");

            Amount.SetStyle(PellelorTextDisplay.Amount);
            Preferential.SetStyle(PellelorTextDisplay.Amount);
            PayableAmount.SetStyle(PellelorTextDisplay.Amount);

            Freightage.SetField("Id", "Payment");

            Advance.SetStyle(PellelorTextDisplay.Amount2);

            Remark.SetStyle(PellelorTextDisplay.Remark);

            UpDealerId.SetStyle(PellelorTextDisplay.Business);
            DepartmentId.SetStyle(PellelorTextDisplay.Business);
            ProductCode.SetStyle(PellelorTextDisplay.ProductCode);

            Payment.SetStyle(PellelorTextDisplay.Amount);

            repositoryItemDateEdit1.setDisplayStyle(PellelorTextDisplay.Date);

            PurchaseType.SetField("PurchaseType", "PurchaseTypeName");

            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            CreateColumns();

            // Removing these three grid handlers stops row count, focus and selection changes from
            // calling them on this instance; removing a handler that was never attached does
            // nothing.
            gridView1.RowCountChanged -= gridView1_RowCountChanged;
            gridView1.FocusedRowChanged -= gridView1_FocusedRowChanged;
            gridView1.SelectionChanged -= gridView1_SelectionChanged;
        }

        /// <summary>
        /// Shows two decimals for any column whose field name contains Amount or Price, so 12.5
        /// shows as "12.50"; a null cell value converts to 0 and shows "0.00".
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Contains("Amount") || e.Column.FieldName.Contains("Price"))
            {
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.00");
            }

            if (e.Column.FieldName.Equals("PurchaseAveragePrice"))
            {
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.00");
            }
        }

        /// <summary>
        /// On the first call the columns are built from the StockOrder form type and stored in
        /// Columns. Later calls rebuild from the stored Columns, and first detach this page's
        /// handlers from the old cell editors so the editors being replaced stop calling back here.
        /// </summary>
        void CreateColumns()
        {
            if (Columns != null)
            {
                if (gridView1.Columns["SellAmount"].ColumnEdit is RepositoryItemButtonEdit sellamountRepositoryItem)
                {
                    sellamountRepositoryItem.KeyDown -= Sellamount_KeyDown;
                    sellamountRepositoryItem.ButtonClick -= Sellamount_ButtonClick;
                }
                if (gridView1.Columns["PurchaseQty"].ColumnEdit is RepositoryItemButtonEdit qtyRepositoryItem)
                {
                    qtyRepositoryItem.KeyDown -= Qty_KeyDown;
                    qtyRepositoryItem.ButtonClick -= Qty_ButtonClick;
                }

                PellelorGridViewHelper.CreateColumns(gridView1, Columns);
            }
            else
            {
                Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.StockOrder);
            }

            // New button editors are made on every call and wired to the quantity and sell-amount
            // handlers before being assigned to their columns.
            var sellamountRepositoryItemButtonEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemButtonEdit>(gridView1, PellelorTextDisplay.Amount, true);
            var qtyRepositoryItemButtonEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemButtonEdit>(gridView1, PellelorTextDisplay.Weight, true);

            sellamountRepositoryItemButtonEdit.KeyDown += Sellamount_KeyDown;
            sellamountRepositoryItemButtonEdit.ButtonClick += Sellamount_ButtonClick;
            qtyRepositoryItemButtonEdit.KeyDown += Qty_KeyDown;
            qtyRepositoryItemButtonEdit.ButtonClick += Qty_ButtonClick;

            gridView1.Columns["SellAmount"].ColumnEdit = sellamountRepositoryItemButtonEdit;
            gridView1.Columns["PurchaseQty"].ColumnEdit = qtyRepositoryItemButtonEdit;

            // Purchase average price and line amount are visible only when the stock permission
            // allows purchase prices to be shown.
            gridView1.Columns["PurchaseAveragePrice"].Visible = Limit.Com.Limit.Stock.ShowPurchasePrice;
            gridView1.Columns["Amount"].Visible = Limit.Com.Limit.Stock.ShowPurchasePrice;

            // Forces the grid to build its columns so the checkbox selector column is present in
            // VisibleColumns when its tooltip is set.
            gridControl1.ForceInitialize();
            gridView1.VisibleColumns.FirstOrDefault(x => x.FieldName == "DX$CheckboxSelectorColumn").ToolTip = "全选";
        }

        /// <summary>
        /// Pressing Enter in the quantity cell acts like clicking its button; marking the key
        /// handled keeps the grid's own Enter handling from running.
        /// </summary>
        private void Qty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Qty_ButtonClick(sender, new ButtonPressedEventArgs(new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)));
            }
        }

        /// <summary>
        /// Opens the quantity dialog for the focused line. The line's OrderList changes only when
        /// the dialog returns OK with a non-empty list. After that the row is refreshed, Amount
        /// becomes the sum of all line amounts, and PayableAmount is Amount minus Preferential,
        /// e.g. lines of 180 and 120 with 20 off give 300 and 280.
        /// </summary>
        private void Qty_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var bindinglist = gridControl1.DataSource as BindingList<StockOrderProductListInfo>;
            if (gridView1.GetFocusedRow() is StockOrderProductListInfo item && bindinglist != null)
            {
                try
                {
                    // The dialog receives a new BindingList built from item.OrderList.copy()
                    // rather than the line's own list, so a cancelled dialog leaves the line as it
                    // was.
                    var list = new BindingList<StockOrderListInfo>(item.OrderList.copy());
                    using (var stockQty = new StockOrder.StockQty(list, Tag.getValue<bool>()))
                    {
                        if (stockQty.ShowDialog() == DialogResult.OK)
                        {
                            var result = stockQty.Value as List<StockOrderListInfo>;
                            if (result != null && result.Any())
                            {
                                item.OrderList = new BindingList<StockOrderListInfo>(result);
                                UpdateCurrentRow(item);
                                gridView1.UpdateCurrentRow();
                                Amount.EditValue = bindinglist.Sum(x => x.Amount);
                                PayableAmount.EditValue = Convert.ToDecimal(Amount.EditValue) - Convert.ToDecimal(Preferential.EditValue);
                                // With rounding on, Preferential becomes the fractional part of
                                // the order's Amount: an Amount of 280.75 formats to "280.75",
                                // splits at the dot into "75", and gives 0.75.
                                if (Round.Checked)
                                {
                                    Preferential.EditValue = Convert.ToDecimal("0." + _CreateStockOrder.Order.Amount.ToString("0.00").Split(".".ToCharArray())[1]);
                                }
                                // The sender is the in-place cell editor; writing the new quantity
                                // back and selecting it lets the next keystroke replace the value.
                                var button = sender as ButtonEdit;
                                if (button != null)
                                {
                                    button.EditValue = item.PurchaseQty;
                                    button.SelectAll();
                                }
                            }
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.UI))
                        throw;
                }
            }
        }

        /// <summary>
        /// Enter in the sell-amount cell runs the same path as the cell button.
        /// </summary>
        private void Sellamount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Sellamount_ButtonClick(sender, new ButtonPressedEventArgs(new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)));
            }
        }

        private void Sellamount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SetSellAmount(sender);
        }

        /// <summary>
        /// Same pattern as the quantity dialog, but it edits the focused line's PriceList and also
        /// needs the line list to be non-empty. There is no rounding step. Totals are recomputed
        /// the same way, and when called from a cell editor the editor is given the line's new
        /// SellAmount.
        /// </summary>
        void SetSellAmount(object sender = null)
        {
            var bindinglist = gridControl1.DataSource as BindingList<StockOrderProductListInfo>;
            var item = gridView1.GetFocusedRow() as StockOrderProductListInfo;
            if (bindinglist != null && bindinglist.Any() && item != null)
            {
                try
                {
                    // The dialog receives a new BindingList built from item.PriceList.copy(), so
                    // the line keeps its prices unless OK comes back with a non-empty result.
                    using (var price = new StockOrder.StockPrice(new BindingList<StockOrderPriceInfo>(item.PriceList.copy()), Tag.getValue<bool>()))
                    {
                        if (price.ShowDialog() == DialogResult.OK)
                        {
                            var result = price.Value as BindingList<StockOrderPriceInfo>;
                            if (result != null && result.Any())
                            {
                                item.PriceList = result;
                                UpdateCurrentRow(item);
                                gridView1.UpdateCurrentRow();
                                Amount.EditValue = bindinglist.Sum(x => x.Amount);
                                PayableAmount.EditValue = Convert.ToDecimal(Amount.EditValue) - Convert.ToDecimal(Preferential.EditValue);
                                var button = sender as ButtonEdit;
                                if (button != null)
                                {
                                    button.EditValue = item.SellAmount;
                                    button.SelectAll();
                                }
                            }
                        }
                    }
                }
                catch (ObjectDisposedException) { }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.UI))
                        throw;
                }
            }
        }

        /// <summary>
        /// Fetches the next stock order code on a worker thread. On failure a message is shown and
        /// Code keeps its value. On success the code is written on the UI thread; because Code is
        /// bound with OnPropertyChanged, this also sets Order.Code.
        /// </summary>
        void GetCode()
        {
            Task.Run(async () =>
            {
                var repsonse = await new DbCommon().QueryOrderCode(PellelorOrderType.StockOrder);
                if (!repsonse.Succeed)
                {
                    repsonse.showMessage(this);
                    return;
                }

                // Invoke needs the control's window handle, so the task loops until the handle
                // exists before marshalling to the UI thread.
                do { } while (!IsHandleCreated);

                Invoke(new Action(() =>
                {
                    Code.EditValue = repsonse.Value;
                }));
            });
        }

        /// <summary>
        /// Starts a blank order dated with Limit.Com.Date and gives the grid a new empty line list.
        /// It then resets the layout and bar editors, clears the cached business list, and binds
        /// the header editors to the new order.
        /// </summary>
        void SetDefault()
        {
            _CreateStockOrder = new CreateSotckOrder();
            _CreateStockOrder.Order = new Pellelor.Db.Model.Db.StockOrder();
            _CreateStockOrder.Order.Date = Limit.Com.Date;
            (gridControl1.DataSource as BindingList<StockOrderProductListInfo>)?.Clear();
            gridControl1.DataSource = new BindingList<StockOrderProductListInfo>();

            LayoutControl1.setDefault();
            barManager1.setDefault();

            _BusinessList = null;

            Binding();
        }

        /// <summary>
        /// Each header editor is bound to a property of the current Order, and OnPropertyChanged
        /// writes every edit straight to the model. Date and the money fields (Amount, Payment,
        /// Advance, Preferential) have formatting turned on; the others are bound without it.
        /// Lookup editors bind through their Id property, and Remark binds through Text.
        /// </summary>
        void Binding()
        {
            Code.DataBindings.Add("EditValue", _CreateStockOrder.Order, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            Date.DataBindings.Add("EditValue", _CreateStockOrder.Order, "Date", true, DataSourceUpdateMode.OnPropertyChanged);
            UpDealerId.DataBindings.Add("Id", _CreateStockOrder.Order, "UpDealerId", false, DataSourceUpdateMode.OnPropertyChanged);
            DepartmentId.DataBindings.Add("Id", _CreateStockOrder.Order, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _CreateStockOrder.Order, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            SubjectId.DataBindings.Add("Id", _CreateStockOrder.Order, "SubjectId", false, DataSourceUpdateMode.OnPropertyChanged);
            Amount.DataBindings.Add("EditValue", _CreateStockOrder.Order, "Amount", true, DataSourceUpdateMode.OnPropertyChanged);
            Payment.DataBindings.Add("EditValue", _CreateStockOrder.Order, "Payment", true, DataSourceUpdateMode.OnPropertyChanged);
            Advance.DataBindings.Add("EditValue", _CreateStockOrder.Order, "Advance", true, DataSourceUpdateMode.OnPropertyChanged);
            Preferential.DataBindings.Add("EditValue", _CreateStockOrder.Order, "Preferential", true, DataSourceUpdateMode.OnPropertyChanged);
            Remark.DataBindings.Add("Text", _CreateStockOrder.Order, "Remark", false, DataSourceUpdateMode.OnPropertyChanged);
            PurchaseType.DataBindings.Add("Id", _CreateStockOrder.Order, "PurchaseType", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Builds a draft tile. The date falls back to now when the draft has none and is shown as
        /// yyyy-MM-dd at the top left; company, code and depot fill the other text slots. Online
        /// drafts get a light orange background.
        /// </summary>
        private void TileControl1_OnCreateTileItem(object sender, TileItemCreateEventArgs e)
        {
            if (e.Value is StockOrderDraft draft)
            {
                e.OrderId = draft.Id;
                e.Date = draft.Date ?? DateTime.Now;
                e.CenterText = draft.Company;
                e.BottomRightText = draft.Code;
                e.TopLeftText = e.Date.ToString("yyyy-MM-dd");
                e.TopRightText = draft.Depot;
                if (draft.IsOnline)
                {
                    e.BackColor = Color.FromArgb(255, 224, 192);
                }
            }
        }

        /// <summary>
        /// Loads the draft list for the tile control. On failure it shows the message and cancels
        /// the load. Otherwise the response value is deserialized into a list of StockOrderDraft,
        /// and each item is then handed to OnCreateTileItem as e.Value.
        /// </summary>
        private void TileControl1_OnCreateDb(object sender, TileCreateDbEventArgs e)
        {
            var response = new Pellelor.Db.Data.StockOrder().QueryDataSourceDraftList(true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                e.Cancel = true;
                return;
            }

            e.DataSource = response.Value.deserializeObject<List<StockOrderDraft>>();
        }
    }
}
