/*
 * Loads customer rows from an Excel workbook into a grid, lets the user correct them, and passes
 * them to CustomerManager for saving. ImportExcel reads the first sheet into a BindingList of
 * ImportCustomerInfo and makes it the grid's DataSource. The delete, new, replace and save
 * handlers all read that same list back through GridControl.DataSource, so it is the state they
 * share. The three replace dialogs turn the raw level, store and creator text from the sheet into
 * ids, and Save will not proceed until those ids are filled in. Changes in the grid's row count
 * decide which toolbar buttons are enabled.
 */
namespace Pellelor.Business.Customer
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraSplashScreen;
    using Pellelor.Business.Customer.CustomerImport;
    using Pellelor.Controls.PellelorControls.Pages;
    using Pellelor.Db.Data;
    using Pellelor.Db.Model.Input;
    using Pellelor.Db.Model.View;
    using Pellelor.Enums;
    using Pellelor.Extensions;
    using Pellelor.Form;
    using Pellelor.GridView;
    using Pellelor.Helper;
    using static Pellelor.Limit.Com;
    using Pellelor.Web;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class CustomerImportPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// Container that owns the bar manager, popup menu and image collections; Dispose releases
        /// it.
        /// </summary>
        private IContainer components;
        private BarManager barManager1;
        private Bar bar1;
        private BarLargeButtonItem bitNew;
        private BarLargeButtonItem bitImport;
        private BarLargeButtonItem bitReplaceLevel;
        private BarLargeButtonItem bitReplaceDepartment;
        private BarLargeButtonItem bitReplaceCreateUser;
        private BarLargeButtonItem bitSave;
        private BarLargeButtonItem bitPrint;
        private PopupMenu popupMenu1;
        private BarLargeButtonItem meuOutExcel;
        private BarLargeButtonItem meuOutPdf;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarEditItem editNo;
        private RepositoryItemSearchControl repositoryItemSearchControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        internal ImageCollection MenuImage16;
        internal ImageCollection MenuImage24;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private LayoutControlItem layoutControlItem1;
        private BarLargeButtonItem bitDeleteRow;

        public CustomerImportPage()
        {
            // CreateColumns needs gridView1 to exist, so it must run after InitializeComponent.
            this.InitializeComponent();
            // The base page draws the row indicator area; IndicatorWidth is set to 52 in the
            // designer code to give that drawing room.
            this.gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(base.gridView_CustomDrawRowIndicator);
            this.CreateColumns();
        }

        private void bitDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits any cell still being edited into its bound object, so the list reflects what
            // the user typed before rows are removed.
            this.GridView.CloseEditor();
            this.GridView.UpdateCurrentRow();
            BindingList<ImportCustomerInfo> dataSource = this.GridControl.DataSource as BindingList<ImportCustomerInfo>;
            if ((dataSource != null) && (dataSource.Any<ImportCustomerInfo>() && (this.GridView.SelectedRowsCount != 0)))
            {
                // The outer test already requires a non-zero selection.
                if (this.GridView.SelectedRowsCount <= 0)
                {
                    this.ShowMessage("请选择您要删除的数据!", MessageBoxIcon.Asterisk);
                }
                else
                {
                    if (!this.ShowQuestionMessage("所选数据将被删除，删除后将无法恢复，是否确定继续删除?"))
                    {
                        return;
                    }
                    // The selected row objects are collected first and removed afterwards.
                    // Removing rows while walking GetSelectedRows would shift the row handles
                    // still left in the loop.
                    List<ImportCustomerInfo> list = new List<ImportCustomerInfo>();
                    foreach (int num in this.GridView.GetSelectedRows())
                    {
                        ImportCustomerInfo row = this.GridView.GetRow(num) as ImportCustomerInfo;
                        if (row != null)
                        {
                            list.Add(row);
                        }
                    }
                    // Removing from the BindingList updates the grid and raises RowCountChanged,
                    // which disables the buttons once the last row is gone.
                    list.ForEach(delegate (ImportCustomerInfo x) {
                        dataSource.Remove(x);
                    });
                }
            }
        }

        private void bitImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Single-file picker limited to .xls and .xlsx, the two formats ImportExcel can
                // open.
                using (OpenFileDialog dialog = new OpenFileDialog
                {
                    Multiselect = false,
                    Filter = "(*.xls)|*.xls|(*.xlsx)|*.xlsx",
                    AddExtension = true
                })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if (!System.IO.File.Exists(dialog.FileName))
                    {
                        this.ShowMessage("该文件不存在!", MessageBoxIcon.Asterisk);
                        return;
                    }
                    // ImportExcel replaces the whole DataSource, so any rows on screen are
                    // discarded. The user is asked first only when rows exist.
                    if ((this.GridView.RowCount > 0) && !this.ShowQuestionMessage("导入数据后当前未保存数据将无法保存，是否继续导入?"))
                    {
                        return;
                    }
                    // The wait form stays up for the whole import and closes when the using block
                    // disposes the manager, on success or on failure.
                    using (SplashScreenManager manager = new SplashScreenManager(base.ParentForm, typeof(PellelorWaitForm), true, true))
                    {
                        manager.ShowWaitForm();
                        this.ImportExcel(dialog.FileName);
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure during the dialog or the import is shown as a message, for example
                // an unreadable workbook or a file held open elsewhere. No partial list is bound,
                // because the DataSource is only assigned at the end of ImportExcel.
                this.ShowMessage(exception.Message, MessageBoxIcon.Asterisk);
            }
        }

        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing when the grid is empty. Otherwise it clears the bound list in place
            // after the user confirms.
            if (this.gridView1.RowCount > 0)
            {
                if (!this.ShowQuestionMessage("新建单据将造成当前未保存数据丢失，是否继续新建?"))
                {
                    return;
                }
                (this.GridView.DataSource as BindingList<ImportCustomerInfo>).Clear();
            }
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid as it is shown, using the report printer from Setting.
            this.PrintGrid(this.GridView, "会员导入列表", Setting.Printer.ReportPrinter);
        }

        private void bitReplaceCreateUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            BindingList<ImportCustomerInfo> dataSource = this.GridControl.DataSource as BindingList<ImportCustomerInfo>;
            if ((dataSource != null) && dataSource.Any<ImportCustomerInfo>())
            {
                try
                {
                    // One entry per distinct creator text goes to the dialog. For rows with
                    // creators "A", "A", "B" and "", the dialog gets three entries: "A", "B" and
                    // "".
                    List<ImportCustomerInfo> categories = dataSource.DistinctBy<ImportCustomerInfo, string>(x => x.CreatePersonnel).ToList<ImportCustomerInfo>().castTo<ImportCustomerInfo>();
                    using (ReplaceCreateUser user = new ReplaceCreateUser(new BindingList<ImportCustomerInfo>(categories)))
                    {
                        if (user.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        // The dialog's Value is expected to return the same entries with
                        // CreatePersonnelId filled in. A null or empty result leaves the rows
                        // unchanged.
                        BindingList<ImportCustomerInfo> value = user.Value as BindingList<ImportCustomerInfo>;
                        if ((value != null) && value.Any<ImportCustomerInfo>())
                        {
                            using (SplashScreenManager manager = new SplashScreenManager(base.ParentForm, typeof(PellelorWaitForm), true, true))
                            {
                                manager.ShowWaitForm();
                                dataSource.ToList<ImportCustomerInfo>().ForEach(x =>
                                {
                                    // Each row takes the id of the dialog entry whose creator text
                                    // equals its own. A row with no matching entry keeps the id it
                                    // had.
                                    ImportCustomerInfo info = value.ToList<ImportCustomerInfo>().Find(a => a.CreatePersonnel.Equals(x.CreatePersonnel));
                                    if (info != null)
                                    {
                                        x.CreatePersonnelId = info.CreatePersonnelId;
                                    }
                                    // Rows with an empty creator then take the id of the entry
                                    // named "无", if there is one. This runs after the first
                                    // lookup, so it overrides any id found for "".
                                    if (x.CreatePersonnel == "")
                                    {
                                        ImportCustomerInfo info2 = value.ToList<ImportCustomerInfo>().Find(a => a.CreatePersonnel == "无");
                                        if (info2 != null)
                                        {
                                            x.CreatePersonnelId = info2.CreatePersonnelId;
                                        }
                                    }
                                });
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    // Other exceptions go to the shared helper and are rethrown only when it
                    // returns true.
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.CatchAndThrow, ""))
                    {
                        throw;
                    }
                }
            }
        }

        private void bitReplaceDepartment_ItemClick(object sender, ItemClickEventArgs e)
        {
            BindingList<ImportCustomerInfo> dataSource = this.GridControl.DataSource as BindingList<ImportCustomerInfo>;
            if ((dataSource != null) && dataSource.Any<ImportCustomerInfo>())
            {
                try
                {
                    // Same flow as the creator replacement, keyed on the Department text and
                    // filling CreateDepartmentId instead.
                    List<ImportCustomerInfo> categories = dataSource.DistinctBy<ImportCustomerInfo, string>(x => x.Department).ToList<ImportCustomerInfo>().castTo<ImportCustomerInfo>();
                    using (ReplaceDepartment department = new ReplaceDepartment(new BindingList<ImportCustomerInfo>(categories)))
                    {
                        if (department.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        BindingList<ImportCustomerInfo> value = department.Value as BindingList<ImportCustomerInfo>;
                        if ((value != null) && value.Any<ImportCustomerInfo>())
                        {
                            using (SplashScreenManager manager = new SplashScreenManager(base.ParentForm, typeof(PellelorWaitForm), true, true))
                            {
                                manager.ShowWaitForm();
                                dataSource.ToList<ImportCustomerInfo>().ForEach(x =>
                                {
                                    ImportCustomerInfo info = value.ToList<ImportCustomerInfo>().Find(a => a.Department.Equals(x.Department));
                                    if (info != null)
                                    {
                                        x.CreateDepartmentId = info.CreateDepartmentId;
                                    }
                                    // Rows with an empty store text fall back to the entry named
                                    // "无" and override any earlier match, as in the creator
                                    // handler.
                                    if (x.Department == "")
                                    {
                                        ImportCustomerInfo info2 = value.ToList<ImportCustomerInfo>().Find(a => a.Department == "无");
                                        if (info2 != null)
                                        {
                                            x.CreateDepartmentId = info2.CreateDepartmentId;
                                        }
                                    }
                                });
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.CatchAndThrow, ""))
                    {
                        throw;
                    }
                }
            }
        }

        private void bitReplaceLevel_ItemClick(object sender, ItemClickEventArgs e)
        {
            BindingList<ImportCustomerInfo> dataSource = this.GridControl.DataSource as BindingList<ImportCustomerInfo>;
            if ((dataSource != null) && dataSource.Any<ImportCustomerInfo>())
            {
                try
                {
                    // Levels are grouped by the Agio (discount) value read from the sheet, not by
                    // any text. Rows with discounts 0.9, 0.9 and 0.8 produce two dialog entries.
                    List<ImportCustomerInfo> categories = dataSource.DistinctBy<ImportCustomerInfo, decimal>(x => x.Agio).ToList<ImportCustomerInfo>();
                    if ((categories != null) && categories.Any<ImportCustomerInfo>())
                    {
                        using (ReplaceCategory category = new ReplaceCategory(new BindingList<ImportCustomerInfo>(categories.castTo<ImportCustomerInfo>())))
                        {
                            if (category.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                            BindingList<ImportCustomerInfo> value = category.Value as BindingList<ImportCustomerInfo>;
                            if ((value != null) && value.Any<ImportCustomerInfo>())
                            {
                                using (SplashScreenManager manager = new SplashScreenManager(base.ParentForm, typeof(PellelorWaitForm), true, true))
                                {
                                    manager.ShowWaitForm();
                                    dataSource.ToList<ImportCustomerInfo>().ForEach(x =>
                                    {
                                        // Rows are matched by exact decimal equality on Agio. A
                                        // matching row gets both CategoryId and the Category name,
                                        // which is what Save checks later.
                                        ImportCustomerInfo info = value.ToList<ImportCustomerInfo>().Find(a => a.Agio == x.Agio);
                                        if (info != null)
                                        {
                                            x.CategoryId = info.CategoryId;
                                            x.Category = info.Category;
                                        }
                                    });
                                }
                            }
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.CatchAndThrow, ""))
                    {
                        throw;
                    }
                }
            }
        }

        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits the cell being edited so its value is validated and saved with the rest.
            this.GridView.CloseEditor();
            this.GridView.UpdateCurrentRow();
            BindingList<ImportCustomerInfo> dataSource = this.GridControl.DataSource as BindingList<ImportCustomerInfo>;
            if ((dataSource != null) && dataSource.Any<ImportCustomerInfo>())
            {
                // Checks run in this order and stop at the first failure: level first, then store,
                // then creator. A CategoryId of 0 counts as "level not yet replaced" for every
                // row.
                if (dataSource.Where<ImportCustomerInfo>(x => x.CategoryId == 0).Any<ImportCustomerInfo>())
                {
                    this.ShowMessage("存在未替换等级的会员，请纠正后重试！", MessageBoxIcon.Asterisk);
                }
                else if (null != dataSource.ToList<ImportCustomerInfo>().Find(x => (!string.IsNullOrWhiteSpace(x.Department) && (x.CreateDepartmentId == 0))))
                {
                    this.ShowMessage("存在未替换创建门店的会员，请纠正后重试！", MessageBoxIcon.Asterisk);
                }
                else if (null != dataSource.ToList<ImportCustomerInfo>().Find(x => (!string.IsNullOrWhiteSpace(x.CreatePersonnel) && (x.CreatePersonnelId == 0))))
                {
                    this.ShowMessage("存在未替换创建人的会员，请纠正后重试！", MessageBoxIcon.Asterisk);
                }
                else
                {
                    List<Db.Model.Input.ImportCustomer> customers = new List<Db.Model.Input.ImportCustomer>();
                    // The bound rows are converted to the database input type through the castTo
                    // extension before being handed to CustomerManager.
                    customers = dataSource.castTo<Db.Model.Input.ImportCustomer>();
                    PellelorResponse response = new CustomerManager().ImportCustomer(customers, true);
                    if (!response.Succeed)
                    {
                        response.showMessage(MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // On success the grid is emptied, which also disables the buttons through
                        // RowCountChanged. On failure the rows stay so the user can correct and
                        // save again.
                        dataSource.Clear();
                    }
                }
            }
        }

        private void CreateColumns()
        {
            // Ten columns in the same order as the spreadsheet columns ImportExcel reads.
            // CreateDate is imported from column 8 but has no grid column here.
            GridViewColumns columns = new GridViewColumns
            {
                new GridViewColumnStyle("Mobile", "手机号", true, false, true, true, 120, 50, SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("CustomerName", "姓名", true, false, true, true, 100, 50, SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Sex", "性别", true, false, true, true, 80, 50, SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Birthday", "出生年月", true, false, true, true, 150, 50, SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("IdNumber", "身份证号码", true, false, true, true, 180, 50, SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Score", "积分", true, false, true, true, 120, 50, SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Deposit", "充值余额", true, false, true, true, 150, 50, SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Agio", "折扣", true, false, true, true, 100, 50, SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("CreatePersonnel", "创建人", true, false, true, true, 100, 50, SummaryItemType.None, "", FixedStyle.None),
                new GridViewColumnStyle("Department", "创建门店", true, false, true, true, 120, 50, SummaryItemType.None, "", FixedStyle.None)
            };
            PellelorGridViewHelper.CreateColumns(this.GridView, columns);
            // The Mobile column gets a text editor built for mobile-number display, replacing the
            // default editor.
            this.GridView.Columns["Mobile"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.GridView, PellelorTextDisplay.Mobile, false);
        }

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // The edit, replace and delete buttons need at least one row. Save also needs the
            // customer-create permission, and Print the print permission. bitNew is not disabled
            // in the designer, so it stays enabled until the first row-count change.
            this.bitReplaceCreateUser.Enabled = this.GridView.RowCount > 0;
            this.bitReplaceDepartment.Enabled = this.GridView.RowCount > 0;
            this.bitReplaceLevel.Enabled = this.GridView.RowCount > 0;
            this.bitSave.Enabled = (this.GridView.RowCount > 0) && Limit.Customer.Created;
            this.bitDeleteRow.Enabled = this.GridView.RowCount > 0;
            this.bitNew.Enabled = this.GridView.RowCount > 0;
            this.bitPrint.Enabled = (this.GridView.RowCount > 0) && Limit.Customer.Print.AllowPrint;
        }

        private void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only the Mobile column is checked. The handler shows a warning but leaves the event
            // arguments untouched, so the typed value is still accepted.
            if (this.GridView.FocusedColumn.FieldName.Equals("Mobile") && !e.Value.ToString().isPhone())
            {
                this.ShowMessage("请输入正确的手机号!", MessageBoxIcon.Asterisk);
            }
        }

        private void ImportExcel(string fileName)
        {
            // A row is imported only if its first cell, with spaces removed, matches this pattern:
            // 11 characters starting with 1, then one character from the class, then nine digits.
            // For example "138 1234 5678" becomes "13812345678" and passes, while "12812345678"
            // fails and the row is skipped.
            Regex re = new Regex("^1[3|4|5|7|8|9][0-9]{9}$");
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                ISheet sheet = null;
                IWorkbook book = null;
                List<ImportCustomerInfo> customers = new List<ImportCustomerInfo>();
                // ".xlsx" is tested before ".xls" because ".xls" is also found inside ".xlsx".
                // Reversing the order would send .xlsx files to the HSSF reader. IndexOf > 0 means
                // the extension may appear anywhere after the first character of the path.
                if (fileName.IndexOf(".xlsx", StringComparison.OrdinalIgnoreCase) > 0)
                {
                    book = new XSSFWorkbook(fs);
                }
                else if (fileName.IndexOf(".xls", StringComparison.OrdinalIgnoreCase) > 0)
                {
                    book = new HSSFWorkbook(fs);
                }
                // Only the first sheet is read.
                sheet = book.GetSheetAt(0);
                if (sheet != null)
                {
                    // Starts one row past FirstRowNum so the header row is skipped. LastRowNum is
                    // inclusive. Rows that are missing are passed over.
                    for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
                    {
                        IRow row = sheet.GetRow(i);
                        if ((row != null) && re.IsMatch(row.GetCell(0).ToString().Replace(" ", "")))
                        {
                            // Cells are read by fixed position, 0 to 9: mobile, name, sex,
                            // birthday, ID number, score, deposit, discount, create date and
                            // store. Spaces are stripped from mobile, name and ID number only. The
                            // date and numeric cells use NPOI's typed accessors, so those columns
                            // must hold real dates and numbers.
                            ImportCustomerInfo item = new ImportCustomerInfo
                            {
                                Mobile = row.GetCell(0).ToString().Replace(" ", ""),
                                CustomerName = row.GetCell(1).ToString().Replace(" ", ""),
                                Sex = row.GetCell(2).ToString(),
                                Birthday = row.GetCell(3).DateCellValue.GetValueOrDefault(),
                                IdNumber = row.GetCell(4).ToString().Replace(" ", ""),
                                Score = row.GetCell(5).NumericCellValue.getValue<int>(),
                                Deposit = row.GetCell(6).NumericCellValue.getValue<decimal>(),
                                Agio = row.GetCell(7).NumericCellValue.getValue<decimal>(),
                                CreateDate = row.GetCell(8).DateCellValue,
                                Department = row.GetCell(9).ToString()
                            };
                            customers.Add(item);
                        }
                    }
                }
                // A fresh list replaces whatever was bound before, which is why bitImport asks for
                // confirmation when rows exist.
                this.GridControl.DataSource = new BindingList<ImportCustomerInfo>(customers);
            }
        }

        /// <summary>
        /// Designer layout. Every toolbar button except New and Import starts disabled and is
        /// enabled later by RowCountChanged. The search box filters gridControl1 by "contains"
        /// matching, 100 ms after typing. The grid allows multi-select, which the delete handler
        /// relies on, and blocks sorting, grouping and column moves.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerImportPage));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitImport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitReplaceLevel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitReplaceDepartment = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitReplaceCreateUser = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitDeleteRow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.editNo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchControl1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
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
            this.bitSave,
            this.bitPrint,
            this.bitNew,
            this.bitImport,
            this.meuOutExcel,
            this.meuOutPdf,
            this.bitReplaceLevel,
            this.bitReplaceDepartment,
            this.bitReplaceCreateUser,
            this.editNo,
            this.bitDeleteRow});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 55;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemSearchControl1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitReplaceLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitReplaceDepartment),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitReplaceCreateUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitDeleteRow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.editNo, "", false, true, true, 203)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.None;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新建";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitNew.Id = 26;
            this.bitNew.LargeImageIndex = 0;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitImport
            // 
            this.bitImport.Caption = "导入Excel";
            this.bitImport.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitImport.Id = 27;
            this.bitImport.LargeImageIndex = 4;
            this.bitImport.Name = "bitImport";
            this.bitImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitImport_ItemClick);
            // 
            // bitReplaceLevel
            // 
            this.bitReplaceLevel.Caption = "替换会员等级";
            this.bitReplaceLevel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitReplaceLevel.Enabled = false;
            this.bitReplaceLevel.Id = 44;
            this.bitReplaceLevel.LargeImageIndex = 5;
            this.bitReplaceLevel.Name = "bitReplaceLevel";
            this.bitReplaceLevel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitReplaceLevel_ItemClick);
            // 
            // bitReplaceDepartment
            // 
            this.bitReplaceDepartment.Caption = "替换创建门店";
            this.bitReplaceDepartment.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitReplaceDepartment.Enabled = false;
            this.bitReplaceDepartment.Id = 45;
            this.bitReplaceDepartment.LargeImageIndex = 5;
            this.bitReplaceDepartment.Name = "bitReplaceDepartment";
            this.bitReplaceDepartment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitReplaceDepartment_ItemClick);
            // 
            // bitReplaceCreateUser
            // 
            this.bitReplaceCreateUser.Caption = "替换创建人";
            this.bitReplaceCreateUser.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitReplaceCreateUser.Enabled = false;
            this.bitReplaceCreateUser.Id = 47;
            this.bitReplaceCreateUser.LargeImageIndex = 5;
            this.bitReplaceCreateUser.Name = "bitReplaceCreateUser";
            this.bitReplaceCreateUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitReplaceCreateUser_ItemClick);
            // 
            // bitDeleteRow
            // 
            this.bitDeleteRow.Caption = "删除行";
            this.bitDeleteRow.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitDeleteRow.Enabled = false;
            this.bitDeleteRow.Id = 54;
            this.bitDeleteRow.LargeImageIndex = 11;
            this.bitDeleteRow.Name = "bitDeleteRow";
            this.bitDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitDeleteRow_ItemClick);
            // 
            // bitSave
            // 
            this.bitSave.Caption = "保存";
            this.bitSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitSave.Enabled = false;
            this.bitSave.Id = 3;
            this.bitSave.LargeImageIndex = 3;
            this.bitSave.Name = "bitSave";
            this.bitSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitSave_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitPrint.DropDownControl = this.popupMenu1;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 16;
            this.bitPrint.LargeImageIndex = 6;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutPdf)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // meuOutExcel
            // 
            this.meuOutExcel.Caption = "导出Excel文件";
            this.meuOutExcel.Id = 37;
            this.meuOutExcel.ImageIndex = 1;
            this.meuOutExcel.Name = "meuOutExcel";
            // 
            // meuOutPdf
            // 
            this.meuOutPdf.Caption = "导出Pdf文件";
            this.meuOutPdf.Id = 38;
            this.meuOutPdf.ImageIndex = 2;
            this.meuOutPdf.Name = "meuOutPdf";
            // 
            // editNo
            // 
            this.editNo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.editNo.Caption = "查询:";
            this.editNo.Edit = this.repositoryItemSearchControl1;
            this.editNo.EditWidth = 120;
            this.editNo.Id = 53;
            this.editNo.Name = "editNo";
            this.editNo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemSearchControl1
            // 
            this.repositoryItemSearchControl1.AutoHeight = false;
            this.repositoryItemSearchControl1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton()});
            this.repositoryItemSearchControl1.Client = this.gridControl1;
            this.repositoryItemSearchControl1.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            this.repositoryItemSearchControl1.FindDelay = 100;
            this.repositoryItemSearchControl1.ImmediatePopup = false;
            this.repositoryItemSearchControl1.MaxLength = 30;
            this.repositoryItemSearchControl1.Name = "repositoryItemSearchControl1";
            this.repositoryItemSearchControl1.NullValuePrompt = "请输入查询内容";
            this.repositoryItemSearchControl1.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.InsideLeft;
            this.repositoryItemSearchControl1.ShowSearchButton = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1494, 710);
            this.gridControl1.TabIndex = 14;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView1_ValidatingEditor);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1500, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 750);
            this.barDockControlBottom.Size = new System.Drawing.Size(1500, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 34);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 716);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1500, 34);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 716);
            // 
            // MenuImage16
            // 
            this.MenuImage16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage16.ImageStream")));
            this.MenuImage16.Images.SetKeyName(0, "Menu16-05.png");
            this.MenuImage16.Images.SetKeyName(1, "Menu16-06.png");
            this.MenuImage16.Images.SetKeyName(2, "Menu16-07.png");
            this.MenuImage16.Images.SetKeyName(3, "Menu16-11.png");
            this.MenuImage16.Images.SetKeyName(4, "Menu16-12.png");
            // 
            // MenuImage24
            // 
            this.MenuImage24.ImageSize = new System.Drawing.Size(24, 24);
            this.MenuImage24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuImage24.ImageStream")));
            this.MenuImage24.Images.SetKeyName(0, "24all-01.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-10.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-12.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-18.png");
            this.MenuImage24.Images.SetKeyName(4, "24all-50.png");
            this.MenuImage24.Images.SetKeyName(5, "24all-25.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(7, "24all-46.png");
            this.MenuImage24.Images.SetKeyName(8, "24all-49.png");
            this.MenuImage24.Images.SetKeyName(9, "24all-38.png");
            this.MenuImage24.Images.SetKeyName(10, "24all-28.png");
            this.MenuImage24.Images.SetKeyName(11, "24all-17.png");
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "全部",
            "数量大于0",
            "数量等于0"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 34);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1500, 716);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1500, 716);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1500, 716);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // CustomerImportPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CustomerImportPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases every component created with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Short aliases that the handlers use for the designer's grid control and view.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridControl =>
            this.gridControl1;

        private DevExpress.XtraGrid.Views.Grid.GridView GridView =>
            this.gridView1;
    }
}
