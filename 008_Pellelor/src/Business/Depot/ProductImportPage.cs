/*
 * A tab page that reads product rows from the first sheet of an Excel workbook into a grid, lets
 * the user resolve supplier, product class, year and custom class through batch dialogs, and then
 * uploads the rows with a positive quantity together with the chosen depot and agent. Two pieces
 * of state are shared by the handlers: _Create, which is bound to the depot, agent and
 * barcode-checkbox editors, and the grid's BindingList data source, which SetDefault and
 * ImportExcel replace. The flow is as follows. Choosing a depot while the grid is empty enables
 * import. Having rows in the grid enables the batch, upload and print buttons. Save runs its
 * checks in a fixed order, calls ImportProduct, and resets the page on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pellelor.Business.Common;
using Pellelor.Business.Depot.ProductImport;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.PellelorEventArgs;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using DialogResult = System.Windows.Forms.DialogResult;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace Pellelor.Business.Depot
{
    public partial class ProductImportPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        ///     建立实体对象
        /// </summary>
        private CreateImportProduct _Create;

        /// <summary>
        /// InitializeComponent must run first, because the editors and the grid view used below are
        /// created there. CreateColumns then defines the grid columns before SetDefault assigns the
        /// data source and the bindings.
        /// </summary>
        public ProductImportPage()
        {
            InitializeComponent();
            btnDepartmentId.SetField("Id", "Department", true);
            btnAgentId.SetField("Id", "Name", true);
            GridView.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            CreateColumns();
            SetDefault();
        }

        /// <summary>
        ///     创建表格属性
        /// </summary>
        private void CreateColumns()
        {
            // An existing Columns definition is applied again to the view. Otherwise the
            // ProductImport definition is generated and kept in Columns, so a later call reuses
            // it.
            if (Columns != null)
                PellelorGridViewHelper.CreateColumns(GridView, Columns);
            else
                Columns = PellelorGridViewHelper.CreateColumns(GridView, PellelorFormType.ProductImport);
            var t = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(GridView,
                PellelorTextDisplay.Number, false);
            // Limits a typed quantity to four characters, so the largest value that can be entered
            // by hand is 9999.
            t.MaxLength = 4;
            GridView.Columns["Qty"].ColumnEdit = t;
            // Each column whose field name contains "Price" gets its own two-decimal text editor.
            // In the ImportExcel mapping these are PurchasePrice, RetailPrice1 to RetailPrice3 and
            // TradePrice.
            GridView.Columns.ToList()
                .Where(x => x.FieldName.Contains("Price"))
                .ToList()
                .ForEach(z =>
                {
                    z.ColumnEdit =
                        PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(GridView,
                            PellelorTextDisplay.Float2);
                });
            // Columns whose names contain "Agio" (PurchaseAgio, RetailAgio and TradeAgio) get the
            // discount editor. gridView1_ValidatingEditor additionally caps their typed values at
            // 1.
            GridView.Columns.ToList()
                .Where(x => x.FieldName.Contains("Agio"))
                .ToList()
                .ForEach(z =>
                {
                    z.ColumnEdit =
                        PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(GridView,
                            PellelorTextDisplay.Agio);
                });
        }

        /// <summary>
        /// Resets the page after construction, after a successful Save and on New. A fresh _Create
        /// replaces the previously bound object, so no depot, agent or list from the earlier upload
        /// carries over.
        /// </summary>
        private void SetDefault()
        {
            _Create = new CreateImportProduct();
            (GridControl.DataSource as BindingList<ProductImportListInfo>)?.Clear();
            GridControl.DataSource = new BindingList<ProductImportListInfo>();
            barManager1.setDefault();
            layoutControl1.setDefault();
            // Must follow the creation of _Create so that the editors bind to the new object
            // rather than the one just discarded.
            Binding();
        }

        private void Binding()
        {
            // OnPropertyChanged writes the editor's Id into _Create as soon as it changes, so Save
            // sends whatever depot and agent are shown at that moment.
            DepartmentId.DataBindings.Add("Id", _Create, "DepartmentId", false, DataSourceUpdateMode.OnPropertyChanged);
            AgentId.DataBindings.Add("Id", _Create, "AgentId", false, DataSourceUpdateMode.OnPropertyChanged);
            // The checkbox state is mirrored into CustomProductCode. Formatting is enabled for
            // this binding, unlike the two Id bindings above.
            chkUseFactoryCode.DataBindings.Add("Checked", _Create, "CustomProductCode", true,
                DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        ///     界面加载事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on the depot editor because import stays disabled until a depot has
            // been chosen.
            btnDepartmentId.Focus();
        }

        /// <summary>
        ///     获取部门对象
        /// </summary>
        private PellelorButtonEdit btnDepartmentId => DepartmentId;

        /// <summary>
        ///     获取经手人对象
        /// </summary>
        private PellelorButtonEdit btnAgentId => AgentId;

        /// <summary>
        ///     获取系统表格对象
        /// </summary>
        private GridControl GridControl => gridControl1;

        /// <summary>
        ///     获取系统表格视图
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GridView => gridView1;

        /// <summary>
        ///     选择仓库事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // CreateForm asks for a picker dialog, and the title and type passed here limit it to
            // depot-type departments.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new SelectDepartment("仓库选择", PellelorDepartmentType.Depot);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // QueryInfo resolves the text typed into the editor by looking up depots whose
                // names match it. A failed lookup shows the server message and cancels the
                // selection.
                var PellelorResponse = new DbCommon().QueryDepartmentsLike(e.Text, PellelorDepartmentType.Depot);
                if (!PellelorResponse.Succeed)
                {
                    PellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }

                var depts = PellelorResponse.Value.deserializeObject<List<DepartmentSelectInfo>>();
                if (depts != null && depts.Any())
                {
                    // Several matches open the picker prefilled with only those matches. Exactly
                    // one match is assigned directly without a dialog, and no match cancels.
                    if (depts.Count > 1)
                        e.Form = new SelectDepartment("仓库选择", PellelorDepartmentType.Depot, depts);
                    else
                        e.Value = depts.First();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        ///     选择经手人事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            {
                // Mirrors the depot handler, but for personnel. CreateForm opens the agent picker
                // for the depot department type.
                if (e.Action == PellelorButtonEditAction.CreateForm)
                {
                    e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot);
                }
                else if (e.Action == PellelorButtonEditAction.QueryInfo)
                {
                    // Typed text is matched against users, and a failed query reports its message
                    // and cancels.
                    var PellelorResponse = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Depot);
                    if (!PellelorResponse.Succeed)
                    {
                        PellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
                        e.Cancel = true;
                        return;
                    }

                    var UserNotes = PellelorResponse.Value.deserializeObject<List<PersonnelSelectInfo>>();
                    if (UserNotes != null && UserNotes.Any())
                    {
                        // More than one user opens the picker with the candidates, a single user
                        // is taken at once, and an empty or null result cancels.
                        if (UserNotes.Count > 1)
                            e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Depot, UserNotes);
                        else
                            e.Value = UserNotes.First();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        ///     导入数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Confirmation is asked only when the grid already holds rows, since a new import
            // replaces them all.
            if (GridView.RowCount > 0 && !this.ShowQuestionMessage("导入数据后当前未保存数据将无法保存！是否继续导入?"))
            {
                return;
            }

            try
            {
                using (var openForm = new OpenFileDialog())
                {
                    openForm.Multiselect = false;
                    // Only .xls and .xlsx files are offered, and ImportExcel picks the workbook
                    // type from these extensions.
                    openForm.Filter = @"(*.xls)|*.xls|(*.xlsx)|*.xlsx";
                    openForm.AddExtension = true;
                    if (openForm.ShowDialog() != DialogResult.OK) return;
                    // Returns without changes if the chosen path no longer exists when the dialog
                    // closes.
                    if (!File.Exists(openForm.FileName)) return;
                    // The wait form stays up while ImportExcel parses. Disposing the manager at
                    // the end of the using block removes the wait form on normal completion too.
                    using (SplashScreenManager splash = new SplashScreenManager(ParentForm, typeof(PellelorWaitForm), true,
                        true)
                    )
                    {
                        splash.ShowWaitForm();
                        ImportExcel(openForm.FileName, splash);
                    }
                }
            }
            catch (Exception ee)
            {
                // Exceptions from the dialog, from opening the file or from reading cells all end
                // here as a message. The grid keeps its old rows in that case, because ImportExcel
                // assigns the new list only at its end.
                this.ShowMessage(ee.Message, MessageBoxIcon.Asterisk);
            }
        }

        private void ImportExcel(string fileName, SplashScreenManager splash)
        {
            using (var file = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                //声明sheet，并从excel中取第一个sheet
                ISheet sheet = null;
                //声明WorkBook，使其实例化HSSFWorkbook
                IWorkbook _workbook = null;
                List<ProductImportListInfo> list = new List<ProductImportListInfo>();
                // ".xlsx" is tested before ".xls" because ".xls" also occurs inside ".xlsx".
                // Testing in the other order would send 2007 files to HSSFWorkbook.
                if (fileName.IndexOf(".xlsx", StringComparison.OrdinalIgnoreCase) > 0) // 2007版本
                    _workbook = new XSSFWorkbook(file);
                else if (fileName.IndexOf(".xls", StringComparison.OrdinalIgnoreCase) > 0) // 2003版本
                    _workbook = new HSSFWorkbook(file);
                //从excel的第一个sheet开始
                sheet = _workbook.GetSheetAt(0);
                // Only the first sheet is read, and any other sheets are ignored.
                if (sheet != null)
                {
                    // The first row is treated as a header. For example, with FirstRowNum 0 and
                    // LastRowNum 10, rows 1 to 10 are read, which is ten data rows.
                    for (var i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
                        //读数据行(getrow中的row为索引。1表示第2行；)
                    {
                        var row = sheet.GetRow(i);
                        // Rows that NPOI reports as null, such as completely blank rows, are
                        // skipped without error.
                        if (row != null)
                        {
                            // Cells counts only the cells actually present in the row. Any data
                            // row without exactly 25 cells aborts the whole import: the wait form
                            // is closed first so the message is visible, and the rows read so far
                            // are discarded.
                            if (row.Cells.Count != 25)
                            {
                                splash.CloseWaitForm();
                                this.ShowMessage("导入数据格式不正确!", MessageBoxIcon.Asterisk);
                                return;
                            }

                            var pl = new ProductImportListInfo();
                            // Text columns have every space removed, not just leading and trailing
                            // ones, so "A B" becomes "AB". A cell of another type makes
                            // StringCellValue throw, and that message is what bitImport_ItemClick
                            // shows.
                            pl.UpDealer = row.GetCell(0).StringCellValue.Replace(" ", "");
                            pl.No = row.Cells[1].StringCellValue.Replace(" ", "");
                            pl.Band = row.GetCell(2).StringCellValue.Replace(" ", "");
                            pl.Commodity = row.GetCell(3).StringCellValue.Replace(" ", "");
                            pl.Measure = row.GetCell(4).StringCellValue.Replace(" ", "");
                            pl.MeasureRemark = row.GetCell(5).StringCellValue.Replace(" ", "");
                            pl.Production = row.GetCell(6).StringCellValue.Replace(" ", "");
                            pl.Grade = row.GetCell(7).StringCellValue.Replace(" ", "");
                            pl.Materials = row.GetCell(8).StringCellValue.Replace(" ", "");
                            // ProductClass, Season and OldCustomClass keep their spaces. The batch
                            // dialogs later group rows and match them by these exact strings.
                            pl.ProductClass = row.GetCell(9).StringCellValue;
                            pl.Season = row.GetCell(10).StringCellValue;
                            pl.OldCustomClass = row.GetCell(11).StringCellValue;
                            pl.Specs = row.GetCell(12).StringCellValue.Replace(" ", "");
                            pl.Model = row.GetCell(13).StringCellValue.Replace(" ", "");
                            // With the system-barcode option on, column 14 is ignored and a code
                            // is built from the current time and the sheet row index i. For
                            // example, the first data row below a header at row 0 uses i = 1.
                            pl.ProductCode = chkUseFactoryCode.Checked
                                ? DateTimeExtensions.getCode(DateTime.Now, i)
                                : row.GetCell(14).StringCellValue;
                            // Quantities and prices are read as numeric cells and converted by
                            // getValue, so these columns must hold numbers rather than text.
                            pl.Qty = row.GetCell(15).NumericCellValue.getValue<int>();
                            pl.PurchasePrice = row.GetCell(16).NumericCellValue.getValue<decimal>();
                            pl.PurchaseAgio = row.GetCell(17).NumericCellValue.getValue<decimal>();
                            pl.RetailPrice1 = row.GetCell(18).NumericCellValue.getValue<decimal>();
                            pl.RetailPrice2 = row.GetCell(19).NumericCellValue.getValue<decimal>();
                            pl.RetailPrice3 = row.GetCell(20).NumericCellValue.getValue<decimal>();
                            pl.RetailAgio = row.GetCell(21).NumericCellValue.getValue<decimal>();
                            pl.TradePrice = row.GetCell(22).NumericCellValue.getValue<decimal>();
                            pl.TradeAgio = row.GetCell(23).NumericCellValue.getValue<decimal>();
                            // Column 24 is read as a date. EditTTM later groups rows by this
                            // CreateDate when years are assigned.
                            pl.CreateDate = row.GetCell(24).DateCellValue;
                            list.Add(pl);
                        }
                    }
                }

                // Assigning the new list raises RowCountChanged, which enables the batch, upload
                // and print buttons when at least one row was read.
                GridControl.DataSource = new BindingList<ProductImportListInfo>(list);
            }
        }

        /// <summary>
        ///     仓库选择框值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepartmentId_OnValueChanged(object sender, ButtonEditValueChangedEventArgs e)
        {
            var dp = e.Value as DepartmentSelectInfo;
            // Import becomes available only when a depot is selected and the grid is still empty,
            // so an existing list is never mixed with a second import.
            bitImport.Enabled = dp != null && GridView.RowCount <= 0;
            // Once a depot value is set, the editor disables itself, which fixes the depot for the
            // list about to be imported.
            DepartmentId.Enabled = dp == null;
        }

        /// <summary>
        ///     提交数据
        /// </summary>
        private void Save()
        {
            // Closing the editor and updating the row push any half-typed cell into the bound item
            // before the checks below read it.
            GridView.CloseEditor();
            GridView.UpdateCurrentRow();
            var fields = new List<Control>();
            fields.Add(DepartmentId);
            fields.Add(AgentId);
            // The depot and agent editors go through InvalidInput first. A false result stops the
            // save before any list checks run.
            if (!InvalidInput(fields)) return;
            var bindList = GridControl.DataSource as BindingList<ProductImportListInfo>;
            // An empty list is rejected outright.
            if (!bindList.Any())
            {
                this.ShowMessage("请导入商品信息!", MessageBoxIcon.Asterisk);
                return;
            }

            // Blank barcodes only trigger a question, and the user may still continue.
            if (bindList.Where(x => string.IsNullOrWhiteSpace(x.ProductCode)).Any())
            {
                if (!this.ShowQuestionMessage("当前存在商品条码为空的商品，是否继续保存?")) return;
            }

            // Rows with ProductClassId, UpDealerId or Year still at 0 block the save. These ids
            // are filled by the batch replacement dialogs, so each of them must have been applied
            // to cover every row.
            if (bindList.Where(x => x.ProductClassId == 0 || x.UpDealerId == 0 || x.Year == 0).Any())
            {
                this.ShowMessage("存在未替换供应商、商品类别或年份的商品，请纠正后重试！", MessageBoxIcon.Asterisk);
                return;
            }

            // A blank CustomClass is allowed after confirmation. CustomClass is set only by
            // BitReplaceCustomClass_ItemClick.
            if (bindList.ToList().Find(x => string.IsNullOrWhiteSpace(x.CustomClass)) != null &&
                !this.ShowQuestionMessage("存在商品自定义标识为空的商品，是否继续保存?"))
            {
                return;
            }

            // The save is refused when quantities sum to 0. For example, rows with quantities 0
            // and 0 give 0.
            if (bindList.Sum(x => x.Qty) == 0)
            {
                this.ShowMessage("当前商品列表总数量为0，无法保存!", MessageBoxIcon.Asterisk);
                return;
            }

            // Individual zero quantities are allowed after confirmation, and those rows are left
            // out below.
            if (bindList.ToList().Find(x => x.Qty == 0) != null && !this.ShowQuestionMessage("存在数量为0的商品，数量为0的商品将不被保存，是否继续?")
            )
            {
                return;
            }

            // Only rows with Qty above 0 are converted and sent. For example, quantities 3, 0 and
            // 5 upload two rows.
            _Create.List = bindList.Where(x => x.Qty > 0).ToList().castTo<ProductImportList>();
            // The whole list goes to the server in one ImportProduct call. On failure the grid is
            // kept so the user can correct it and retry.
            var PellelorResponse = new Pellelor.Db.Data.ProductImport().ImportProduct(_Create);
            if (!PellelorResponse.Succeed)
            {
                PellelorResponse.showMessage(this, MessageBoxIcon.Asterisk);
            }
            else
            {
                SetDefault();
            }
        }

        /// <summary>
        ///     新建事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks before discarding rows, and only when the grid has any.
            if (GridView.RowCount > 0 && !this.ShowQuestionMessage("新建单据将造成未保存数据丢失，是否确定执行新建操作?")) return;
            SetDefault();
        }

        /// <summary>
        ///     提交数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bitMade_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This upload prompt comes before the questions that Save itself may ask.
            if (!this.ShowQuestionMessage("数据上传后将无法修改，是否继续?")) return;
            Save();
        }

        /// <summary>
        ///     RowCount发生变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowCountChanged(object sender, EventArgs e)
        {
            // Each batch, upload and print button follows whether the grid has rows. bitImport is
            // not touched here; it is governed by the depot choice.
            bitNew.Enabled = GridView.RowCount > 0;
            bitEditTTM.Enabled = GridView.RowCount > 0;
            bitBatchEdit.Enabled = GridView.RowCount > 0;
            bitMade.Enabled = GridView.RowCount > 0;
            bitPrint.Enabled = GridView.RowCount > 0;
            bitReplaceUpDealer.Enabled = GridView.RowCount > 0;
            bitReplaceCustomClass.Enabled = GridView.RowCount > 0;
        }

        /// <summary>
        /// Works on the grid's own list, so the changes below apply directly to the bound rows.
        /// </summary>
        private void bitBatchEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            var bindList = GridControl.DataSource as BindingList<ProductImportListInfo>;
            if (bindList == null || !bindList.Any()) return;
            try
            {
                // The dialog receives one row per distinct ProductClass, with DistinctBy keeping
                // the first row of each group, converted by castTo.
                using (
                    var frm =
                        new EditProductClass(
                            new BindingList<ProductImportListInfo>(bindList.DistinctBy(x => x.ProductClass)
                                .ToList()
                                .castTo<ProductImportListInfo>()))
                           )
                {
                    // Cancelling, or a dialog result with no rows, leaves every row unchanged.
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    if (!(frm.Value is BindingList<ProductImportListInfo> data) || !data.Any()) return;
                    using (SplashScreenManager splash = new SplashScreenManager(ParentForm, typeof(PellelorWaitForm), true,
                        true)
                    )
                    {
                        splash.ShowWaitForm();
                        bindList.ToList().ForEach(x =>
                        {
                            // Each grid row takes the ProductClassId of the dialog row whose
                            // ProductClass matches, ignoring case. For example, "shirt" and
                            // "Shirt" share one id.
                            var pl = data.ToList().Find(a => a.ProductClass.Equals(x.ProductClass, StringComparison.OrdinalIgnoreCase));
                            if (pl != null)
                            {
                                x.ProductClassId = pl.ProductClassId;
                            }

                            // Rows with an empty ProductClass may also take the id chosen for the
                            // dialog entry named "无商品品类", if the dialog returned that entry.
                            if (x.ProductClass == "")
                            {
                                if ((pl = data.ToList().Find(a => a.ProductClass == "无商品品类")) != null)
                                {
                                    x.ProductClassId = pl.ProductClassId;
                                }
                            }
                        });
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // ObjectDisposedException is swallowed above. Other exceptions go to
                // HandleException and are rethrown only when it returns true.
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Assigns the Year field by grouping the rows on their imported CreateDate.
        /// </summary>
        private void bitEditTTM_ItemClick(object sender, ItemClickEventArgs e)
        {
            var bindList = GridControl.DataSource as BindingList<ProductImportListInfo>;
            if (bindList == null || !bindList.Any()) return;
            try
            {
                // The dialog gets one row per distinct CreateDate, which the anonymous-type key
                // compares by value.
                var pi = bindList.DistinctBy(x => new { x.CreateDate }).ToList();
                if (pi != null && pi.Any())
                {
                    using (var frm = new EditTTM(new BindingList<ProductImportListInfo>(pi.castTo<ProductImportListInfo>())))
                    {
                        if (frm.ShowDialog() != DialogResult.OK) return;
                        if (frm.Value is BindingList<ProductImportListInfo> data && data.Any())
                        {
                            using (SplashScreenManager splash = new SplashScreenManager(ParentForm, typeof(PellelorWaitForm), true,
                                true)
                            )
                            {
                                splash.ShowWaitForm();
                                foreach (var item in bindList)
                                {
                                    // Every grid row whose CreateDate equals that of a dialog row
                                    // takes that row's Year. Rows without a match keep their Year,
                                    // and Save rejects them while it is 0.
                                    var pl = data.ToList().Find(a => a.CreateDate == item.CreateDate);
                                    if (pl != null)
                                    {
                                        item.Year = pl.Year;
                                    }
                                }
                            }
                        }

                        // Redraws the grid after the Year updates. This also runs when the dialog
                        // returned OK with no rows.
                        GridControl.RefreshDataSource();
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // The same exception handling as the other batch handlers: rethrow only when
                // HandleException asks for it.
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
            }
        }

        private void chkUseFactoryCode_CheckedChanged(object sender, EventArgs e)
        {
            var bindList = GridControl.DataSource as BindingList<ProductImportListInfo>;
            // The rows are read from the current data source, and the rest of this handler
            // regenerates or clears their barcodes.
            if (chkUseFactoryCode.Checked)
            {
                if (!this.ShowQuestionMessage("使用系统条码后所有商品的条码将按系统设置生成，是否继续?"))
                {
                    // Declining the prompt unchecks the box and blanks every barcode. Unchecking
                    // raises CheckedChanged again, and the else branch below runs as well.
                    chkUseFactoryCode.CheckState = CheckState.Unchecked;
                    bindList?.ToList().ForEach(x => { x.ProductCode = ""; });
                    return;
                }
                else
                {
                    if (bindList != null && bindList.Any())
                    {
                        // Codes are regenerated from the current time and the list index starting
                        // at 0. For example, the third row gets getCode(now, 2), unlike
                        // ImportExcel, which uses the sheet row index.
                        for (var i = 0; i < bindList.ToList().Count; i++)
                        {
                            var result = bindList[i];
                            if (result != null) result.ProductCode = DateTimeExtensions.getCode(DateTime.Now, i);
                        }
                    }
                }
            }
            else
            {
                // Turning the option off clears every barcode rather than restoring the values
                // read from the sheet.
                bindList.ToList().ForEach(x => { x.ProductCode = ""; });
            }

            // While generated codes are in use, the barcode column cannot be focused, which keeps
            // the user from editing those codes by hand.
            GridView.Columns["ProductCode"].OptionsColumn.AllowFocus = !chkUseFactoryCode.Checked;
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid view with the report printer from the settings.
            PrintGrid(gridView1, "商品导入列表", Limit.Com.Setting.Printer.ReportPrinter);
        }

        /// <summary>
        /// Resolves the imported supplier names into UpDealerId values through the ReplaceUpDealer
        /// dialog.
        /// </summary>
        private void bitReplaceUpDealer_ItemClick(object sender, ItemClickEventArgs e)
        {
            var bindList = GridControl.DataSource as BindingList<ProductImportListInfo>;
            if (bindList == null || !bindList.Any()) return;
            try
            {
                // The dialog receives one row per distinct UpDealer name, with the first
                // occurrence kept.
                using (
                    var frm =
                        new ReplaceUpDealer(
                            new BindingList<ProductImportListInfo>(bindList
                                .DistinctBy(x => x.UpDealer).ToList()
                                .castTo<ProductImportListInfo>()))
                           )
                {
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    if (!(frm.Value is BindingList<ProductImportListInfo> data) || !data.Any()) return;
                    using (SplashScreenManager splash = new SplashScreenManager(ParentForm, typeof(PellelorWaitForm), true,
                        true)
                    )
                    {
                        splash.ShowWaitForm();
                        bindList.ToList().ForEach(x =>
                        {
                            // Each grid row takes the UpDealerId of the dialog row with the same
                            // supplier name, compared ignoring case.
                            var pl = data.ToList().Find(a => a.UpDealer.Equals(x.UpDealer, StringComparison.OrdinalIgnoreCase));
                            if (pl != null)
                            {
                                x.UpDealerId = pl.UpDealerId;
                            }

                            // Rows with an empty supplier name may also take the id chosen for the
                            // dialog entry named "无供应商", if present.
                            if (x.UpDealer == "")
                            {
                                if ((pl = data.ToList().Find(a => a.UpDealer == "无供应商")) != null)
                                {
                                    x.UpDealerId = pl.UpDealerId;
                                }
                            }
                        });
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // Unexpected exceptions are rethrown only when HandleException returns true, and
                // otherwise stop here.
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
            }
        }

        private void gridView1_ValidatingEditor(object sender,
            DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Values typed into any Agio column are capped at 1. For example, 1.2 becomes 1, while
            // 0.85 passes unchanged.
            if (GridView.FocusedColumn.FieldName.Contains("Agio"))
            {
                if (e.Value.getValue<decimal>() > 1)
                    e.Value = 1;
            }
        }

        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // Applies only to average summaries. When no average has been computed, such as with
            // an empty grid, the footer shows a zero.
            if (e.Column.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Average)
            {
                if (e.Column.SummaryItem.SummaryValue == null)
                {
                    // Price columns show two decimals, "平均值:0.00". Every other averaged column
                    // shows three decimals.
                    e.Info.DisplayText = e.Column.FieldName.Contains("Price") ? "平均值:0.00" : "平均值:0.000";
                }
            }
        }

        /// <summary>
        /// Fills CustomClass from the imported OldCustomClass text through the ReplaceCustomClass
        /// dialog.
        /// </summary>
        private void BitReplaceCustomClass_ItemClick(object sender, ItemClickEventArgs e)
        {
            var bindList = GridControl.DataSource as BindingList<ProductImportListInfo>;
            if (bindList == null || !bindList.Any()) return;
            try
            {
                // The dialog receives one row per distinct OldCustomClass, including a single
                // entry for empty values.
                using (
                    var frm =
                        new ReplaceCustomClass(
                            new BindingList<ProductImportListInfo>(bindList.DistinctBy(x => x.OldCustomClass).ToList()
                                .castTo<ProductImportListInfo>()))
                           )
                {
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    if (!(frm.Value is BindingList<ProductImportListInfo> data) || !data.Any()) return;
                    using (SplashScreenManager splash = new SplashScreenManager(ParentForm, typeof(PellelorWaitForm), true,
                        true)
                    )
                    {
                        splash.ShowWaitForm();
                        bindList.ToList().ForEach(x =>
                        {
                            // Each grid row takes the CustomClass chosen for the dialog row with
                            // the same OldCustomClass, compared ignoring case.
                            var pl = data.ToList().Find(a => a.OldCustomClass.Equals(x.OldCustomClass, StringComparison.OrdinalIgnoreCase));
                            if (pl != null)
                            {
                                x.CustomClass = pl.CustomClass;
                            }

                            // Rows with an empty OldCustomClass take the CustomClass of the dialog
                            // entry whose OldCustomClass is also empty.
                            if (x.OldCustomClass == "")
                            {
                                if ((pl = data.ToList().Find(a => a.OldCustomClass == "")) != null)
                                {
                                    x.CustomClass = pl.CustomClass;
                                }
                            }
                        });
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // As in the other batch handlers, a disposed dialog is ignored. Other exceptions
                // are rethrown only on HandleException's request.
                if (PellelorExceptionHelper.HandleException(ex))
                {
                    throw;
                }
            }
        }
    }
}
