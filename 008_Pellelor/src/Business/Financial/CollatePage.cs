/*
 * Shows a statement of account for one counterparty over a date range. The query button opens a
 * dialog, sends its criteria to the Collate data service, and loads the returned opening balance
 * and rows into the header boxes and the grid. The rows are bound through a PellelorFilterHelper
 * kept in _Filter, which the order-type combo uses to narrow the grid, so filtering does nothing
 * until a query has returned data. The grid's row count decides whether print and export are
 * enabled, and the focused row decides whether the source-order button is enabled. Double-click or
 * that button passes the row's type and id to OpenSourceOrder, which opens the matching document
 * page in the parent tab control.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using Pellelor.Business.Depot;
using Pellelor.Business.Sale;
using Pellelor.Business.Supplier;
using Pellelor.Controls.PellelorControls.Pages;
using TabPage = Pellelor.Controls.PellelorControls.Pages.TabPage;
using Pellelor.Db.Data;
using Pellelor.Db.Model;
using Pellelor.Db.Model.Base;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using static Pellelor.Limit.Com;
using TorsaZo.Data;
using TorsaZo.Input;
using Pellelor.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace Pellelor.Business.Financial
{
    /// <summary>
    ///     对账单打印
    /// </summary>
    [DisplayName("对账单打印")]
    public partial class CollatePage : TabPage
    {
        /// <summary>
        /// Holds the filter helper bound to the rows of the latest successful query. It stays null
        /// until then, which is why the type combo handler does nothing before a query. Each query
        /// that returns rows replaces it with a helper over a fresh list.
        /// </summary>
        private PellelorFilterHelper<CollateInfo> _Filter;

        /// <summary>
        /// Styles the four read-only header boxes before any data arrives, so the date,
        /// counterparty and balance text written later by bitQuery_ItemClick shows in the intended
        /// style. The grid columns are built here once and are reused by every later query.
        /// </summary>
        public CollatePage()
        {
            InitializeComponent();

            BeginDate.SetStyle(PellelorTextDisplay.日期);
            EndDate.SetStyle(PellelorTextDisplay.日期);
            Company.SetStyle(PellelorTextDisplay.无);
            Balance.SetStyle(PellelorTextDisplay.金额);
            // The designer gives the view a 52-pixel row indicator, and this handler draws it.
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            CreateColumns();
        }

        /// <summary>
        /// Builds the nine grid columns, bound by field name to CollateInfo properties, then swaps
        /// in money editors and the check editor. The lookups by name, such as Columns["Increase"],
        /// depend on the field names given here, so a renamed field must change in both places.
        /// </summary>
        private void CreateColumns()
        {
            // Only Increase, Decrease and Qty carry Sum summaries. Their footers read 合计 with two
            // decimals for the money columns and with none for Qty; Balance has no summary. The
            // Checked entry differs from the other columns in its fifth and sixth flags.
            var columnsStyles = new GridViewColumns
            {
                new GridViewColumnStyle("Code","单据号",true,false,false,false,150,50,SummaryItemType.None,""),
                new GridViewColumnStyle("Date","单据日期",true,false,false,false,100,50,SummaryItemType.None,""),
                new GridViewColumnStyle("OrderType","单据类型",true,false,false,false,120,100,SummaryItemType.None,""),
                new GridViewColumnStyle("Increase","应收增加",true,false,false,false,120,120,SummaryItemType.Sum,"合计:{0:n2}"),
                new GridViewColumnStyle("Decrease","应收减少",true,false,false,false,120,120,SummaryItemType.Sum,"合计:{0:n2}"),
                new GridViewColumnStyle("Balance","余额",true,false,false,false,120,120,SummaryItemType.None,""),
                new GridViewColumnStyle("Qty","数量",true,false,false,false,80,50,SummaryItemType.Sum,"合计:{0:n0}"),
                new GridViewColumnStyle("Checked","对账标记",true,false,true,true,100,100,SummaryItemType.None,""),
                new GridViewColumnStyle("Remark","备注",true,false,false,false,400,200,SummaryItemType.None,"")
            };

            // The columns must exist before the lines below index gridView1.Columns by name;
            // otherwise those lookups find no column and the assignments fail.
            PellelorGridViewHelper.CreateColumns(gridView1, columnsStyles);

            // Each of the three money columns gets its own money-formatted text editor from the
            // helper.
            gridView1.Columns["Increase"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.金额);

            gridView1.Columns["Decrease"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.金额);

            gridView1.Columns["Balance"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.金额);

            // The third argument is the negation of the Collate AllowBadge permission, which ties
            // this check editor's setup to that permission.
            var rcheched = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemCheckEdit>(gridView1, PellelorTextDisplay.无, !Limit.Com.Limit.Collate.AllowBadge);
            gridView1.Columns["Checked"].ColumnEdit = rcheched;
            // CollateInfo.Checked is PellelorState2: 已处理 shows ticked, 正常 unticked.
            rcheched.ValueChecked = PellelorState2.Process;
            rcheched.ValueUnchecked = PellelorState2.Normal;
            // Rows whose Checked value is null draw as unticked rather than in the indeterminate
            // state.
            rcheched.NullStyle = StyleIndeterminate.Unchecked;
            // Each tick or untick goes straight to the server through Check_CheckedChanged, with
            // no separate save step.
            rcheched.CheckedChanged += Check_CheckedChanged;
        }

        /// <summary>
        /// Sends the focused row's id and order type to the Collate data service as soon as the
        /// check editor changes. The request names only which document to update and carries no
        /// ticked or unticked value. The row whose editor fired is assumed to be the focused row.
        /// </summary>
        private void Check_CheckedChanged(object sender, EventArgs e)
        {
            var focusedRow = gridView1.GetFocusedRow() as CollateInfo;
            // A null focused row, such as in an empty grid, skips the call entirely.
            if (focusedRow != null)
            {
                var result = new Db.Data.Collate().UpdateChecked(new UpdateCollateChecked
                {
                    OrderId = focusedRow.Id,
                    OrderType = focusedRow.OrderType,
                });
                if (!result.Succeed)
                {
                    // On failure the response message is shown over this page.
                    result.showMessage(this);
                }
            }
        }

        /// <summary>
        /// Runs the query dialog and, on OK, expects its Value to be a list of two items. The first
        /// item is the counterparty text shown in Company; the second is the QueryCollate criteria
        /// sent to the server. The server's Value is then parsed as another two-item list: the
        /// balance before the period, followed by the statement rows.
        /// </summary>
        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new Collate.QueryCollate())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.Value is List<object> values)
                        {
                            if (values.Any())
                            {
                                // Index 1 holds the criteria; index 0 is used further down only
                                // for its display text.
                                var model = values[1] as QueryCollate;
                                var response = new Db.Data.Collate().QueryOrders(model);
                                // On a failed response the message is shown, and the page keeps
                                // whatever the previous query loaded.
                                if (!response.Succeed)
                                {
                                    response.showMessage(this);
                                    return;
                                }

                                // The response is first parsed into a generic list; its second
                                // element is parsed again below into typed CollateInfo rows.
                                var list = response.Value.deserializeObject<List<object>>();
                                // A null or empty result leaves the headers, the combo and the
                                // grid exactly as the last successful query left them.
                                if (list != null && list.Any())
                                {
                                    // Dates are written as yyyy-MM-dd text, and bitPrint_ItemClick
                                    // later parses these same strings back to DateTime for the
                                    // report header.
                                    BeginDate.Text = model.BeginDate.ToString("yyyy-MM-dd");
                                    EndDate.Text = model.EndDate.ToString("yyyy-MM-dd");
                                    Company.Text = values.First().ToString();
                                    // The balance is rounded to two decimals as text, for example
                                    // 1234.567 becomes "1234.57". The print path reads the value
                                    // back from this text, so the report gets the rounded figure.
                                    Balance.Text = Convert.ToDecimal(list.First()).ToString("0.00");
                                    var dataSource = list[1].deserializeObject<List<CollateInfo>>();
                                    // Builds the type list from the descriptions of types actually
                                    // present in the result, in first-seen order with duplicates
                                    // removed. This way the combo offers only types that match at
                                    // least one row.
                                    var types = dataSource.Select(x => x.OrderType.getDescription()).Distinct().ToList();
                                    if (types != null && types.Any())
                                    {
                                        var repository = OrderType.Edit as RepositoryItemComboBox;
                                        if (repository != null)
                                        {
                                            // The combo is cleared and 全部 is re-added first, which
                                            // keeps the show-all choice at the top.
                                            // OrderType_EditValueChanged treats that exact text as
                                            // the request to clear the filter.
                                            repository.Items.Clear();
                                            repository.Items.Add("全部");
                                            repository.Items.AddRange(types);
                                        }
                                    }

                                    // The helper receives gridControl1 along with a new
                                    // BindingList of the rows, and replaces the previous helper.
                                    // bitPrint_ItemClick later looks for a
                                    // BindingList<CollateInfo> as the grid's data source.
                                    _Filter = new PellelorFilterHelper<CollateInfo>(gridControl1, new BindingList<CollateInfo>(dataSource));
                                }
                            }
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                //收到Dispose信号不往下执行
            }
            catch (Exception ex)
            {
                // Other exceptions go to the shared handler as a window-opening error and are
                // rethrown only when it returns true.
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.打开窗口, ""))
                    throw;
            }
        }

        /// <summary>
        /// Re-evaluates print and export availability whenever the view's row count changes. Each
        /// item needs at least one row plus its own permission. For example, a row count of 0
        /// disables all three items even for a user allowed to print and export.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Collate.Print.AllowPrint;
            menuOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Collate.Print.AllowExport;
            menuOutPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Collate.Print.AllowExport;
        }

        /// <summary>
        /// Filters the loaded rows by the chosen type description. Before the first query that
        /// returns rows, _Filter is null and the choice is ignored.
        /// </summary>
        private void OrderType_EditValueChanged(object sender, EventArgs e)
        {
            if (_Filter != null)
            {
                var orderType = OrderType.EditValue.ToString();
                if (orderType == "全部")
                {
                    // The show-all entry passes null to the helper in place of a predicate.
                    _Filter.Filter(null);
                    return;
                }

                // Matching compares descriptions, the same text the combo items were built from,
                // so a row passes only when its type's description equals the selected text
                // exactly.
                _Filter.Filter(x => x.OrderType.getDescription() == OrderType.EditValue.ToString());
            }
        }

        #region 打印报表

        /// <summary>
        /// Prints only when the grid's data source is a non-empty BindingList&lt;CollateInfo&gt;.
        /// If no report template exists at the configured path, it prints the grid directly under
        /// the 对账单列表 title. Otherwise it fills a report input from the header boxes and every entry
        /// of that list, then opens a print preview.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if ((gridControl1.DataSource as BindingList<CollateInfo>) is BindingList<CollateInfo> model && model.Any())
            {
                // The template path, page size, margins, printer and copy count all come from the
                // Collate report and printer settings.
                var path = Limit.Com.Setting.ReportPath.Collate.Path;
                if (!File.Exists(path))
                {
                    PrintGrid(gridView1, "对账单列表", Limit.Com.Setting.Printer.ReportPrinter);
                    return;
                }

                try
                {
                    // Header values are parsed back from the display boxes, so the report shows
                    // what the page shows. The report's Company field is the configured report
                    // title, while RelatedCompany is the counterparty text.
                    var dataSource = new Reports.Input.Collate
                    {
                        OrderInfo = new CollateOrderInfo
                        {
                            Company = Limit.Com.Setting.ReportPath.Collate.Title,
                            CompanyImage = User.MerchantLogo,
                            BeginDate = BeginDate.Text.getValue<DateTime>(),
                            EndDate = EndDate.Text.getValue<DateTime>(),
                            Balance = Balance.Text.getValue<decimal>(),
                            RelatedCompany = Company.Text
                        },
                        SourceList = new List<CollateListInfo>()
                    };

                    // Enum fields become their descriptions, so the report receives plain text,
                    // the same text the type filter compares against.
                    model.ToList().ForEach(x => dataSource.SourceList.Add(new CollateListInfo
                    {
                        Code = x.Code,
                        Date = x.Date,
                        Balance = x.Balance,
                        Checked = x.Checked.getDescription(),
                        Decrease = x.Decrease,
                        Increase = x.Increase,
                        OrderType = x.OrderType.getDescription(),
                        Qty = x.Qty,
                        Remark = x.Remark
                    }));

                    // Loading the template, sizing the page and previewing all sit inside the try.
                    // Any exception there ends the click with no preview and no message.
                    var report = XtraReport.FromFile(path, true);
                    report.DataSource = dataSource;
                    report.PageHeight = Limit.Com.Setting.ReportPath.Collate.Height;
                    report.PageWidth = Limit.Com.Setting.ReportPath.Collate.Width;
                    report.PrinterName = Limit.Com.Setting.Printer.ReportPrinter;
                    report.Margins = new Margins(Limit.Com.Setting.ReportPath.Collate.Left, Limit.Com.Setting.ReportPath.Collate.Right, Limit.Com.Setting.ReportPath.Collate.Top, Limit.Com.Setting.ReportPath.Collate.Bottom);

                    var helper = new PellelorPrintHelper();
                    helper.PrintPreview(report, PaperKind.Custom, Limit.Com.Setting.ReportPath.Collate.PrintCopies);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Replaces the footer text of a summed column whose summary value is null. The footer then
        /// reads 合计:0 for Qty and 合计:0.00 for the money columns, matching the n0 and n2 formats set
        /// in CreateColumns.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.SummaryItem.SummaryType == SummaryItemType.Sum && e.Column.SummaryItem.SummaryValue == null)
            {
                e.Info.DisplayText = e.Column.FieldName.Equals("Qty", StringComparison.OrdinalIgnoreCase) ? "合计:0" : "合计:0.00";
            }
        }

        private void menuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid view to Excel under the current user's company name and the title
            // 对账列表. gridView1_RowCountChanged enables this item only when rows exist and export is
            // allowed.
            ExpExportGrid(gridView1, User.Company, "对账列表", PellelorExportExt.Excel);
        }

        private void menuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same export as menuOutExcel_ItemClick, but in PDF format.
            ExpExportGrid(gridView1, User.Company, "对账列表", PellelorExportExt.Pdf);
        }

        #endregion

        /// <summary>
        /// Copies the focused row's document code to the clipboard, from the right-click menu.
        /// </summary>
        private void bitCopyCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            var focusedRow = gridView1.GetFocusedRow() as CollateInfo;
            if (focusedRow != null)
            {
                // Clipboard calls can throw when another process holds the clipboard; such
                // failures are ignored here.
                try
                {
                    // Clearing first means a row with a blank code leaves the clipboard empty,
                    // rather than still holding an older value.
                    Clipboard.Clear();
                    if (!string.IsNullOrWhiteSpace(focusedRow.Code)) Clipboard.SetText(focusedRow.Code);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Shows the copy-code menu at the cursor only for right-clicks that land on a row or a
        /// cell, not on headers, the footer or empty space.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The grid view raises its mouse events with DXMouseEventArgs, and that cast
                // supplies the location for the hit test.
                var ex = (DXMouseEventArgs)e;
                var info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(ex.Location);
                if (info.InRow || info.InRowCell)
                {
                    popupMenu2.ShowPopup(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// 打开原始单据
        /// </summary>
        private void OpenSourceOrder(PellelorOrderType orderType, long orderId)
        {
            // Each case follows one pattern. It asks the matching manager for the document by id,
            // and on failure shows the message and stops. Otherwise it opens that document's page
            // in the tab control two parents up, titled with the type name plus （原始单据）. The
            // callback reacts to GridControl and LayoutControl instances and hides or locks parts
            // of them by name, so those names must match the target page. Types without a case,
            // such as 其他业务, open nothing.
            var response = new PellelorResponse();
            switch (orderType)
            {
                case PellelorOrderType.进货订单:
                    response = new PurchaseManager().OpenPurchaseSellOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var helper = new PellelorOpenOrderHelper<PurchaseSellOrderPage>();
                    // Parent.Parent is cast with as, so if this page is not hosted two levels
                    // inside an XtraTabControl, null is passed to the helper.
                    helper.OpenOrder("进货订单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is GridControl grid)
                        {
                            // In the purchase order grid, the No column loses its editor and can
                            // be neither edited nor focused.
                            var column = ((DevExpress.XtraGrid.Views.Grid.GridView)(grid.Views.First())).Columns.ColumnByFieldName("No");
                            if (column != null)
                            {
                                column.ColumnEdit = null;
                                column.OptionsColumn.AllowEdit = false;
                                column.OptionsColumn.AllowFocus = false;
                            }
                        }
                        else if (x is LayoutControl controls)
                        {
                            // Hides the layout item named LayoutControlItem4 when the page has
                            // one; a name that is not found is simply skipped.
                            var sp = controls.Items.FindByName("LayoutControlItem4");
                            if (sp != null)
                            {
                                sp.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.进货单:
                    response = new PurchaseManager().OpenStockOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var stockOrderHelper = new PellelorOpenOrderHelper<StockOrderPage>();
                    stockOrderHelper.OpenOrder("进货单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is GridControl grid)
                        {
                            // DX$CheckboxSelectorColumn is the field name of the grid's built-in
                            // checkbox selection column. When that column is visible, the view is
                            // switched to plain row selection.
                            var column = (grid.Views.First() as DevExpress.XtraGrid.Views.Grid.GridView).VisibleColumns.FirstOrDefault(a => a.FieldName == "DX$CheckboxSelectorColumn");
                            if (column != null)
                            {
                                ((DevExpress.XtraGrid.Views.Grid.GridView)(grid.Views.First())).OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                            }
                        }
                        else if (x is LayoutControl controls)
                        {
                            var sp = controls.Items.FindByName("LayoutControlItem4");
                            if (sp != null)
                            {
                                sp.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.TradeOrder:
                    response = new SaleManager().OpenTradeOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var tradeHelper = new PellelorOpenOrderHelper<TradePage>();
                    tradeHelper.OpenOrder("批发单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            // For the trade, sale, return, increase, decrease and settlement
                            // pages, the item hidden is layoutControlItem10.
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.付款单:
                    response = new FinancialManger().OpenPaymentOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var paymentHelper = new PellelorOpenOrderHelper<PaymentPage>();
                    paymentHelper.OpenOrder("付款单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            // Payment and gathering pages hide three items: layoutControlItem10,
                            // layoutControlItem11 and layoutControlItem6, each only if found.
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }

                            var layout2 = controls.Items.FindByName("layoutControlItem11");
                            if (layout2 != null)
                            {
                                layout2.Visibility = LayoutVisibility.Never;
                            }

                            var layout3 = controls.Items.FindByName("layoutControlItem6");
                            if (layout3 != null)
                            {
                                layout3.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.SaleOrder:
                    response = new SaleManager().OpenSaleOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var saleOrderHelper = new PellelorOpenOrderHelper<SaleOrderPage>();
                    saleOrderHelper.OpenOrder("销售订单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.收款单:
                    response = new FinancialManger().OpenGatheringOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var gatheringHelper = new PellelorOpenOrderHelper<GatheringPage>();
                    gatheringHelper.OpenOrder("收款单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }


                            var layout2 = controls.Items.FindByName("layoutControlItem11");
                            if (layout2 != null)
                            {
                                layout2.Visibility = LayoutVisibility.Never;
                            }

                            var layout3 = controls.Items.FindByName("layoutControlItem6");
                            if (layout3 != null)
                            {
                                layout3.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.进货退货单:
                    response = new PurchaseManager().OpenPurchaseReturnOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }
                    var purchaseReturnOrderHelper = new PellelorOpenOrderHelper<PurchaseReturnOrderPage>();
                    purchaseReturnOrderHelper.OpenOrder("进货退货单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.进货退货出库单:
                    response = new PurchaseManager().OpenPurchaseReturnOutOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var purchaseReturnOutOrderHelper = new PellelorOpenOrderHelper<PurchaseReturnOutOrderPage>();
                    purchaseReturnOutOrderHelper.OpenOrder("进货退货出库单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.批发退货单:
                    response = new DepotManager().OpenTradeReturnOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var tradeReturnOrderHelper = new PellelorOpenOrderHelper<TradeReturnOrderPage>();
                    tradeReturnOrderHelper.OpenOrder("批发退货单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.应付款增加单:
                    response = new FinancialManger().OpenPaymentIncreaseOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var paymentIncreaseHelper = new PellelorOpenOrderHelper<PaymentIncreasePage>();
                    paymentIncreaseHelper.OpenOrder("应付款增加单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.应付款减少单:
                    response = new FinancialManger().OpenPaymentRecreaseOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var paymentRecreaseHelper = new PellelorOpenOrderHelper<PaymentRecreasePage>();
                    paymentRecreaseHelper.OpenOrder("应付款减少单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.应收款增加单:
                    response = new FinancialManger().OpenGatheringIncreaseOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var gatheringIncreaseHelper = new PellelorOpenOrderHelper<GatheringIncreasePage>();
                    gatheringIncreaseHelper.OpenOrder("应收款增加单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.应收款减少单:
                    response = new FinancialManger().OpenGatheringRecreaseOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var gatheringRecreaseHelper = new PellelorOpenOrderHelper<GatheringRecreasePage>();
                    gatheringRecreaseHelper.OpenOrder("应收款减少单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.费用支出单:
                    response = new FinancialManger().OpenExpenseOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var expenseOrderHelper = new PellelorOpenOrderHelper<ExpenseOrderPage>();
                    expenseOrderHelper.OpenOrder("费用支出单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            // Expense pages hide layoutControlItem7 instead of the item hidden on
                            // the other pages.
                            var layout = controls.Items.FindByName("layoutControlItem7");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.其他收入单:
                    response = new FinancialManger().OpenIncomeOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var incomeOrderHelper = new PellelorOpenOrderHelper<IncomeOrderPage>();
                    incomeOrderHelper.OpenOrder("其他收入单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            // Income pages hide layoutControlItem8.
                            var layout = controls.Items.FindByName("layoutControlItem8");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
                case PellelorOrderType.进货退货结算单:
                    response = new PurchaseManager().OpenPurchaseReturnSettlementOrder(orderId);
                    if (!response.Succeed)
                    {
                        response.showMessage();
                        return;
                    }

                    var purchaseReturnSettlementOrderHelper = new PellelorOpenOrderHelper<PurchaseReturnSettlementOrderPage>();
                    purchaseReturnSettlementOrderHelper.OpenOrder("进货退货结算单（原始单据）", response.Value, Parent.Parent as DevExpress.XtraTab.XtraTabControl, x =>
                    {
                        if (x is LayoutControl controls)
                        {
                            var layout = controls.Items.FindByName("layoutControlItem10");
                            if (layout != null)
                            {
                                layout.Visibility = LayoutVisibility.Never;
                            }
                        }
                    });
                    break;
            }
        }

        /// <summary>
        /// Opens the source document for a double-click on a row or a cell, skipping rows of type
        /// 其他业务, for which OpenSourceOrder has no case.
        /// </summary>
        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            // The event arrives typed as EventArgs, so the cast recovers the mouse location the
            // hit test needs.
            var ex = (DXMouseEventArgs)e;
            var info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(ex.Location);
            if (info.InRow || info.InRowCell)
            {
                if (gridView1.GetFocusedRow() is CollateInfo focusedRow)
                {
                    if (focusedRow.OrderType != PellelorOrderType.其他业务)
                    {
                        OpenSourceOrder(focusedRow.OrderType, focusedRow.Id);
                    }
                }
            }
        }

        /// <summary>
        /// Has no type check of its own. It relies on GridView1_FocusedRowChanged disabling the
        /// button for 其他业务 rows and when no row is focused, and the designer also starts the button
        /// disabled.
        /// </summary>
        private void BitSourceOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.GetFocusedRow() is CollateInfo focusedRow)
            {
                OpenSourceOrder(focusedRow.OrderType, focusedRow.Id);
            }
        }

        private void GridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var focusedRow = gridView1.GetFocusedRow() as CollateInfo;
            // Enables the source-document button only when a CollateInfo row is focused and its
            // type is not 其他业务.
            bitSourceOrder.Enabled = focusedRow != null && focusedRow?.OrderType != PellelorOrderType.其他业务;
        }

        /// <summary>
        /// Blanks Qty cells holding zero, so rows without quantities read as empty. For example, 0
        /// shows as "" and 12 shows as "12". Only the display text changes, so the footer sum still
        /// counts every value.
        /// </summary>
        private void GridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("Qty", StringComparison.OrdinalIgnoreCase))
            {
                e.DisplayText = e.CellValue.getValue<int>() == 0 ? "" : e.CellValue.ToString();
            }
        }
    }
}
