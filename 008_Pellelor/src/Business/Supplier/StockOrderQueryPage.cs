/*
 * Provides a purchase-order query page that shows stock orders in a grid, searched either from the
 * side panel or through a search dialog. The constructor builds the designer controls, then the
 * grid columns, then loads the warehouse and supplier lists and sets both date fields to the
 * session date. Every search goes through QueryData, which binds a fresh BindingList to the grid.
 * Binding the list raises RowCountChanged, and that event enables or disables the print and order
 * buttons. Row actions such as double-click, Enter, the toolbar buttons and the right-click menu
 * all act on the focused row and open either the source order or its voucher in the enclosing tab
 * control.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Pellelor.Business.Common;
using Pellelor.Business.Financial;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Pellelor.Business.Supplier
{
    /// <summary>
    /// 进货订单查询
    /// </summary>
    public partial class StockOrderQueryPage : Controls.PellelorControls.Pages.TabPage
    {
        #region 构造函数/窗体加载

        /// <summary>
        /// Builds the page. InitializeComponent must run first because every later step uses the
        /// controls it creates. CreateColumns runs before GetSystemData, so the grid layout exists
        /// before any data or lookups are loaded.
        /// </summary>
        public StockOrderQueryPage()
        {
            InitializeComponent();

            this.BeginDate
               .SetStyle(Enums.PellelorTextDisplay.ShortDate, true, false);
            this.EndDate
                .SetStyle(Enums.PellelorTextDisplay.ShortDate, true, false);

            // The order-number editor gets its display style here. Its regex mask, which allows 2
            // to 30 characters with no spaces, is set in the designer.
            No.SetStyle(Enums.PellelorTextDisplay.DefaultCharactor, false);

            UpdealerId.SetStyle(false);
            DepartmentId.SetStyle(false);

            // The row-indicator drawing handler is inherited, not declared here. It draws in the
            // 52-pixel indicator column that the designer sets on gridView1.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;

            CreateColumns();
            GetSystemData();

        }

        /// <summary>
        /// Runs after the base first-load logic. It gives the search panel the same height as the
        /// grid, so the query button, which OnSizeChanged anchors near the panel bottom, lines up
        /// with the grid's bottom edge.
        /// </summary>
        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();

            panelControl1.Height = gridControl1.Height;
        }


        /// <summary>
        /// Builds gridView1's columns. The inherited Columns field holds a user-chosen layout once
        /// bitView has set one; otherwise the default layout for this form type is created and kept
        /// in Columns. This method runs again after every layout change, so everything below must
        /// work when the columns are rebuilt.
        /// </summary>
        private void CreateColumns()
        {
            if (Columns != null)
                PellelorGridViewHelper.CreateColumns(this.gridView1, Columns);
            else
                Columns = PellelorGridViewHelper.CreateColumns(this.gridView1, Enums.PellelorFormType.StockOrderQuery);

            // The Amount and Annotation columns are indexed without an existence check, so every
            // layout must contain them. A missing column would return null and throw here. Amount
            // is shown only when the user's permissions allow purchase prices to be seen.
            this.gridView1.Columns["Amount"].Visible = Limit.Com.Limit.StockQuery.ShowPurchasePrice;
            this.gridView1.Columns["Amount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, Enums.PellelorTextDisplay.Money, true);

            // The optional columns below are checked by field name before use, because a
            // user-defined layout may leave them out. Each column that is present gets a money
            // editor, except the two Agio columns, which use four-decimal rate formatting, and
            // Code, which uses the Decimal16 style.
            if (this.gridView1.Columns.ToList().Find(x => x.FieldName == "Preferential") != null)
            {
                this.gridView1.Columns["Preferential"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, Enums.PellelorTextDisplay.Money, true);
            }
            if (this.gridView1.Columns.ToList().Find(x => x.FieldName.Equals("Payment")) != null)
            {
                this.gridView1.Columns["Payment"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, Enums.PellelorTextDisplay.Money, true);

            }
            if (this.gridView1.Columns.ToList().Find(x => x.FieldName.Equals("OverPayment")) != null)
            {
                this.gridView1.Columns["OverPayment"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, Enums.PellelorTextDisplay.Money, true);

            }
            if (this.gridView1.Columns.ToList().Find(x => x.FieldName.Equals("Balance")) != null)
            {
                this.gridView1.Columns["Balance"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, Enums.PellelorTextDisplay.Money, true);

            }
            if (this.gridView1.Columns.ToList().Find(x => x.FieldName.Equals("AverageRetailPrice")) != null)
            {
                this.gridView1.Columns["AverageRetailPrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, Enums.PellelorTextDisplay.Money, true);

            }
            if (this.gridView1.Columns.ToList().Find(x => x.FieldName.Equals("AverageRetailAgio")) != null)
            {
                this.gridView1.Columns["AverageRetailAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, Enums.PellelorTextDisplay.Rate4, true);
            }
            if (this.gridView1.Columns.ToList().Find(x => x.FieldName.Equals("AverageTradePrice")) != null)
            {
                this.gridView1.Columns["AverageTradePrice"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, Enums.PellelorTextDisplay.Money, true);

            }
            if (this.gridView1.Columns.ToList().Find(x => x.FieldName.Equals("AverageTradeAgio")) != null)
            {
                this.gridView1.Columns["AverageTradeAgio"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, Enums.PellelorTextDisplay.Rate4, true);

            }
            if (this.gridView1.Columns.ToList().Find(x => x.FieldName.Equals("Code")) != null)
            {
                this.gridView1.Columns["Code"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, Enums.PellelorTextDisplay.Decimal16, true);
            }
            // A new check editor is created each time the columns are rebuilt, and the handler is
            // attached to that new editor. The last argument is the negation of the annotation
            // permission.
            var Check = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemCheckEdit>(gridView1, Enums.PellelorTextDisplay.Logical, !Limit.Com.Limit.StockQuery.AllowAnnotation);
            this.gridView1.Columns["Annotation"].ColumnEdit = Check;
            // Treats a null annotation as unchecked, so rows without a stored value display as
            // false.
            Check.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;//默认为false
            Check.CheckedChanged += Check_CheckedChanged;

        }

        /// <summary>
        /// Sends the annotation flag for the focused order to the server. The call always passes
        /// true, whatever the new check state is. If there is no focused row, nothing is sent. A
        /// failed call shows the server message and leaves the grid unchanged.
        /// </summary>
        private void Check_CheckedChanged(object sender, EventArgs e)
        {
            var Vs = gridView1.GetFocusedRow() as StockOrderQueryInfo;
            if (Vs != null)
            {
                var WebResult = new PurchaseManager().SetStockOrderAnnotation(Vs.Id, true);
                if (!WebResult.Succeed)
                {
                    WebResult.showMessage(this);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs a stock-order query with the given conditions and binds the result. The data source
        /// is replaced before the empty check, so an empty result clears the old rows from the grid
        /// before the "no data" message appears. If the call fails, the message is shown and the
        /// previous rows stay in place.
        /// </summary>
        private void QueryData(OrderCondition condition)
        {
            var WebResult = new PurchaseManager().QueryStockOrder(condition, true);
            if (!WebResult.Succeed)
            {
                WebResult.showMessage(this);
                return;
            }
            gridControl1.DataSource = WebResult.Value
                .deserializeObject<BindingList<StockOrderQueryInfo>>();
            if (!WebResult.Value.deserializeObject<BindingList<StockOrderQueryInfo>>().Any())
            {
                ShowMessage("没有查询到相关数据!");
                return;
            }

        }

        /// <summary>
        /// Fills both date fields with the session date in yyyy-MM-dd form, so a plain click on
        /// Query already has a one-day range. It then loads the warehouse and supplier lookups
        /// behind a wait form.
        /// </summary>
        private void GetSystemData()
        {
            BeginDate.Text = Limit.Com.Date.ToString("yyyy-MM-dd");
            EndDate.Text = Limit.Com.Date.ToString("yyyy-MM-dd");
            using (var spr = new SplashScreenManager(null,
                 typeof(PellelorWaitForm), true, true))
            {
                spr.ShowWaitForm();

                // If this call fails, the return skips the supplier load as well. The using block
                // still disposes the splash manager when the method returns early.
                var WebResult = new DbCommon().QueryDepartments(Enums.PellelorDepartmentType.PurchaseQuery, false);
                if (!WebResult.Succeed)
                {
                    WebResult.showMessage(this);
                    return;
                }
                DepartmentId.Properties.DataSource = WebResult.Value
                               .deserializeObject<List<DepartmentSelectInfo>>();

                // The lookup grid shows only the columns marked Visible, the pinyin code and the
                // name; Id is added without that flag. Id is the stored value and the name is what
                // the editor displays, which matches the EditValue of 0 the designer uses for
                // "nothing chosen".
                DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                { Caption = "Id", FieldName = "Id" });

                DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                {
                    Caption = "拼音码",
                    FieldName = "Pym",
                    Visible = true
                });

                DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                {
                    Caption = "仓库",
                    FieldName = "Department",
                    Visible = true
                });

                DepartmentId.Properties.ValueMember = "Id";
                DepartmentId.Properties.DisplayMember = "Department";


                // Loads suppliers of the Updealer organ type into the second lookup, using the
                // same column pattern: a hidden Id, the pinyin code and the short company name.
                WebResult = new DbCommon().QueryOrgan(Enums.PellelorOrganType.Updealer, false);
                if (!WebResult.Succeed)
                {
                    WebResult.showMessage(this);
                    return;
                }

                UpdealerId.Properties.DataSource = WebResult.Value
                    .deserializeObject<List<OrganInfo>>();
                UpdealerId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                { Caption = "Id", FieldName = "Id" });

                UpdealerId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                {
                    Caption = "拼音码",
                    FieldName = "Pym",
                    Visible = true
                });

                UpdealerId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                {
                    Caption = "单位名称",
                    FieldName = "CompanyShort",
                    Visible = true
                });

                UpdealerId.Properties.ValueMember = "Id";
                UpdealerId.Properties.DisplayMember = "CompanyShort";


            }

        }

        #endregion

        #region 工具栏事件
        /// <summary>
        /// Opens the advanced search dialog for stock orders. On OK, the dialog's condition list is
        /// wrapped in an OrderCondition and sent through QueryData. An ObjectDisposedException is
        /// ignored. Any other exception goes to the shared handler, and it is rethrown only when
        /// that handler returns true.
        /// </summary>
        private void bitQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var find = new FindForm(Enums.PellelorFormType.StockOrder))
                {

                    if (find.ShowDialog() == DialogResult.OK)
                    {
                        var r = find.Value as List<PellelorCondition>;
                        var c = new OrderCondition() { Conditions = r };
                        QueryData(c);
                    }
                }
            }
            catch (ObjectDisposedException)
            {

            }
            catch (Exception ex)
            {
                if (Helper.PellelorExceptionHelper.HandleException(ex))
                    throw;
            }
        }
        #endregion

        #region 表格事件
        /// <summary>
        /// Replaces the footer text when a summary has no value, which happens when there are no
        /// rows. Sum columns whose field name contains Qty show an integer zero and other sum
        /// columns show two decimals. Average columns show two decimals for price fields and three
        /// for all others.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum)
            {
                if (e.Column.SummaryItem.SummaryValue == null)
                {
                    if (e.Column.FieldName.Contains("Qty"))
                        e.Info.DisplayText = "合计:0"; //如果是Decimal的显示，未考虑大小数位数
                    else
                        e.Info.DisplayText = "合计:0.00"; //如果是Decimal的显示，未考虑大小数位数
                }
            }
            else if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Average)
            {
                if (e.Column.SummaryItem.SummaryValue == null)
                {
                    e.Info.DisplayText = e.Column.FieldName.Contains("Price") ?
                    "平均值:0.00" :
                    "平均值:0.000";
                }
            }
        }

        /// <summary>
        /// Runs whenever the grid's row count changes, including after each QueryData binding.
        /// Print and voucher buttons need at least one row and the matching permission. The
        /// source-order button needs only rows. The export and print menu items depend only on
        /// permissions.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bitPrint.Enabled = gridView1.RowCount > 0 &&
                Limit.Com.Limit.StockQuery.Print.AllowPrint;
            menOutExcel.Enabled = Limit.Com.Limit.StockQuery.Print.AllowExport;
            menOutPdf.Enabled = Limit.Com.Limit.StockQuery.Print.AllowExport;
            menPrint.Enabled = Limit.Com.Limit.StockQuery.Print.AllowPrint;
            bitAccountVoucher.Enabled = gridView1.RowCount > 0 &&
                Limit.Com.Limit.StockQuery.AllowOpenAccountVoucher;
            bitSourceOrder.Enabled = gridView1.RowCount > 0;

        }
        #endregion

        #region 工具栏事件

        /// <summary>
        /// Prints the grid to the configured report printer, but only when the bound list exists
        /// and has rows. The toolbar print button skips this check because RowCountChanged keeps it
        /// disabled while the grid is empty.
        /// </summary>
        private void menPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Gd = gridControl1.DataSource as BindingList<StockOrderQueryInfo>;
            if (Gd == null || !Gd.Any())
                return;
            PrintGrid(this.gridView1, "进货单查询列表", Limit.Com.Setting.Printer.ReportPrinter);
        }

        /// <summary>
        /// Exports the grid as an Excel file, using the user's company name and the list title. The
        /// PDF item below is the same apart from the file type.
        /// </summary>
        private void menOutExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExpExportGrid(this.gridView1, Limit.Com.User.Company, "进货单查询列表", Enums.PellelorExportExt.Xls);
        }

        private void menOutPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExpExportGrid(this.gridView1, Limit.Com.User.Company, "进货单查询列表", Enums.PellelorExportExt.Pdf);
        }


        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintGrid(this.gridView1, "进货单查询列表", Limit.Com.Setting.Printer.ReportPrinter);
        }
        #endregion

        #region 事件
        /// <summary>
        /// Builds the side-panel query. It refuses to run only when the order number, both dates,
        /// the warehouse and the supplier are all empty. A lookup value of 0 counts as unset,
        /// matching the designer's default EditValue. When both dates are present, the range must
        /// not be reversed.
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            if (No.Text == "" && string.IsNullOrWhiteSpace(BeginDate.Text)
                && string.IsNullOrWhiteSpace(EndDate.Text)
                && Convert.ToInt32(DepartmentId.EditValue) == 0
                && Convert.ToInt32(UpdealerId.EditValue) == 0)
            {
                ShowMessage("请输入查询参数!");
                return;
            }
            if (!string.IsNullOrWhiteSpace(BeginDate.Text) && !string.IsNullOrWhiteSpace(EndDate.Text)
                && Convert.ToDateTime(BeginDate.Text) > Convert.ToDateTime(EndDate.Text))
            {
                ShowMessage("查询开始日期不能在结束日期之后!");
                return;
            }
            // Every filter that has a value becomes an And condition. The order number uses
            // Contains, the begin date GreaterEqual and the end date LessEqual, and the warehouse
            // and supplier ids use Equal. The dates are sent as the editor text, not as DateTime
            // values. For example, filling only the supplier produces a single Updealer Equal
            // condition.
            var conditons = new List<PellelorCondition>();
            if (!string.IsNullOrWhiteSpace(No.Text))
                conditons.Add(new PellelorCondition
                {
                    Actor = Enums.PellelorActor.Contains,
                    FieldName = "No",
                    Operator = Enums.PellelorOperator.And,
                    Value = No.Text
                });

            if (!string.IsNullOrWhiteSpace(BeginDate.Text))
            {
                conditons.Add(new PellelorCondition
                {
                    Actor = Enums.PellelorActor.GreaterEqual,
                    FieldName = "BeginDate",
                    Operator = Enums.PellelorOperator.And,
                    Value = BeginDate.Text
                });
            }
            if (!string.IsNullOrWhiteSpace(EndDate.Text))
            {
                conditons.Add(new PellelorCondition
                {
                    Actor = Enums.PellelorActor.LessEqual,
                    FieldName = "EndDate",
                    Operator = Enums.PellelorOperator.And,
                    Value = EndDate.Text
                });
            }
            if (Convert.ToInt32(DepartmentId.EditValue) != 0)
            {
                conditons.Add(new PellelorCondition
                {
                    Actor = Enums.PellelorActor.Equal,
                    FieldName = "Depot",
                    Operator = Enums.PellelorOperator.And,
                    Value = DepartmentId.EditValue
                });
            }
            if (Convert.ToInt32(UpdealerId.EditValue) != 0)
            {
                conditons.Add(new PellelorCondition
                {
                    Actor = Enums.PellelorActor.Equal,
                    FieldName = "Updealer",
                    Operator = Enums.PellelorOperator.And,
                    Value = UpdealerId.EditValue
                });
            }
            QueryData(new OrderCondition() { Conditions = conditons });
        }

        /// <summary>
        /// 配置列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {

                // Opens the column configuration dialog with the current layout. When it returns a
                // GridViewColumns object, that object replaces Columns and the grid is rebuilt
                // through CreateColumns. Exceptions are handled the same way as in
                // bitQuery_ItemClick.
                using (var i = new ViewForm(Enums.PellelorFormType.StockOrderQuery, Columns))
                {

                    if (i.ShowDialog() == DialogResult.OK)
                    {
                        var Result = i.Value as GridViewColumns;
                        if (Result != null)
                        {
                            this.Columns = Result;
                            this.CreateColumns();

                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {

            }
            catch (Exception ex)
            {
                if (Helper.PellelorExceptionHelper.HandleException(ex))
                    throw;
            }
        }

        /// <summary>
        /// Keeps the query button 30 pixels above the panel's bottom edge. With the designer's
        /// panel height of 562 and button height of 36, the top becomes 562 - 30 - 36 = 496. The
        /// null checks cover size changes that arrive before the controls exist.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (panelControl1 != null)
            {
                if(butQuery != null)
                    butQuery.Location = new Point(butQuery.Left, panelControl1.Height - 30 - butQuery.Height);

            }
        }

        /// <summary>
        /// Hit-tests the double-click, so clicks on headers, the footer or empty space do nothing.
        /// Only a click on a row or cell opens that row's source order.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {

            DevExpress.Utils.DXMouseEventArgs ee = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo info = gridView.CalcHitInfo(ee.Location);
            if (info.InRow || info.InRowCell)
            {

                var Vs = gridView.GetFocusedRow() as StockOrderQueryInfo;
                if (Vs != null)
                {
                    OpenStock(Vs.Id);
                }

            }
        }

        /// <summary>
        /// Copies the focused order's code to the clipboard. The clipboard is cleared first, so an
        /// empty code leaves it empty rather than keeping older text. Clipboard exceptions are
        /// swallowed so the page keeps working.
        /// </summary>
        private void bitCopyCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Vs = gridView1.GetFocusedRow() as StockOrderQueryInfo;
            if (Vs != null)
            {
                try
                {
                    Clipboard.Clear();

                    if (!string.IsNullOrWhiteSpace(Vs.Code))
                        Clipboard.SetText(Vs.Code);

                }
                catch { }
            }
        }

        /// <summary>
        /// On a right-click over a row, opens the copy-code popup at the cursor position.
        /// Right-clicks elsewhere in the grid show nothing.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DevExpress.Utils.DXMouseEventArgs ee = e as DevExpress.Utils.DXMouseEventArgs;
                DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                GridHitInfo info = gridView.CalcHitInfo(ee.Location);
                if (info.InRow || info.InRowCell)
                {
                    popupMenu2.ShowPopup(Cursor.Position);
                }
            }
        }
        /// <summary>
        /// Fetches the order by id and opens it in a StockOrderPage tab. That tab goes into the
        /// XtraTabControl two parents up, so this page must be hosted inside such a tab control.
        /// The callback visits the new page's controls and adjusts them.
        /// </summary>
        private void OpenStock(long orderid)
        {
            var WebResult = new Db.Data.PurchaseManager().OpenStockOrder(orderid, true);

            if (!WebResult.Succeed)
            {
                WebResult.showMessage(this);
                return;
            }
            new PellelorOpenOrderHelper<StockOrderPage>().OpenOrder("进货单（原始单据）",
             WebResult.Value,
            this.Parent.Parent as XtraTabControl,
            x =>
            {
                // A grid that has the checkbox selector column is switched to plain row selection.
                if (x is DevExpress.XtraGrid.GridControl)
                {
                    var GridView = (x as DevExpress.XtraGrid.GridControl).Views.First() as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (GridView.VisibleColumns
                        .FirstOrDefault(a => a.FieldName == "DX$CheckboxSelectorColumn") != null)
                    {
                        GridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
                    }
                }
                else if (x is DevExpress.XtraLayout.LayoutControl)
                {
                    // In a layout control, the item named LayoutControlItem4, if present, is set
                    // to never show.
                    var layoutitem = (x as DevExpress.XtraLayout.LayoutControl).Items.FindByName("LayoutControlItem4");
                    if (layoutitem != null)
                    {
                        layoutitem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            });
        }

        /// <summary>
        /// Pressing Enter in the grid opens the focused order, the same as double-click and the
        /// source-order button.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                var Vs = gridView1.GetFocusedRow() as StockOrderQueryInfo;
                if (Vs != null)
                {
                    OpenStock(Vs.Id);
                }
            }
        }

        /// <summary>
        /// Opens the accounting voucher linked to the focused order, passing the stock-order type
        /// and the Finish state, in the same parent tab control used by OpenStock.
        /// </summary>
        private void bitAccountVoucher_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Vs = gridView1.GetFocusedRow() as StockOrderQueryInfo;
          
            if (Vs != null)
            {
                var i = new PellelorOpenOrderHelper<AccountVoucherPage>();
                i.OpenAccountVoucher(Vs.Id, Enums.PellelorOrderType.StockOrder, Enums.PellelorOrderState.Finish, this.Parent.Parent as XtraTabControl);
            }
        }

        /// <summary>
        /// Sets both dates to the current machine time. GetSystemData instead uses the session
        /// date.
        /// </summary>
        private void butToday_Click(object sender, EventArgs e)
        {
            BeginDate.EditValue = DateTime.Now;
            EndDate.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Sets the range from the first day of this month to the last. The first day of next month
        /// minus one day gives the 30th or 31st as needed. In December, AddMonths(1) moves to
        /// January of the next year, so the end is still the 31st of December.
        /// </summary>
        private void butMonth_Click(object sender, EventArgs e)
        {
            BeginDate.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            EndDate.EditValue = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1);
        }

        /// <summary>
        /// Sets the range from the first of January to the last day of the year, found as the first
        /// day of next year minus one day.
        /// </summary>
        private void butYear_Click(object sender, EventArgs e)
        {
            BeginDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            EndDate.EditValue = new DateTime(DateTime.Now.AddYears(1).Year, 1, 1).AddDays(-1);
        }

        private void bitSourceOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var Vs = gridView1.GetFocusedRow() as StockOrderQueryInfo;
            if (Vs != null)
            {
                OpenStock(Vs.Id);

            }
        }

        /// <summary>
        /// Gives every column whose field name contains Trade a light-grey background.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Contains("Trade"))
            {
                e.Appearance.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Enter moves from the supplier to the warehouse, then to the begin date, then to the end
        /// date. An empty lookup opens its dropdown instead of moving on. Handled is set only when
        /// focus moves.
        /// </summary>
        private void UpdealerId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrWhiteSpace(UpdealerId.Text))
                {
                    e.Handled = true;
                    DepartmentId.Focus();
                }
                else
                    UpdealerId.ShowPopup();
            }
        }

        private void DepartmentId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrWhiteSpace(DepartmentId.Text))
                {
                    e.Handled = true;
                    BeginDate.Focus();
                    BeginDate.ShowPopup();
                }
                else
                    DepartmentId.ShowPopup();
            }
        }

        /// <summary>
        /// Enter moves to the end date and opens its calendar, but only when a begin date has been
        /// entered.
        /// </summary>
        private void BeginDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !string.IsNullOrWhiteSpace(BeginDate.Text))
            {
                e.Handled = true;
                EndDate.Focus();
                EndDate.ShowPopup();
            }
        }

        /// <summary>
        /// Disables the voucher button for imported orders and enables it for all others. This runs
        /// after RowCountChanged has set the button, so the focused row overrides that earlier
        /// setting.
        /// </summary>
        private void GridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var Vs = gridView1.GetFocusedRow() as StockOrderQueryInfo;
            if (Vs != null)
            {
                bitAccountVoucher.Enabled = !Vs.IsImport;

            }
        }

        #endregion


    }
}
