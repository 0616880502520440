/*
 * Shows stock records in a grid on a tab page and lets the user filter them with the side panel
 * (item number, warehouse, product-class tree) or a condition dialog, then page through, print,
 * export or open a detail form for a row. Every query builds a PageCondition that is kept in
 * _Condition and passed to QueryData, which calls the depot data layer, stores the total in
 * _TotalCount and rebinds the grid. Rebinding raises gridView1_RowCountChanged, which enables the
 * toolbar and pager buttons from those two fields. The paging handlers change _Condition.PageIndex
 * and call QueryData again. GetSystemData runs once on first load and fills the warehouse lookup
 * and class tree that butFind_Click reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Pellelor.Class;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using TorsaZo.Data;
using Pellelor.Web;

namespace Pellelor.Business.Supplier
{
    public class DepotPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// The query currently shown, shared by QueryData, the row indicator, the row-count handler
        /// and all pager buttons. It stays null until the first query, and the pager handlers do
        /// nothing while it is null. PageCount holds the page size and PageIndex is 1-based.
        /// </summary>
        private PageCondition _Condition;
        /// <summary>
        /// Total number of matching records from the last successful query, not just the rows on
        /// the current page. The page count is derived from it as ceil(_TotalCount / PageCount).
        /// </summary>
        private int _TotalCount = 0;
        private IContainer components;
        private BarManager barManager1;
        private Bar barmenu;
        private BarLargeButtonItem bitQuery;
        private BarLargeButtonItem mView;
        private BarLargeButtonItem bitPrint;
        private PopupMenu prtMenu;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private RepositoryItemSearchControl repositoryItemSearchControl1;
        private BarLargeButtonItem menuOutExcel;
        private BarLargeButtonItem menuOutPdf;
        private BarLargeButtonItem barLargeButtonItem1;
        private BarLargeButtonItem barLargeButtonItem2;
        private BarLargeButtonItem bitDetail;
        private PanelControl panelControl1;
        private TreeListColumn col1;
        /// <summary>
        /// Warehouse lookup; an EditValue of 0 means no warehouse is chosen, and butFind_Click
        /// relies on that.
        /// </summary>
        private PellelorSearchLookUpEdit StockId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private PellelorTextEdit No;
        private SimpleButton butFind;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private SimpleButton simpleButton1;
        private LabelControl labTotalCount;
        private PellelorTextEdit PageIndex;
        private SimpleButton End;
        private SimpleButton Next;
        private SimpleButton Previous;
        private SimpleButton First;
        private DevExpress.Utils.ImageCollection MenuImage24;
        private DevExpress.Utils.ImageCollection MenuImage16;
        /// <summary>
        /// Product-class tree whose focused node's Id filters the query; the synthetic top entry
        /// with Id 0 counts as no class.
        /// </summary>
        private TreeList ClassId;
        private GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// The page-number box is limited to 4 characters, so at most page 9999 can be typed.
        /// Columns are built before the row-indicator handler is attached.
        /// </summary>
        public DepotPage()
        {
            InitializeComponent();
            No.SetStyle(PellelorTextDisplay.NO, false);
            StockId.SetStyle(false);
            txtPageIndex.SetStyle(PellelorTextDisplay.PageIndex,false);
            txtPageIndex.Properties.MaxLength = 4;
            CreateColumns();
            gridView1.CustomDrawRowIndicator += GridView1_CustomDrawRowIndicator;
        }
        /// <summary>
        /// Layout is finished here rather than in the constructor so it uses the real panel height.
        /// With panelControl2 at 562 and a 36-high button, butFind.Top is 562 - 36 - 30 = 496 and
        /// the tree height is 496 - 30 - 85 = 381.
        /// </summary>
        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            panelControl1.Height = panelControl2.Height;
            butFind.Top = panelControl1.Height - butFind.Height - 30;

            ClassId.Height = butFind.Top - 30 - ClassId.Top;
            GetSystemData();
        }
        /// <summary>
        /// Numbers rows across pages, not just within the current page. For page 3 with a page size
        /// of 10000, row handle 4 shows (3 - 1) * 10000 + 4 + 1 = 20005. Negative handles and the
        /// time before any query keep the default text, and the indicator image is always cleared.
        /// </summary>
        private void GridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0 && _Condition!=null)
            {
                int pageIndex = txtPageIndex.Text.getValue<int>();
                if (pageIndex == 1)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }else if (pageIndex > 1)
                {
                    e.Info.DisplayText = ((pageIndex - 1)*_Condition.PageCount + e.RowHandle + 1).ToString();
                }
            }
            e.Info.ImageIndex = -1;
        }
        /// <summary>
        /// These read-only aliases give the designer's pager controls the names the handlers use;
        /// each returns the same control instance.
        /// </summary>
        private SimpleButton butFirst
        {
            get { return First; }
        }
        private SimpleButton butPrevious
        {
            get { return Previous; }
        }
        private SimpleButton butNext
        {
            get { return Next; }
        }
        private SimpleButton butEnd
        {
            get { return End; }
        }
        private SimpleButton butChangeIndex
        {
            get { return simpleButton1; }
        }
        private PellelorTextEdit txtPageIndex
        {
            get { return PageIndex; }
        }
        /// <summary>
        /// Uses the saved column layout in Columns if there is one; otherwise it builds the default
        /// layout for the depot form type and stores it in Columns, so later calls reuse it. It
        /// runs again after the view dialog changes the layout.
        /// </summary>
        private void CreateColumns()
        {
            if (Columns!=null)
            {
                PellelorGridViewHelper.CreateColumns(gridView1, Columns);
            }
            else
            {
                Columns = PellelorGridViewHelper.CreateColumns(gridView1, PellelorFormType.Depot);
            }
            // The match is a case-sensitive substring test, so any field whose name contains Price
            // or Amount gets the amount display editor.
            List<GridColumn> gridColumns = gridView1.Columns.ToList()
                .Where(x => x.FieldName.Contains("Price") || x.FieldName.Contains("Amount")).ToList();
            if (gridColumns != null && gridColumns.Any())
            {
                gridColumns.ForEach(x =>
                {
                    x.ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.AMOUNT, false);
                });
            }
            // Fields containing Agio are shown as integers instead.
            gridColumns= gridView1.Columns.ToList().Where(x => x.FieldName.Contains("Agio")).ToList();
            if (gridColumns != null && gridColumns.Any())
            {
                gridColumns.ForEach(x =>
                {
                    x.ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(gridView1, PellelorTextDisplay.INTEGER, false);
                });
            }
        }
        /// <summary>
        /// Loads the warehouse list and the product-class list behind a wait form. If either
        /// request fails, the wait form is closed, the error is shown and loading stops. A
        /// warehouse failure leaves both the lookup and the tree empty.
        /// </summary>
        private void GetSystemData()
        {
            using (SplashScreenManager f= new SplashScreenManager(null, typeof(PellelorWaitForm), true, true))
            {
                f.ShowWaitForm();
                PellelorResponse response = new DbCommon().QueryDepartments(PellelorDepartmentType.Stock, false);
                if (!response.Succeed)
                {
                    f.CloseWaitForm();
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    return;
                }
                StockId.Properties.DataSource = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                // Id is added without Visible, so it is available as the value member while only
                // pinyin code and warehouse name are shown as columns.
                StockId.Properties.View.Columns.Add(new GridColumn { Caption = "Id", FieldName = "Id" });
                StockId.Properties.View.Columns.Add(new GridColumn { Caption = "拼音码", FieldName = "Pym", Visible = true });
                StockId.Properties.View.Columns.Add(new GridColumn { Caption = "仓库", FieldName = "Department", Visible = true });
                StockId.Properties.ValueMember = "Id";
                StockId.Properties.DisplayMember = "Department";

                response = new DbCommon().QueryProductClass(false);
                if (!response.Succeed)
                {
                    f.CloseWaitForm();
                    response.showMessage(this, MessageBoxIcon.Asterisk);
                    return;
                }

                List<ProductClassInfo> list = response.Value.deserializeObject<List<ProductClassInfo>>();
                // A synthetic entry with Id 0 is placed first as the tree's heading. butFind_Click
                // only adds a class condition for Ids above 0, so focusing this entry means no
                // class filter.
                list.Insert(0, new ProductClassInfo
                {
                    Id = 0,
                    ParentId = 0,
                    Caption = "商品类别",
                });                
                ClassId.ParentFieldName = "ParentId";
                ClassId.KeyFieldName = "Id";
                ClassId.DataSource = list;
                // Only the first level is expanded, leaving deeper classes collapsed until the
                // user opens them.
                ClassId.ExpandToLevel(0);
            }

        }

        /// <summary>
        /// The pager panel starts hidden; the row-count handler shows it only when results span
        /// more than one page.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            No.Focus();
            panelControl3.Visible = false;
        }
        /// <summary>
        /// Page text, the summary label and the page math read the _Condition field, not the
        /// parameter, so callers always pass _Condition itself. On failure the message is shown and
        /// the grid and counters keep their previous values.
        /// </summary>
        private void QueryData(PageCondition condition)
        {
            PellelorResponse response = new Pellelor.Db.Data.Depot().Query(condition, true);
            if (!response.Succeed)
            {
                response.showMessage(this, MessageBoxIcon.Asterisk);
                return;
            }
            // p.Count is the overall total across pages, while p.List holds only the current
            // page's rows.
            PageReturn<DepotInfo> p = response.Value.deserializeObject<PageReturn<DepotInfo>>();
            if (p.Count > 0)
            {
                // When nothing matches, the page box keeps its previous text.
                txtPageIndex.Text = _Condition.PageIndex.ToString();
            }
            // The page count rounds up. With 25000 records and a page size of 10000, that is 2 + 1
            // = 3 pages.
            labTotalCount.Text=string.Format("共查询到{0}条记录            每页{1}条，共{2}页",p.Count,_Condition.PageCount,p.Count/_Condition.PageCount+(p.Count%_Condition.PageCount>0?1:0));
            // _TotalCount is set before the grid is rebound because the RowCountChanged handler,
            // which rebinding can raise, reads it to decide the pager state.
            _TotalCount = p.Count;
            gridControl1.DataSource = new BindingList<DepotInfo>(p.List.ToList());
        }

        /// <summary>
        /// The find dialog returns its condition list in Value; a new query always restarts at page
        /// 1 with a page size of 10000.
        /// </summary>
        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (Common.FindForm form = new Common.FindForm(PellelorFormType.Depot))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        List<PellelorCondition> conditions = form.Value as List<PellelorCondition>;
                        _Condition = new PageCondition()
                        {
                            Conditions = conditions, 
                            PageCount = 10000,
                            PageIndex = 1
                        };
                        QueryData(_Condition);
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                // An ObjectDisposedException from the dialog is silently ignored. Other exceptions
                // go to PellelorExceptionHelper, and they are rethrown only when it returns true.
                return;
            }
            catch (Exception ex)
            {
                const PellelorExceptionType type = PellelorExceptionType.ConstructorError;
                if (PellelorExceptionHelper.HandleException(ex, type, ""))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Lets the user edit the grid's column layout; the result is applied only when the dialog
        /// returns OK with a non-null GridViewColumns, and the columns are then rebuilt from it.
        /// </summary>
        private void mView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (ViewForm form = new ViewForm(PellelorFormType.Depot,Columns))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var columns = form.Value as GridViewColumns;
                        if (columns != null)
                        {
                            Columns = columns;
                            CreateColumns();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (Exception ex)
            {
                const PellelorExceptionType type = PellelorExceptionType.ConstructorError;
                if (PellelorExceptionHelper.HandleException(ex, type, ""))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Print and export also need the matching print permission, while detail only needs a row.
        /// The pager state assumes _Condition is already set, which holds once a query has bound
        /// rows.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            bitPrint.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Depot.Print.AllowPrint;
            menuOutExcel.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Depot.Print.AllowExport;
            menuOutPdf.Enabled = gridView1.RowCount > 0 && Limit.Com.Limit.Depot.Print.AllowExport;
            bitDetail.Enabled = gridView1.RowCount > 0 ;

            // The pager is shown only when there is more than one page.
            panelControl3.Visible = _TotalCount > _Condition.PageCount;
            // Next requires a page after the current one. With 25000 records the last page is 3,
            // so Next is disabled on page 3.
            butNext.Enabled = _TotalCount > _Condition.PageCount && _Condition.PageIndex < _TotalCount / _Condition.PageCount + (_TotalCount % _Condition.PageCount > 0 ? 1 : 0);
            butPrevious.Enabled = _Condition.PageIndex > 1;
            butFirst.Enabled = _Condition.PageIndex > 1;

            // End is enabled on every page before the last, even if the total fits on one page,
            // although the pager is hidden in that case.
            butEnd.Enabled = _Condition.PageIndex < _TotalCount / _Condition.PageCount + (_TotalCount % _Condition.PageCount > 0 ? 1 : 0);


        }

        /// <summary>
        /// At least one filter is required: an item number, a warehouse other than 0, or a focused
        /// class node with Id above 0. All chosen filters are joined with And as equality
        /// conditions on No, Depot and ProductClass.
        /// </summary>
        private void butFind_Click(object sender, EventArgs e)
        {
            // The class check is nested, so it is reached only when both item number and warehouse
            // are empty.
            if (No.Text=="" && Convert.ToInt32(StockId.EditValue)==0 )
            {
                if (ClassId.FocusedNode==null||Convert.ToInt32(ClassId.FocusedNode.GetValue("Id"))<=0)
                {
                    this.ShowMessage("请选择至少一个查询参数!", MessageBoxIcon.Asterisk);
                    return;
                }
            }
            List<PellelorCondition> conditions = new List<PellelorCondition>();
            if (No.Text != "")
            {
                conditions.Add(new PellelorCondition()
                {
                    Actor = PellelorActor.Equal, 
                    FieldName = "No",
                    Operator = PellelorOperator.And,
                    Value = No.Text
                });
            }
            if (Convert.ToInt32(StockId.EditValue) != 0)
            {
                conditions.Add(new PellelorCondition()
                {
                    Actor = PellelorActor.Equal,
                    FieldName = "Depot",
                    Operator = PellelorOperator.And,
                    Value = StockId.EditValue
                });
            }
            if (ClassId.FocusedNode!=null && Convert.ToInt32(ClassId.FocusedNode.GetValue("Id"))>0)
            {
                conditions.Add(new PellelorCondition()
                {
                    Actor = PellelorActor.Equal,
                    FieldName = "ProductClass",
                    Operator = PellelorOperator.And,
                    Value = ClassId.FocusedNode.GetValue("Id")
                });
            }
            // Like the dialog query, this replaces _Condition and restarts at page 1 with a page
            // size of 10000.
            _Condition = new PageCondition()
            {
                Conditions = conditions,
                PageCount = 10000,
                PageIndex = 1
            };
            QueryData(_Condition);
        }
        /// <summary>
        /// The event arguments are cast to MouseEventArgs so the hit test can ignore double-clicks
        /// on headers, indicators or empty space. Only data rows open the detail form for the
        /// focused record.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.CalcHitInfo(((MouseEventArgs)e).Location).InDataRow)
            {
                try
                {
                    if (gridView1.GetFocusedRow() is DepotInfo row)
                    {
                        using (Depot.DepotList form = new Depot.DepotList(row.ProductId,row.No,row.Band,row.Commodity,row.ProductClass,row.Year,row.Season,row.CustomClass))
                        {
                            form.ShowDialog();
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    const PellelorExceptionType type = PellelorExceptionType.ConstructorError;
                    if (PellelorExceptionHelper.HandleException(ex, type, ""))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Enter opens the same detail form. Negative handles are not data rows, so they are
        /// skipped.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return && gridView1.FocusedRowHandle >= 0)
            {
                try
                {
                    if (gridView1.GetFocusedRow() is DepotInfo row)
                    {
                        using (Depot.DepotList form = new Depot.DepotList(row.ProductId, row.No, row.Band, row.Commodity, row.ProductClass, row.Year, row.Season, row.CustomClass))
                        {
                            form.ShowDialog();
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    const PellelorExceptionType type = PellelorExceptionType.ConstructorError;
                    if (PellelorExceptionHelper.HandleException(ex, type, ""))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Works only when the grid holds a non-empty BindingList&lt;DepotInfo&gt;. The rows are
        /// converted to DepotProductInfo for the report. If the configured report layout file is
        /// missing, the grid itself is printed instead.
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridControl1.DataSource is BindingList<DepotInfo> list)) return;
            if (!list.Any()) return;
            List<DepotProductInfo> source=list.castTo<DepotProductInfo>();
            string path = Limit.Com.Setting.ReportPath.Depot.Path;
            if (!File.Exists(path))
            {
                PrintGrid(gridView1,"商品库存列表",Limit.Com.Setting.Printer.ReportPrinter);
                return;
            }

            try
            {
                // Every row gets the report title and merchant logo from the settings. Page size,
                // margins, printer and copy count all come from the depot report settings, and
                // custom paper is requested.
                XtraReport report = XtraReport.FromFile(path,true);
                source.ForEach(x =>
                {
                    x.Company=Limit.Com.Setting.ReportPath.Depot.Title;
                    x.CompanyImage = Limit.Com.User.MerchantLogo;

                });
                report.DataSource = source;
                report.PrinterName = Limit.Com.Setting.Printer.ReportPrinter;
                report.PageSize = new System.Drawing.Size(Limit.Com.Setting.ReportPath.Depot.Width,
                    Limit.Com.Setting.ReportPath.Depot.Height);
                report.Margins = new System.Drawing.Printing.Margins(Limit.Com.Setting.ReportPath.Depot.Left, Limit.Com.Setting.ReportPath.Depot.Right,
                    Limit.Com.Setting.ReportPath.Depot.Top, Limit.Com.Setting.ReportPath.Depot.Bottom);

                PellelorPrintHelper printer= new PellelorPrintHelper();
                printer.PrintPreview(report,System.Drawing.Printing.PaperKind.Custom, Limit.Com.Setting.ReportPath.Depot.PrintCopies, "");
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// When there are no rows, the summary value is null; sum and average footers then show
        /// zero instead of blank.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Column.SummaryItem.SummaryType==DevExpress.Data.SummaryItemType.Sum && e.Column.SummaryItem.SummaryValue==null)
                e.Info.DisplayText = "合计:0";
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Average && e.Column.SummaryItem.SummaryValue == null)
                e.Info.DisplayText = "平均值:0.00";
        }

        /// <summary>
        /// Exports the grid as currently shown, with the user's company name, to an Excel or PDF
        /// file.
        /// </summary>
        private void menuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "商品库存列表", PellelorExportExt.Xls);
        }

        private void menuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, "商品库存列表", PellelorExportExt.Pdf);
        }

        /// <summary>
        /// The toolbar counterpart of double-click and Enter, using the focused data row.
        /// </summary>
        private void bitDetail_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                try
                {
                    if (gridView1.GetFocusedRow() is DepotInfo row)
                    {
                        using (Depot.DepotList form = new Depot.DepotList(row.ProductId, row.No, row.Band, row.Commodity, row.ProductClass, row.Year, row.Season, row.CustomClass))
                        {
                            form.ShowDialog();
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    const PellelorExceptionType type = PellelorExceptionType.ConstructorError;
                    if (PellelorExceptionHelper.HandleException(ex, type, ""))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Resets to page 1 and requeries with the same conditions.
        /// </summary>
        private void butFirst_Click(object sender, EventArgs e)
        {
            if (_Condition != null)
            {
                _Condition.PageIndex = 1;
                QueryData(_Condition);
                txtPageIndex.Text = $"{1}";
            }
        }

        /// <summary>
        /// Previous and Next count from the page box text, not from _Condition.PageIndex. A number
        /// typed but not yet applied with the go button therefore shifts the target page.
        /// </summary>
        private void butPrevious_Click(object sender, EventArgs e)
        {
            if (_Condition != null)
            {
                _Condition.PageIndex = txtPageIndex.Text.getValue<int>()-1;
                QueryData(_Condition);
                txtPageIndex.Text = _Condition.PageIndex.ToString();
            }
        }

        private void butNext_Click(object sender, EventArgs e)
        {
            if (_Condition != null)
            {
                _Condition.PageIndex = txtPageIndex.Text.getValue<int>()+1;
                QueryData(_Condition);
                txtPageIndex.Text = _Condition.PageIndex.ToString();
            }
        }

        /// <summary>
        /// Jumps to the last page, ceil(_TotalCount / PageCount). With 25000 records and a page
        /// size of 10000, that is page 3.
        /// </summary>
        private void butEnd_Click(object sender, EventArgs e)
        {
            if (_Condition != null)
            {
                _Condition.PageIndex = _TotalCount/ _Condition.PageCount +
                                       (_TotalCount % _Condition.PageCount > 0 ? 1 : 0);
                QueryData(_Condition);
                txtPageIndex.Text = _Condition.PageIndex.ToString();
            }
        }

        /// <summary>
        /// Applies the typed page number. Page 0 is refused, the current page is a no-op, and a
        /// page past the last one is refused with the box reset to the current page. Otherwise the
        /// query is rerun with the new index.
        /// </summary>
        private void butChangeIndex_Click(object sender, EventArgs e)
        {
            if (txtPageIndex.Text.getValue<int>() == 0)
            {
                this.ShowMessage("无法查询第0页的数据!请重新输入查询页数!", MessageBoxIcon.Asterisk);
                txtPageIndex.Focus();
                return;
            }
            if (_Condition != null)
            {
                if (txtPageIndex.Text.getValue<int>() == _Condition.PageIndex)
                {
                    return;
                }
                if (txtPageIndex.Text.getValue<int>() >
                    _TotalCount / _Condition.PageCount +
                    (_TotalCount % _Condition.PageCount > 0 ? 1 : 0))
                {
                    this.ShowMessage("当前页数不存在!", MessageBoxIcon.Asterisk);
                    txtPageIndex.Text = _Condition.PageIndex.ToString();
                    txtPageIndex.Focus();
                    return;

                }
                _Condition.PageIndex = txtPageIndex.Text.getValue<int>();
                QueryData(_Condition);
            }
        }

        /// <summary>
        /// Disposes the designer components container, which owns the bar manager, popup menu and
        /// image collections, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the left panel, the filter controls sit in the right
        /// panel, and the pager panel is docked under the grid and starts hidden. Print and detail
        /// start disabled until the row-count handler enables them, and the export items live in
        /// the print button's drop-down menu. The item-number box accepts 2 to 30 non-space
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DepotPage));
            barManager1 = new BarManager(components);
            barmenu = new Bar();
            bitQuery = new BarLargeButtonItem();
            mView = new BarLargeButtonItem();
            bitDetail = new BarLargeButtonItem();
            bitPrint = new BarLargeButtonItem();
            prtMenu = new PopupMenu(components);
            menuOutExcel = new BarLargeButtonItem();
            menuOutPdf = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            MenuImage16 = new DevExpress.Utils.ImageCollection(components);
            barLargeButtonItem1 = new BarLargeButtonItem();
            barLargeButtonItem2 = new BarLargeButtonItem();
            MenuImage24 = new DevExpress.Utils.ImageCollection(components);
            repositoryItemSearchControl1 = new RepositoryItemSearchControl();
            gridControl1 = new GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl1 = new PanelControl();
            ClassId = new TreeList();
            col1 = new TreeListColumn();
            StockId = new PellelorSearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            No = new PellelorTextEdit();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            butFind = new SimpleButton();
            panelControl2 = new PanelControl();
            panelControl3 = new PanelControl();
            simpleButton1 = new SimpleButton();
            labTotalCount = new LabelControl();
            PageIndex = new PellelorTextEdit();
            End = new SimpleButton();
            Next = new SimpleButton();
            Previous = new SimpleButton();
            First = new SimpleButton();
            ((ISupportInitialize)barAndDockingController1).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)prtMenu).BeginInit();
            ((ISupportInitialize)MenuImage16).BeginInit();
            ((ISupportInitialize)MenuImage24).BeginInit();
            ((ISupportInitialize)repositoryItemSearchControl1).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)ClassId).BeginInit();
            ((ISupportInitialize)StockId.Properties).BeginInit();
            ((ISupportInitialize)gridView3).BeginInit();
            ((ISupportInitialize)No.Properties).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)PageIndex.Properties).BeginInit();
            SuspendLayout();
            // barAndDockingController1
            barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // barManager1
            barManager1.AllowCustomization = false;
            barManager1.Bars.AddRange(new Bar[] { barmenu });
            barManager1.Controller = barAndDockingController1;
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = MenuImage16;
            barManager1.Items.AddRange(new BarItem[] { bitQuery, bitPrint, mView, menuOutExcel, barLargeButtonItem1, menuOutPdf, barLargeButtonItem2, bitDetail });
            barManager1.LargeImages = MenuImage24;
            barManager1.MainMenu = barmenu;
            barManager1.MaxItemId = 25;
            barManager1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemSearchControl1 });
            // barmenu
            barmenu.BarName = "Main menu";
            barmenu.DockCol = 0;
            barmenu.DockRow = 0;
            barmenu.DockStyle = BarDockStyle.Top;
            barmenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(bitQuery),
                new LinkPersistInfo(mView),
                new LinkPersistInfo(bitDetail),
                new LinkPersistInfo(bitPrint, true)});
            barmenu.OptionsBar.AllowQuickCustomization = false;
            barmenu.OptionsBar.AutoPopupMode = BarAutoPopupMode.OnlyMenu;
            barmenu.OptionsBar.DrawDragBorder = false;
            barmenu.OptionsBar.UseWholeRow = true;
            barmenu.Text = "Main menu";
            // bitQuery
            bitQuery.Alignment = BarItemLinkAlignment.Right;
            bitQuery.Caption = "查询";
            bitQuery.CaptionAlignment = BarItemCaptionAlignment.Right;
            bitQuery.Id = 0;
            bitQuery.ImageOptions.LargeImageIndex = 0;
            bitQuery.Name = "bitQuery";
            bitQuery.ItemClick += new ItemClickEventHandler(bitQuery_ItemClick);
            // mView
            mView.Alignment = BarItemLinkAlignment.Right;
            mView.CaptionAlignment = BarItemCaptionAlignment.Right;
            mView.Id = 12;
            mView.ImageOptions.LargeImageIndex = 1;
            mView.Name = "mView";
            mView.ItemClick += new ItemClickEventHandler(mView_ItemClick);
            // bitDetail
            bitDetail.Caption = "查看明细";
            bitDetail.CaptionAlignment = BarItemCaptionAlignment.Right;
            bitDetail.Enabled = false;
            bitDetail.Id = 24;
            bitDetail.ImageOptions.LargeImageIndex = 3;
            bitDetail.Name = "bitDetail";
            bitDetail.ItemClick += new ItemClickEventHandler(bitDetail_ItemClick);
            // bitPrint
            bitPrint.Caption = "打印";
            bitPrint.CaptionAlignment = BarItemCaptionAlignment.Right;
            bitPrint.DropDownControl = prtMenu;
            bitPrint.Enabled = false;
            bitPrint.Id = 5;
            bitPrint.ImageOptions.LargeImageIndex = 2;
            bitPrint.Name = "bitPrint";
            bitPrint.ItemClick += new ItemClickEventHandler(bitPrint_ItemClick);
            // prtMenu
            prtMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(menuOutExcel, true),
                new LinkPersistInfo(menuOutPdf)});
            prtMenu.Manager = barManager1;
            prtMenu.Name = "prtMenu";
            // menuOutExcel
            menuOutExcel.Caption = "导出Excel文件";
            menuOutExcel.Id = 20;
            menuOutExcel.ImageOptions.ImageIndex = 1;
            menuOutExcel.Name = "menuOutExcel";
            menuOutExcel.ItemClick += new ItemClickEventHandler(menuOutExcel_ItemClick);
            // menuOutPdf
            menuOutPdf.Caption = "导出Pdf文件";
            menuOutPdf.Id = 22;
            menuOutPdf.ImageOptions.ImageIndex = 2;
            menuOutPdf.Name = "menuOutPdf";
            menuOutPdf.ItemClick += new ItemClickEventHandler(menuOutPdf_ItemClick);
            // barDockControlTop
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new Padding(2);
            barDockControlTop.Size = new System.Drawing.Size(800, 32);
            // barDockControlBottom
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new Padding(2);
            barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // barDockControlLeft
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new Padding(2);
            barDockControlLeft.Size = new System.Drawing.Size(0, 568);
            // barDockControlRight
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(800, 32);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new Padding(2);
            barDockControlRight.Size = new System.Drawing.Size(0, 568);
            // MenuImage16
            MenuImage16.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("MenuImage16.ImageStream");
            // barLargeButtonItem1
            barLargeButtonItem1.Caption = "barLargeButtonItem1";
            barLargeButtonItem1.Id = 21;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            // barLargeButtonItem2
            barLargeButtonItem2.Caption = "查看本地商品";
            barLargeButtonItem2.Id = 23;
            barLargeButtonItem2.Name = "barLargeButtonItem2";
            // MenuImage24
            MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            MenuImage24.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("MenuImage24.ImageStream");
            // repositoryItemSearchControl1
            repositoryItemSearchControl1.AutoHeight = false;
            repositoryItemSearchControl1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new ClearButton() });
            repositoryItemSearchControl1.Client = gridControl1;
            repositoryItemSearchControl1.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            repositoryItemSearchControl1.FindDelay = 100;
            repositoryItemSearchControl1.ImmediatePopup = false;
            repositoryItemSearchControl1.Name = "repositoryItemSearchControl1";
            repositoryItemSearchControl1.NullValuePrompt = "请输入货号...";
            repositoryItemSearchControl1.ShowDefaultButtonsMode = ShowDefaultButtonsMode.Always;
            repositoryItemSearchControl1.ShowSearchButton = false;
            // gridControl1
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new Padding(2);
            gridControl1.ImeMode = ImeMode.Off;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new Padding(2);
            gridControl1.Name = "gridControl1";
            gridControl1.Padding = new Padding(2);
            gridControl1.Size = new System.Drawing.Size(576, 524);
            gridControl1.TabIndex = 29;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // gridView1
            gridView1.ColumnPanelRowHeight = 24;
            gridView1.GridControl = gridControl1;
            gridView1.IndicatorWidth = 52;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsMenu.EnableFooterMenu = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 24;
            gridView1.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(gridView1_CustomDrawFooterCell);
            gridView1.KeyDown += new KeyEventHandler(gridView1_KeyDown);
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            gridView1.RowCountChanged += new EventHandler(gridView1_RowCountChanged);
            // panelControl1
            panelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            panelControl1.Controls.Add(ClassId);
            panelControl1.Controls.Add(StockId);
            panelControl1.Controls.Add(No);
            panelControl1.Controls.Add(labelControl2);
            panelControl1.Controls.Add(labelControl3);
            panelControl1.Controls.Add(butFind);
            panelControl1.Location = new System.Drawing.Point(582, 36);
            panelControl1.Margin = new Padding(2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(216, 562);
            panelControl1.TabIndex = 27;
            // ClassId
            ClassId.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ClassId.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ClassId.Columns.AddRange(new TreeListColumn[] { col1 });
            ClassId.Cursor = Cursors.Default;
            ClassId.KeyFieldName = "Id";
            ClassId.Location = new System.Drawing.Point(17, 85);
            ClassId.Margin = new Padding(2);
            ClassId.MinWidth = 16;
            ClassId.Name = "ClassId";
            ClassId.OptionsBehavior.Editable = false;
            ClassId.OptionsSelection.EnableAppearanceFocusedCell = false;
            ClassId.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            ClassId.OptionsView.ShowColumns = false;
            ClassId.OptionsView.ShowHorzLines = false;
            ClassId.OptionsView.ShowIndentAsRowStyle = true;
            ClassId.OptionsView.ShowIndicator = false;
            ClassId.OptionsView.ShowVertLines = false;
            ClassId.ParentFieldName = "ParentId";
            ClassId.RowHeight = 24;
            ClassId.Size = new System.Drawing.Size(186, 401);
            ClassId.TabIndex = 9;
            ClassId.TreeLevelWidth = 14;
            // col1
            col1.Caption = "treeListColumn1";
            col1.FieldName = "Caption";
            col1.MinWidth = 31;
            col1.Name = "col1";
            col1.Visible = true;
            col1.VisibleIndex = 0;
            col1.Width = 395;
            // StockId
            StockId.EditValue = 0;
            StockId.Location = new System.Drawing.Point(87, 52);
            StockId.Margin = new Padding(2);
            StockId.MenuManager = barManager1;
            StockId.Name = "StockId";
            StockId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            StockId.Properties.NullText = "";
            StockId.Properties.PopupView = gridView3;
            StockId.Properties.ShowFooter = false;
            StockId.Size = new System.Drawing.Size(116, 20);
            StockId.TabIndex = 6;
            // gridView3
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView3.IndicatorWidth = 40;
            gridView3.Name = "gridView3";
            gridView3.OptionsMenu.EnableColumnMenu = false;
            gridView3.OptionsMenu.EnableFooterMenu = false;
            gridView3.OptionsMenu.EnableGroupPanelMenu = false;
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // No
            No.CausesValidation = false;
            No.Id = 0;
            No.Location = new System.Drawing.Point(87, 17);
            No.Margin = new Padding(2);
            No.MenuManager = barManager1;
            No.Name = "No";
            No.Properties.Mask.EditMask = "[^ ]{2,30}";
            No.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            No.Properties.Mask.ShowPlaceHolders = false;
            No.Properties.MaxLength = 30;
            No.Size = new System.Drawing.Size(116, 20);
            No.TabIndex = 2;
            No.Value = null;
            // labelControl2
            labelControl2.Location = new System.Drawing.Point(17, 55);
            labelControl2.Margin = new Padding(2);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(45, 14);
            labelControl2.TabIndex = 5;
            labelControl2.Text = "仓库(&S):";
            // labelControl3
            labelControl3.Location = new System.Drawing.Point(17, 20);
            labelControl3.Margin = new Padding(2);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(46, 14);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "货号(&N):";
            // butFind
            butFind.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            butFind.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            butFind.ImageOptions.ImageToTextIndent = 5;
            butFind.ImageOptions.Location = ImageLocation.MiddleCenter;
            butFind.Location = new System.Drawing.Point(26, 506);
            butFind.Margin = new Padding(2);
            butFind.Name = "butFind";
            butFind.Size = new System.Drawing.Size(168, 36);
            butFind.TabIndex = 8;
            butFind.Text = "查询(&F)";
            butFind.Click += new EventHandler(butFind_Click);
            // panelControl2
            panelControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(gridControl1);
            panelControl2.Controls.Add(panelControl3);
            panelControl2.Location = new System.Drawing.Point(2, 36);
            panelControl2.Margin = new Padding(2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(576, 562);
            panelControl2.TabIndex = 33;
            // panelControl3
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(simpleButton1);
            panelControl3.Controls.Add(labTotalCount);
            panelControl3.Controls.Add(PageIndex);
            panelControl3.Controls.Add(End);
            panelControl3.Controls.Add(Next);
            panelControl3.Controls.Add(Previous);
            panelControl3.Controls.Add(First);
            panelControl3.Dock = DockStyle.Bottom;
            panelControl3.Location = new System.Drawing.Point(0, 524);
            panelControl3.Margin = new Padding(2);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(576, 38);
            panelControl3.TabIndex = 30;
            panelControl3.Visible = false;
            // simpleButton1
            simpleButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            simpleButton1.Location = new System.Drawing.Point(507, 8);
            simpleButton1.Margin = new Padding(2);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(60, 24);
            simpleButton1.TabIndex = 15;
            simpleButton1.Text = "转至";
            simpleButton1.Click += new EventHandler(butChangeIndex_Click);
            // labTotalCount
            labTotalCount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labTotalCount.Location = new System.Drawing.Point(2, 11);
            labTotalCount.Margin = new Padding(2);
            labTotalCount.Name = "labTotalCount";
            labTotalCount.Size = new System.Drawing.Size(12, 14);
            labTotalCount.TabIndex = 14;
            labTotalCount.Text = "共";
            // PageIndex
            PageIndex.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PageIndex.EditValue = "0";
            PageIndex.Id = 0;
            PageIndex.Location = new System.Drawing.Point(431, 11);
            PageIndex.Margin = new Padding(2);
            PageIndex.Name = "PageIndex";
            PageIndex.Properties.Appearance.Options.UseTextOptions = true;
            PageIndex.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            PageIndex.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            PageIndex.Size = new System.Drawing.Size(72, 20);
            PageIndex.TabIndex = 13;
            PageIndex.Value = null;
            // End
            End.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            End.Location = new System.Drawing.Point(277, 8);
            End.Margin = new Padding(2);
            End.Name = "End";
            End.Size = new System.Drawing.Size(60, 24);
            End.TabIndex = 12;
            End.Text = "末页";
            End.Click += new EventHandler(butEnd_Click);
            // Next
            Next.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Next.Location = new System.Drawing.Point(211, 8);
            Next.Margin = new Padding(2);
            Next.Name = "Next";
            Next.Size = new System.Drawing.Size(60, 24);
            Next.TabIndex = 11;
            Next.Text = "下一页";
            Next.Click += new EventHandler(butNext_Click);
            // Previous
            Previous.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Previous.Location = new System.Drawing.Point(79, 8);
            Previous.Margin = new Padding(2);
            Previous.Name = "Previous";
            Previous.Size = new System.Drawing.Size(60, 24);
            Previous.TabIndex = 10;
            Previous.Text = "上一页";
            Previous.Click += new EventHandler(butPrevious_Click);
            // First
            First.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            First.Location = new System.Drawing.Point(145, 8);
            First.Margin = new Padding(2);
            First.Name = "First";
            First.Size = new System.Drawing.Size(60, 24);
            First.TabIndex = 9;
            First.Text = "首页";
            First.Click += new EventHandler(butFirst_Click);
            // DepotPage
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new Padding(5);
            Name = "DepotPage";
            ((ISupportInitialize)barAndDockingController1).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)prtMenu).EndInit();
            ((ISupportInitialize)MenuImage16).EndInit();
            ((ISupportInitialize)MenuImage24).EndInit();
            ((ISupportInitialize)repositoryItemSearchControl1).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)ClassId).EndInit();
            ((ISupportInitialize)StockId.Properties).EndInit();
            ((ISupportInitialize)gridView3).EndInit();
            ((ISupportInitialize)No.Properties).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ((ISupportInitialize)PageIndex.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
