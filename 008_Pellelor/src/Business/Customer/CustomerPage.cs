/*
 * Shows a paged, filterable list of customer relations in a grid, with a category tree, a
 * quick-search panel and a toolbar for creating, editing, activating, renewing, printing and
 * exporting rows. Every query goes through QueryData, which sends a PageCustomerCondition to
 * CustomerRelation.QueryList and binds the returned page to the grid through a new
 * PellelorFilterHelper. The tree, the quick-search button, the find dialog and the pager buttons
 * each build or change _Condition and call QueryData, and the pager and row-number drawing read it
 * back afterwards. Row and toolbar state is refreshed from the grid's RowCountChanged and
 * FocusedRowChanged events, combined with the user's Limit permissions.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils.Menu;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Helper;
using Pellelor.Business.Customer.Customer;
using Pellelor.Db.Data;
using Pellelor.Class;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Form;
using Pellelor.GridView;
using Pellelor.Web;
using Pellelor.Business.Common;
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Utils;
using Pellelor.FormBase;
using Pellelor.Limit.Base;

namespace Pellelor.Business.Customer
{
    /// <summary>
    /// Tab page for the customer list; all server calls go through DbCommon and CustomerRelation
    /// and report failures with showMessage before returning.
    /// </summary>
    public class CustomerPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// Last condition sent to the server; null until the first query, and the pager handlers,
        /// the row indicator and RowCountChanged all read it.
        /// </summary>
        private PageCustomerCondition _Condition = null;
        /// <summary>
        /// Total record count from the last query, used with _Condition.PageCount to work out how
        /// many pages exist.
        /// </summary>
        private int _TotalCount = 0;// 总共记录数

        /// <summary>
        /// Filter wrapper around the rows of the current page; replaced on every QueryData and null
        /// before the first one, which makes the filter combo a no-op.
        /// </summary>
        PellelorFilterHelper<CustomerRelationInfo> _Filter = null;

        #region "构造函数"
        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomerPage()
        {
            // Designer controls must exist before any of the styling, lookup loading or column
            // setup below touches them.
            InitializeComponent();

            // Row numbers are drawn by hand so they continue across pages instead of restarting at
            // 1.
            gridView1.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridView1_CustomDrawRowIndicator);

            this.MemoName.SetStyle(PellelorTextDisplay.Text50);
            this.UserName.SetStyle(PellelorTextDisplay.Text50);// 客户名称
            this.Mobile.SetStyle(PellelorTextDisplay.Text50);
            // DepartmentId and CreatePersonnel are lookup editors styled with a flag rather than a
            // text display mode.
            this.DepartmentId.SetStyle(true);
            this.CreatePersonnel.SetStyle(true);

            this.PageIndex.SetStyle(PellelorTextDisplay.Number);

            // Lookups are filled before the grid columns are built; a failed department load
            // returns early and leaves the personnel lookup empty as well.
            QuerySystemData();
            CreateColumns();

            // New is allowed only when the current user has the customer-create permission.
            this.bitNew.Enabled = Limit.Com.Limit.Customer.Created;
        }

        /// <summary>
        /// Numbers each data row by its absolute position across pages, read from the page text box
        /// and _Condition.PageCount.
        /// </summary>
        private void GridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are group or special rows, and without a condition there is no page
            // size to offset by, so those keep the default text.
            if (e.RowHandle >= 0 && _Condition != null)
            {
                int page = txtPageIndex.Text.getValue<int>();
                if (page == 1)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
                else if (page > 1)
                {

                    // Page 2 with PageCount 10000 and RowHandle 0 gives (2 - 1) * 10000 + 0 + 1 =
                    // 10001.
                    e.Info.DisplayText = ((page - 1) * _Condition.PageCount + e.RowHandle + 1).ToString();
                }
            }
            // Clears the indicator image so only the number is shown.
            e.Info.ImageIndex = -1;


        }

        /// <summary>
        /// Short aliases for the designer's pager controls, used by the navigation handlers and the
        /// RowCountChanged enabling logic.
        /// </summary>
        private SimpleButton butFirst { get { return this.First; } }
        private SimpleButton butPrevious { get { return this.Previous; } }
        private SimpleButton butNext { get { return this.Next; } }
        private SimpleButton butEnd { get { return this.End; } }
        private SimpleButton butChangeIndex { get { return this.simpleButton1; } }

        private PellelorTextEdit txtPageIndex { get { return this.PageIndex; } }
        #endregion

        #region "私有函数/方法"

        /// <summary>
        /// 管理返回字段
        /// </summary>
        private void CreateColumns()
        {
            // Columns chosen earlier in the header dialog are reapplied; otherwise the default
            // layout for the customer form type is created and stored for later reuse.
            if (this.Columns != null)
            {
                this.gridView1.CreateColumns(this.Columns);
            }
            else
            {
                this.Columns = gridView1.CreateColumns(PellelorFormType.Customer);
            }
            // Only when the layout includes Deposit does the column get a two-decimal text editor,
            // so hidden layouts without it skip the step.
            if (this.Columns.Find(x => x.Name == nameof(Db.Model.View.CustomerRelationInfo.Deposit)) != null)
            {
                this.gridView1.Columns[nameof(Db.Model.View.CustomerRelationInfo.Deposit)].ColumnEdit = gridView1.CreateRepositoryItem<RepositoryItemTextEdit>(PellelorTextDisplay.Float2);
            }
        }

        /// <summary>
        /// 加载部门和人员数据
        /// </summary>
        private void QuerySystemData()
        {
            // Loads store-type departments for the department lookup; the boolean flag is passed
            // through to DbCommon unchanged.
            Web.PellelorResponse response = new DbCommon().QueryDepartments(PellelorDepartmentType.Store, true);
            if (!response.Succeed)
            {
                response.showMessage();
                return;
            }
            // The lookup stores the department Id as its value and shows the Department text, with
            // Pym and Department as the visible popup columns.
            this.DepartmentId.Properties.DataSource = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
            this.DepartmentId.Properties.View.Columns.Add(new GridColumn { Caption = "Id", FieldName = "Id", });
            this.DepartmentId.Properties.View.Columns.Add(new GridColumn { Caption = "拼音码", FieldName = "Pym", Visible = true });
            this.DepartmentId.Properties.View.Columns.Add(new GridColumn { Caption = "部门", FieldName = "Department", Visible = true });

            this.DepartmentId.Properties.ValueMember = "Id";
            this.DepartmentId.Properties.DisplayMember = "Department";


            // Loads the users of store departments for the creator lookup in the same way, keyed
            // by Id and displaying Name.
            response = new DbCommon().QueryLimitUsers(PellelorDepartmentType.Store, true);
            if (!response.Succeed)
            {
                response.showMessage();
                return;
            }
            this.CreatePersonnel.Properties.DataSource = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
            this.CreatePersonnel.Properties.View.Columns.Add(new GridColumn { Caption = "Id", FieldName = "Id", });
            this.CreatePersonnel.Properties.View.Columns.Add(new GridColumn { Caption = "工号", FieldName = "WorkId", Visible = true });
            this.CreatePersonnel.Properties.View.Columns.Add(new GridColumn { Caption = "姓名", FieldName = "Name", Visible = true });

            this.CreatePersonnel.Properties.ValueMember = "Id";
            this.CreatePersonnel.Properties.DisplayMember = "Name";
        }

        #region "树处理"
        /// <summary>
        /// 创建树
        /// </summary>
        public void CreateTree()
        {
            // Fetches customer categories; on failure the tree stays empty and no initial query
            // runs.
            PellelorResponse response = new CustomerRelation().QueryCustomerCategoryList(PellelorOrganType.Customer, true);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }

            var categorys = response.Value?.deserializeObject<List<Db.Model.Db.CustomerCategory>>();

            // The root node carries Id 0, which trlList_FocusedNodeChanged treats as show-all;
            // each category becomes a child holding its Id and Level, filling the tree's Id and
            // cLevel columns in that order.
            TreeListNode root = trlList.AppendNode(new object[] { 0, "快速导航" }, null);
            if (categorys != null)
            {
                foreach (Db.Model.Db.CustomerCategory dr in categorys)
                {
                    trlList.AppendNode(new object[] { dr.Id, dr.Level, }, root);
                }
            }
            trlList.ExpandAll();

            // The handler is attached only after the nodes exist, so building the tree fires no
            // queries; focusing the first category then triggers the first load.
            trlList.FocusedNodeChanged += new FocusedNodeChangedEventHandler(trlList_FocusedNodeChanged);
            // With no categories the root has no children, focus is not moved, and the grid stays
            // empty until the user picks a node.
            if (trlList.Nodes?.First()?.Nodes?.Any() == true)
            {
                trlList.FocusedNode = trlList.Nodes?.First()?.Nodes?.First();
            }

            // The category list is only needed to build nodes and is dropped afterwards.
            categorys?.Clear();
            categorys = null;
        }
        #endregion
        #endregion

        #region "事件处理"
        /// <summary>
        /// The tree is built on load rather than in the constructor, after DoEvents lets pending
        /// messages run so the page is painted first.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Application.DoEvents();
            this.CreateTree();

            // Hides the pager until a query returns more rows than fit on one page.
            panelControl3.Visible = false;
        }

        #region "查询列表"
        /// <summary>
        /// Sends the condition to the server, shows the total and page count, and rebinds the grid
        /// with the returned page wrapped in a BindingList.
        /// </summary>
        private void QueryData(PageCustomerCondition condition)
        {
            PellelorResponse response = new CustomerRelation().QueryList(condition, true);
            if (!response.Succeed)
            {
                response.showMessage();
                return;
            }
            PageReturn<CustomerRelationInfo> pageReturn = response.Value.deserializeObject<PageReturn<CustomerRelationInfo>>();
            // The page box is updated only when records were found, so an empty result leaves the
            // previous page number shown.
            if (pageReturn.Count > 0)
            {
                txtPageIndex.Text = _Condition.PageIndex.ToString();
            }
            // Page count is a ceiling division: 25001 records with PageCount 10000 gives 2 + 1 = 3
            // pages.
            labTotalCount.Text = string.Format("共查询到{0}条记录            每页{1}条，共{2}页", pageReturn.Count, _Condition.PageCount, (pageReturn.Count / _Condition.PageCount) + (pageReturn.Count % _Condition.PageCount > 0 ? 1 : 0));

            // Stored for the pager handlers and RowCountChanged, which compute the last page from
            // it.
            _TotalCount = pageReturn.Count;

            // Rebinding replaces the grid rows, which raises RowCountChanged and refreshes the
            // button and pager state.
            _Filter = new PellelorFilterHelper<CustomerRelationInfo>(this.gridControl1, new BindingList<CustomerRelationInfo>(pageReturn.List.ToList()));
        }
        #endregion
        #region "工具栏"
        /// <summary>
        /// 表头设置
        /// </summary>
        private void mView_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Every dialog handler here swallows ObjectDisposedException, and passes other
            // exceptions to the helper in LogOnly mode, rethrowing only if it returns true.
            try
            {
                using (ViewForm form = new ViewForm(PellelorFormType.Customer, this.Columns))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // 如果回传的参数不为null，则表示需要更新数据
                        if (form.Value is GridViewColumns columns)
                        {
                            // The chosen layout is kept in Columns so later CreateColumns calls
                            // reuse it.
                            this.Columns = columns;
                            CreateColumns();
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.LogOnly))
                    throw;
            }
        }
        #region "双击查看"
        /// <summary>
        /// 双击查看
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Hit-testing the click point keeps double-clicks on headers or empty space from
            // opening the dialog.
            DevExpress.Utils.DXMouseEventArgs args = e as DevExpress.Utils.DXMouseEventArgs;
            GridHitInfo info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(args.Location);

            if (info.InRow || info.InRowCell)
            {
                try
                {
                    var editRowData = this.gridView1.GetFocusedRow() as CustomerRelationInfo;
                    if (editRowData != null)
                    {
                        // Opens the focused customer in read-only mode; nothing is written back to
                        // the grid.
                        using (NewCustomer form = new NewCustomer(PellelorFormEditType.ReadOnly, editRowData.Clone<CustomerRelationInfo>()))
                        {
                            form.ShowDialog();
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.LogOnly))
                        throw;
                }
            }
        }
        #endregion

        /// <summary>
        /// Deposit text is always shown with two decimals; a null cell converts to 0 and shows
        /// 0.00.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals(nameof(Db.Model.View.CustomerRelationInfo.Deposit)))
            {
                e.DisplayText = Convert.ToDecimal(e.CellValue).ToString("0.00");
            }
        }
        /// <summary>
        /// 控制菜单按钮的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Edit, print and export need both at least one visible row and the matching
            // permission from Limit.
            bitEdit.Enabled = this.gridView1.RowCount > 0 && Limit.Com.Limit.Customer.Edited;
            bitPrint.Enabled = this.gridView1.RowCount > 0 && Limit.Com.Limit.Customer.Print.AllowPrint;
            meuOutExcel.Enabled = this.gridView1.RowCount > 0 && Limit.Com.Limit.Customer.Print.AllowExport;
            meuOutPdf.Enabled = this.gridView1.RowCount > 0 && Limit.Com.Limit.Customer.Print.AllowExport;

            // The pager shows only when the total exceeds one page; with 25001 records and
            // PageCount 10000 there are 3 pages, so on page 3 Next and End are disabled.
            panelControl3.Visible = _TotalCount > _Condition.PageCount;
            butNext.Enabled = _TotalCount > _Condition.PageCount && _Condition.PageIndex < _TotalCount / _Condition.PageCount + (_TotalCount % _Condition.PageCount > 0 ? 1 : 0);
            butPrevious.Enabled = _Condition.PageIndex > 1;
            butFirst.Enabled = _Condition.PageIndex > 1;
            butEnd.Enabled = _Condition.PageIndex < _TotalCount / _Condition.PageCount + (_TotalCount % _Condition.PageCount > 0 ? 1 : 0);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (FindForm form = new FindForm(PellelorFormType.Customer))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.Value is List<PellelorCondition> conditions)
                        {
                            // A find-dialog query always restarts at page 1 with pages of 10000
                            // rows.
                            this._Condition = new PageCustomerCondition { PageCount = 10000, PageIndex = 1, Conditions = conditions };
                            QueryData(this._Condition);
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.LogOnly))
                    throw;
            }
        }
        #region "编辑"
        private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused row is found before the dialog opens; without a row the click does
            // nothing.
            var editRowData = this.gridView1.GetFocusedRow() as CustomerRelationInfo;
            if (editRowData != null)
            {
                try
                {
                    // The dialog works on the result of Clone, and the grid's row object is
                    // changed only through copyTo after OK.
                    using (NewCustomer form = new NewCustomer(PellelorFormEditType.Edit, editRowData.Clone<CustomerRelationInfo>()))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            if (form.Value is CustomerRelationInfo rowData)
                            {
                                rowData.copyTo(editRowData);
                            }
                            // Repaints the grid so the copied values show without reloading from
                            // the server.
                            this.gridControl1.RefreshDataSource();
                        }
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.LogOnly))
                        throw;
                }
            }
        }
        #endregion

        /// <summary>
        /// 类型被改动刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trlList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // The root node has Id 0 and loads every customer with All set; any other node filters
            // on Category equal to that node's Id.
            if (Convert.ToInt32(e.Node.GetValue("Id")) > 0)
            {
                this._Condition = new PageCustomerCondition { Conditions = new List<PellelorCondition> { new PellelorCondition { FieldName = nameof(Db.Model.View.CustomerRelationInfo.Category), Actor = PellelorActor.Equal, Operator = PellelorOperator.And, Value = Convert.ToInt32(e.Node.GetValue(nameof(Db.Model.View.CustomerRelationInfo.Id))) } }, PageIndex = 1, PageCount = 10000 };
                QueryData(this._Condition);
            }
            else
            {
                this._Condition = new PageCustomerCondition { PageCount = 10000, PageIndex = 1 };
                this._Condition.All = true;
                QueryData(this._Condition);
            }
        }

        #region "打印输出"
        /// <summary>
        /// 打印操作
        /// </summary>
        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid titled 零售客户列表 on the report printer from the user's settings.
            this.PrintGrid(this.gridView1, "零售客户列表", Limit.Com.Setting.Printer.ReportPrinter);
        }
        /// <summary>
        /// 导出PDF
        /// </summary>
        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the grid as PDF with the user's company and the list title.
            ExpExportGrid(this.gridView1, Limit.Com.User.Company, "零售客户列表", PellelorExportExt.Pdf);
        }
        /// <summary>
        /// 导出Execl
        /// </summary>
        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same export as the PDF handler but to an Excel file.
            ExpExportGrid(this.gridView1, Limit.Com.User.Company, "零售客户列表", PellelorExportExt.Xls);
        }
        #endregion

        #region "数据过滤"
        /// <summary>
        /// Filters the current page on the client; the case strings must match the combo items set
        /// in the designer, and any other text leaves the filter unchanged.
        /// </summary>
        private void mFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (this._Filter != null)
            {
                switch (mFilter.EditValue.ToString())
                {
                    case "显示全部":
                        this._Filter.Filter(null);
                        break;
                    case "仅显示有效项":
                        // Active and Forever both count as valid, IsValid is treated as frozen and
                        // UnActive as expired.
                        this._Filter.Filter(x => x.State == PellelorCustomerState.Active || x.State == PellelorCustomerState.Forever);
                        break;
                    case "仅显示冻结项":
                        this._Filter.Filter(x => x.State == PellelorCustomerState.IsValid);
                        break;
                    case "仅显示失效项":
                        this._Filter.Filter(x => x.State == PellelorCustomerState.UnActive);
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// 激活操作
        /// </summary>
        private void bitActive_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rowData = this.gridView1.GetFocusedRow() as CustomerRelationInfo;
            if (rowData != null)
            {
                // Declining the confirmation stops before any dialog or server call.
                if (this.ShowQuestionMessage("是否确定需要激活该会员?") == false)
                {
                    return;
                }
                ActiveRelation condition = new ActiveRelation();
                condition.Id = rowData.Id;
                // The start-date dialog is optional: if it is cancelled or returns null, BeginDate
                // keeps its default and the activation is still sent.
                using (ActiveForm form = new ActiveForm())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.Value != null)
                        {
                            condition.BeginDate = form.Value.getValue<DateTime>();
                        }
                    }
                }
                PellelorResponse response = new CustomerRelation().Active(condition, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    return;
                }

                // On success only the local row's state is updated to Active; the list is not
                // reloaded.
                rowData.State = PellelorCustomerState.Active;
            }
        }
        /// <summary>
        /// 延期操作
        /// </summary>
        private void bitRenewal_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rowData = this.gridView1.GetFocusedRow() as CustomerRelationInfo;
            if (rowData != null)
            {
                if (this.ShowQuestionMessage("是否确定需要对该会员进行延期?") == false)
                {
                    return;
                }
                // The server performs the renewal and returns the new expiry date, which is shown
                // and written into the row.
                PellelorResponse response = new CustomerRelation().Renewal(rowData.Id, true);
                if (!response.Succeed)
                {
                    response.showMessage();
                    return;
                }
                DateTime date = response.Value.getValue<DateTime>();
                this.ShowMessage("该会员已成功延期至" + date.ToString("yyyy-MM-dd") + "!");
                rowData.ExpiryDate = date;
            }
        }
        /// <summary>
        /// 控制菜单按钮的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Enables Activate only for valid rows in the UnActive state and Renew only for valid
            // rows in the Active state.
            CustomerRelationInfo rowData = gridView1.GetFocusedRow() as CustomerRelationInfo;
            if (rowData != null)
            {
                bitActive.Enabled = !rowData.Invalid && rowData.State == PellelorCustomerState.UnActive;
                bitRenewal.Enabled = !rowData.Invalid && rowData.State == PellelorCustomerState.Active && rowData.State != PellelorCustomerState.Forever;

            }
        }

        /// <summary>
        /// 新增按钮的处理
        /// </summary>
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // A new customer takes its category from the focused tree node, so the root node
                // gives CategoryId 0.
                PellelorFormEditType formType = PellelorFormEditType.New;
                CustomerRelationInfo rowData = new CustomerRelationInfo();
                rowData.CategoryId = Convert.ToInt32(this.trlList.FocusedNode.GetValue("Id"));
                using (NewCustomer form = new NewCustomer(formType, rowData))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.Value is CustomerRelationInfo info)
                        {
                            // State and creation time are set locally, the latter from
                            // Limit.Com.Date, before the row is appended to the bound list, if the
                            // grid's source is a BindingList.
                            info.State = PellelorCustomerState.Active;
                            info.CreateDateTime = Limit.Com.Date;
                            (this.gridControl1.DataSource as BindingList<CustomerRelationInfo>)?.Add(info);
                        }
                        this.gridControl1.RefreshDataSource();
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.LogOnly))
                    throw;
            }
        }
        #endregion

        #region "数据导航"
        /// <summary>
        /// 跳转到首页
        /// </summary>
        private void butFirst_Click(object sender, EventArgs e)
        {
            // Pager handlers do nothing before a first query because there is no condition to
            // change.
            if (this._Condition != null)
            {
                this._Condition.PageIndex = 1;

                // 重新查询
                QueryData(this._Condition);
                txtPageIndex.Text = string.Format("{0}", 1);
            }
        }

        /// <summary>
        /// 跳转到上一页
        /// </summary>
        private void butPrevious_Click(object sender, EventArgs e)
        {
            if (this._Condition != null)
            {
                // Previous and Next step from the number typed in the page box, not from
                // _Condition.PageIndex.
                this._Condition.PageIndex = txtPageIndex.Text.getValue<int>() - 1;

                // 重新查询
                QueryData(this._Condition);
                txtPageIndex.Text = this._Condition.PageIndex.ToString();
            }
        }

        /// <summary>
        /// 跳转到下一页
        /// </summary>
        private void butNext_Click(object sender, EventArgs e)
        {
            if (this._Condition != null)
            {
                this._Condition.PageIndex = txtPageIndex.Text.getValue<int>() + 1;

                // 重新查询
                QueryData(this._Condition);
                txtPageIndex.Text = this._Condition.PageIndex.ToString();
            }
        }

        /// <summary>
        /// 跳转到尾页
        /// </summary>
        private void butEnd_Click(object sender, EventArgs e)
        {
            if (this._Condition != null)
            {
                // Last page is the ceiling of total over page size, e.g. 25001 and 10000 give 3.
                this._Condition.PageIndex = _TotalCount / _Condition.PageCount + (_TotalCount % _Condition.PageCount > 0 ? 1 : 0);

                // 重新查询
                QueryData(this._Condition);
                txtPageIndex.Text = this._Condition.PageIndex.ToString();
            }
        }

        /// <summary>
        /// 跳转指定页
        /// </summary>
        private void butChangeIndex_Click(object sender, EventArgs e)
        {
            // Page 0, which getValue also gives for empty or non-numeric text, is rejected before
            // any query.
            if (this.txtPageIndex.Text.getValue<int>() == 0)
            {
                this.ShowMessage("无法查询第0页的数据!请重新输入查询页数!");
                txtPageIndex.Focus();
                return;
            }
            if (this._Condition != null)
            {
                // Asking for the page already shown does nothing.
                if (this.txtPageIndex.Text.getValue<int>() == this._Condition.PageIndex)
                {
                    return;
                }
                else if (this.txtPageIndex.Text.getValue<int>() > _TotalCount / _Condition.PageCount + (_TotalCount % _Condition.PageCount > 0 ? 1 : 0))
                {
                    // A page past the last one is refused and the box reset to the current page.
                    this.ShowMessage("当前页数不存在!");
                    txtPageIndex.Text = this._Condition.PageIndex.ToString();
                    txtPageIndex.Focus();
                }
                else
                {
                    this._Condition.PageIndex = this.txtPageIndex.Text.getValue<int>();

                    // 重新查询
                    QueryData(this._Condition);
                }
            }

        }
        #endregion

        /// <summary>
        /// 快速条件查询
        /// </summary>
        private void butFind_Click(object sender, EventArgs e)
        {
            // At least one of the five quick-search fields must be filled; lookups count as empty
            // at 0.
            if (Convert.ToInt32(this.DepartmentId.EditValue) == 0
                    && string.IsNullOrWhiteSpace(this.UserName.Text)
                    && string.IsNullOrWhiteSpace(this.MemoName.Text)
                    && string.IsNullOrWhiteSpace(this.Mobile.Text)
                    && this.CreatePersonnel.EditValue.getValue<int>() == 0)
            {
                this.ShowMessage("请输入至少一个查询参数!");
                return;
            }

            // Each filled field adds an Equal condition joined with And, so all entered values
            // must match.
            List<PellelorCondition> conditions = new List<PellelorCondition>();
            if (this.DepartmentId.EditValue.getValue<int>() > 0)
            {
                conditions.Add(new PellelorCondition { Actor = PellelorActor.Equal, FieldName = "CreateDepartment", Operator = PellelorOperator.And, Value = this.DepartmentId.EditValue });
            }
            if (!string.IsNullOrWhiteSpace(this.UserName.Text))
            {
                conditions.Add(new PellelorCondition { Actor = PellelorActor.Equal, FieldName = "UserName", Operator = PellelorOperator.And, Value = this.UserName.Text });
            }
            if (!string.IsNullOrWhiteSpace(this.MemoName.Text))
            {
                conditions.Add(new PellelorCondition { Actor = PellelorActor.Equal, FieldName = "MemoName", Operator = PellelorOperator.And, Value = this.MemoName.Text });
            }
            if (!string.IsNullOrWhiteSpace(this.Mobile.Text))
            {
                conditions.Add(new PellelorCondition { Actor = PellelorActor.Equal, FieldName = "Mobile", Operator = PellelorOperator.And, Value = this.Mobile.Text });
            }
            if (this.CreatePersonnel.EditValue.getValue<int>() > 0)
            {
                conditions.Add(new PellelorCondition { Actor = PellelorActor.Equal, FieldName = "CreatePersonnel", Operator = PellelorOperator.And, Value = this.CreatePersonnel.EditValue.getValue<int>() });
            }

            // Quick search also restarts at page 1 with the same 10000-row page size.
            this._Condition = new PageCustomerCondition { Conditions = conditions, PageCount = 10000, PageIndex = 1 };
            QueryData(this._Condition);
        }
        #endregion
        #region "Component Designer generated code"
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Drop-down menu attached to the Print button, holding the Excel and PDF export items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu prtMenu;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutExcel;
        private DevExpress.XtraBars.BarLargeButtonItem meuOutPdf;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barmenu;
        private DevExpress.XtraBars.BarLargeButtonItem bitEdit;
        private DevExpress.XtraBars.BarLargeButtonItem bitQuery;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repositoryItemSearchControl1;
        private DevExpress.XtraBars.BarLargeButtonItem mView;
        private DevExpress.XtraBars.BarLargeButtonItem bitPrint;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal DevExpress.Utils.ImageCollection MenuImage16;
        internal DevExpress.Utils.ImageCollection MenuImage24;
        internal DevExpress.XtraTreeList.TreeList trlList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col1;
        /// <summary>
        /// Filter combo whose item texts are matched literally in mFilter_EditValueChanged.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem mFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarLargeButtonItem bitActive;
        private DevExpress.XtraBars.BarLargeButtonItem bitRenewal;
        private DevExpress.XtraBars.BarLargeButtonItem bitNew;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        internal DevExpress.XtraGrid.GridControl gridControl1;
        internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Pager panel, hidden until the total exceeds one page.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// The go-to-page button, used through the butChangeIndex alias.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labTotalCount;
        /// <summary>
        /// Page number box read by navigation and row numbering; the designer starts it at "0".
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit PageIndex;
        private DevExpress.XtraEditors.SimpleButton End;
        private DevExpress.XtraEditors.SimpleButton Next;
        private DevExpress.XtraEditors.SimpleButton Previous;
        private DevExpress.XtraEditors.SimpleButton First;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit UserName;
        private DevExpress.XtraEditors.SimpleButton butFind;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit Mobile;
        private Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit MemoName;
        /// <summary>
        /// Department lookup for quick search; EditValue 0 means no department filter.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit DepartmentId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        /// <summary>
        /// Creator lookup for quick search; EditValue 0 means no creator filter.
        /// </summary>
        private Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit CreatePersonnel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        #region "Dispose"
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container, which owns the bar manager, popup menu
            // and image collections.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "InitializeComponent"
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerPage));
            this.prtMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meuOutExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.meuOutPdf = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barmenu = new DevExpress.XtraBars.Bar();
            this.bitNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitActive = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitRenewal = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mFilter = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSearchControl1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bitQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.mView = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bitPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.MenuImage16 = new DevExpress.Utils.ImageCollection(this.components);
            this.MenuImage24 = new DevExpress.Utils.ImageCollection(this.components);
            this.trlList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labTotalCount = new DevExpress.XtraEditors.LabelControl();
            this.PageIndex = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.End = new DevExpress.XtraEditors.SimpleButton();
            this.Next = new DevExpress.XtraEditors.SimpleButton();
            this.Previous = new DevExpress.XtraEditors.SimpleButton();
            this.First = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.CreatePersonnel = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.DepartmentId = new Pellelor.Controls.PellelorControls.Editors.PellelorSearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Mobile = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.MemoName = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.UserName = new Pellelor.Controls.PellelorControls.Editors.PellelorTextEdit();
            this.butFind = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreatePersonnel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.ScaleIcons = false;
            // 
            // prtMenu
            // 
            this.prtMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.meuOutPdf)});
            this.prtMenu.Manager = this.barManager1;
            this.prtMenu.Name = "prtMenu";
            // 
            // meuOutExcel
            // 
            this.meuOutExcel.Caption = "导出Excel文件";
            this.meuOutExcel.Id = 13;
            this.meuOutExcel.ImageOptions.ImageIndex = 1;
            this.meuOutExcel.Name = "meuOutExcel";
            this.meuOutExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutExcel_ItemClick);
            // 
            // meuOutPdf
            // 
            this.meuOutPdf.Caption = "导出Work文件";
            this.meuOutPdf.Id = 14;
            this.meuOutPdf.ImageOptions.ImageIndex = 2;
            this.meuOutPdf.Name = "meuOutPdf";
            this.meuOutPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.meuOutPdf_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barmenu});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.MenuImage16;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bitEdit,
            this.bitQuery,
            this.mView,
            this.bitPrint,
            this.meuOutExcel,
            this.meuOutPdf,
            this.mFilter,
            this.bitActive,
            this.bitRenewal,
            this.bitNew});
            this.barManager1.LargeImages = this.MenuImage24;
            this.barManager1.MainMenu = this.barmenu;
            this.barManager1.MaxItemId = 51;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSearchControl1,
            this.repositoryItemComboBox1});
            // 
            // barmenu
            // 
            this.barmenu.BarName = "Main menu";
            this.barmenu.DockCol = 0;
            this.barmenu.DockRow = 0;
            this.barmenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bitNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitActive),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitRenewal),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.mFilter, "", false, true, true, 144),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.mView),
            new DevExpress.XtraBars.LinkPersistInfo(this.bitPrint, true)});
            this.barmenu.OptionsBar.AllowQuickCustomization = false;
            this.barmenu.OptionsBar.AutoPopupMode = DevExpress.XtraBars.BarAutoPopupMode.None;
            this.barmenu.OptionsBar.DrawDragBorder = false;
            this.barmenu.OptionsBar.UseWholeRow = true;
            this.barmenu.Text = "Main menu";
            // 
            // bitNew
            // 
            this.bitNew.Caption = "新增";
            this.bitNew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitNew.Id = 50;
            this.bitNew.ImageOptions.LargeImageIndex = 6;
            this.bitNew.Name = "bitNew";
            this.bitNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitNew_ItemClick);
            // 
            // bitEdit
            // 
            this.bitEdit.Caption = "编辑";
            this.bitEdit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitEdit.Enabled = false;
            this.bitEdit.Id = 2;
            this.bitEdit.ImageOptions.LargeImageIndex = 1;
            this.bitEdit.Name = "bitEdit";
            this.bitEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitEdit_ItemClick);
            // 
            // bitActive
            // 
            this.bitActive.Caption = "激活";
            this.bitActive.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitActive.Enabled = false;
            this.bitActive.Id = 48;
            this.bitActive.ImageOptions.LargeImageIndex = 4;
            this.bitActive.Name = "bitActive";
            this.bitActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitActive_ItemClick);
            // 
            // bitRenewal
            // 
            this.bitRenewal.Caption = "延期";
            this.bitRenewal.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitRenewal.Enabled = false;
            this.bitRenewal.Id = 49;
            this.bitRenewal.ImageOptions.LargeImageIndex = 5;
            this.bitRenewal.Name = "bitRenewal";
            this.bitRenewal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitRenewal_ItemClick);
            // 
            // mFilter
            // 
            this.mFilter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mFilter.Caption = "过滤:";
            this.mFilter.Edit = this.repositoryItemComboBox1;
            this.mFilter.EditValue = "显示全部";
            this.mFilter.Id = 47;
            this.mFilter.Name = "mFilter";
            this.mFilter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.mFilter.EditValueChanged += new System.EventHandler(this.mFilter_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "显示全部",
            "仅显示有效项",
            "仅显示冻结项",
            "仅显示失效项"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.repositoryItemSearchControl1.ShowDefaultButtonsMode = DevExpress.XtraEditors.Repository.ShowDefaultButtonsMode.AutoChangeSearchToClear;
            this.repositoryItemSearchControl1.ShowSearchButton = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(568, 522);
            this.gridControl1.TabIndex = 44;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 24;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 52;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 24;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.RowCountChanged += new System.EventHandler(this.gridView1_RowCountChanged);
            // 
            // bitQuery
            // 
            this.bitQuery.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bitQuery.Caption = "查询";
            this.bitQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitQuery.Id = 4;
            this.bitQuery.ImageOptions.LargeImageIndex = 0;
            this.bitQuery.Name = "bitQuery";
            this.bitQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitQuery_ItemClick);
            // 
            // mView
            // 
            this.mView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mView.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.mView.Id = 8;
            this.mView.ImageOptions.LargeImageIndex = 2;
            this.mView.Name = "mView";
            this.mView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mView_ItemClick);
            // 
            // bitPrint
            // 
            this.bitPrint.Caption = "打印";
            this.bitPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.bitPrint.DropDownControl = this.prtMenu;
            this.bitPrint.Enabled = false;
            this.bitPrint.Id = 10;
            this.bitPrint.ImageOptions.LargeImageIndex = 3;
            this.bitPrint.Name = "bitPrint";
            this.bitPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bitPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bitPrint_ItemClick);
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
            this.MenuImage24.Images.SetKeyName(0, "24all-03.png");
            this.MenuImage24.Images.SetKeyName(1, "24all-26.png");
            this.MenuImage24.Images.SetKeyName(2, "24all-28.png");
            this.MenuImage24.Images.SetKeyName(3, "24all-34.png");
            this.MenuImage24.Images.SetKeyName(4, "active.png");
            this.MenuImage24.Images.SetKeyName(5, "renewal.png");
            this.MenuImage24.Images.SetKeyName(6, "24all-41.png");
            // 
            // trlList
            // 
            this.trlList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.trlList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.col1});
            this.trlList.Cursor = System.Windows.Forms.Cursors.Default;
            this.trlList.Location = new System.Drawing.Point(4, 250);
            this.trlList.Margin = new System.Windows.Forms.Padding(2);
            this.trlList.Name = "trlList";
            this.trlList.OptionsBehavior.AllowExpandOnDblClick = false;
            this.trlList.OptionsBehavior.Editable = false;
            this.trlList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trlList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.trlList.OptionsView.ShowColumns = false;
            this.trlList.OptionsView.ShowHorzLines = false;
            this.trlList.OptionsView.ShowIndentAsRowStyle = true;
            this.trlList.OptionsView.ShowIndicator = false;
            this.trlList.OptionsView.ShowVertLines = false;
            this.trlList.RowHeight = 24;
            this.trlList.Size = new System.Drawing.Size(221, 346);
            this.trlList.TabIndex = 44;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "Id";
            this.treeListColumn1.Name = "treeListColumn1";
            // 
            // col1
            // 
            this.col1.Caption = "treeListColumn1";
            this.col1.FieldName = "cLevel";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 0;
            this.col1.Width = 253;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.gridControl1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Location = new System.Drawing.Point(230, 36);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(568, 560);
            this.panelControl1.TabIndex = 49;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.simpleButton1);
            this.panelControl3.Controls.Add(this.labTotalCount);
            this.panelControl3.Controls.Add(this.PageIndex);
            this.panelControl3.Controls.Add(this.End);
            this.panelControl3.Controls.Add(this.Next);
            this.panelControl3.Controls.Add(this.Previous);
            this.panelControl3.Controls.Add(this.First);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 522);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(568, 38);
            this.panelControl3.TabIndex = 45;
            this.panelControl3.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(498, 8);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(60, 24);
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Text = "转至";
            this.simpleButton1.Click += new System.EventHandler(this.butChangeIndex_Click);
            // 
            // labTotalCount
            // 
            this.labTotalCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labTotalCount.Location = new System.Drawing.Point(2, 11);
            this.labTotalCount.Margin = new System.Windows.Forms.Padding(2);
            this.labTotalCount.Name = "labTotalCount";
            this.labTotalCount.Size = new System.Drawing.Size(12, 14);
            this.labTotalCount.TabIndex = 14;
            this.labTotalCount.Text = "共";
            // 
            // PageIndex
            // 
            this.PageIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PageIndex.EditValue = "0";
            this.PageIndex.Id = ((object)(0));
            this.PageIndex.Location = new System.Drawing.Point(422, 10);
            this.PageIndex.Margin = new System.Windows.Forms.Padding(2);
            this.PageIndex.Name = "PageIndex";
            this.PageIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.PageIndex.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PageIndex.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PageIndex.Size = new System.Drawing.Size(72, 20);
            this.PageIndex.TabIndex = 13;
            this.PageIndex.Value = null;
            // 
            // End
            // 
            this.End.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.End.Location = new System.Drawing.Point(287, 8);
            this.End.Margin = new System.Windows.Forms.Padding(2);
            this.End.Name = "End";
            this.End.Size = new System.Drawing.Size(60, 24);
            this.End.TabIndex = 12;
            this.End.Text = "末页";
            this.End.Click += new System.EventHandler(this.butEnd_Click);
            // 
            // Next
            // 
            this.Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Next.Location = new System.Drawing.Point(221, 8);
            this.Next.Margin = new System.Windows.Forms.Padding(2);
            this.Next.Name = "Next";
            this.Next.Size = new System.Drawing.Size(60, 24);
            this.Next.TabIndex = 11;
            this.Next.Text = "下一页";
            this.Next.Click += new System.EventHandler(this.butNext_Click);
            // 
            // Previous
            // 
            this.Previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Previous.Location = new System.Drawing.Point(154, 8);
            this.Previous.Margin = new System.Windows.Forms.Padding(2);
            this.Previous.Name = "Previous";
            this.Previous.Size = new System.Drawing.Size(60, 24);
            this.Previous.TabIndex = 10;
            this.Previous.Text = "上一页";
            this.Previous.Click += new System.EventHandler(this.butPrevious_Click);
            // 
            // First
            // 
            this.First.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.First.Location = new System.Drawing.Point(88, 8);
            this.First.Margin = new System.Windows.Forms.Padding(2);
            this.First.Name = "First";
            this.First.Size = new System.Drawing.Size(60, 24);
            this.First.TabIndex = 9;
            this.First.Text = "首页";
            this.First.Click += new System.EventHandler(this.butFirst_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.CreatePersonnel);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.DepartmentId);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.Mobile);
            this.panelControl2.Controls.Add(this.MemoName);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.UserName);
            this.panelControl2.Controls.Add(this.butFind);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Location = new System.Drawing.Point(4, 36);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(221, 210);
            this.panelControl2.TabIndex = 54;
            // 
            // CreatePersonnel
            // 
            this.CreatePersonnel.EditValue = 0;
            this.CreatePersonnel.Location = new System.Drawing.Point(79, 131);
            this.CreatePersonnel.Margin = new System.Windows.Forms.Padding(2);
            this.CreatePersonnel.MenuManager = this.barManager1;
            this.CreatePersonnel.Name = "CreatePersonnel";
            this.CreatePersonnel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CreatePersonnel.Properties.NullText = "";
            this.CreatePersonnel.Properties.PopupView = this.gridView2;
            this.CreatePersonnel.Properties.ShowFooter = false;
            this.CreatePersonnel.Size = new System.Drawing.Size(134, 20);
            this.CreatePersonnel.TabIndex = 10;
            this.CreatePersonnel.Tag = "创建人";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.IndicatorWidth = 40;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 134);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 14);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "创建人(&U):";
            // 
            // DepartmentId
            // 
            this.DepartmentId.EditValue = 0;
            this.DepartmentId.Location = new System.Drawing.Point(79, 104);
            this.DepartmentId.Margin = new System.Windows.Forms.Padding(2);
            this.DepartmentId.MenuManager = this.barManager1;
            this.DepartmentId.Name = "DepartmentId";
            this.DepartmentId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepartmentId.Properties.NullText = "";
            this.DepartmentId.Properties.PopupView = this.gridView4;
            this.DepartmentId.Properties.ShowFooter = false;
            this.DepartmentId.Size = new System.Drawing.Size(134, 20);
            this.DepartmentId.TabIndex = 8;
            this.DepartmentId.Tag = "部门";
            // 
            // gridView4
            // 
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.IndicatorWidth = 40;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsMenu.EnableColumnMenu = false;
            this.gridView4.OptionsMenu.EnableFooterMenu = false;
            this.gridView4.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 106);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 14);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "创建部门(&D):";
            // 
            // Mobile
            // 
            this.Mobile.EditValue = "";
            this.Mobile.Id = ((object)(0));
            this.Mobile.Location = new System.Drawing.Point(79, 77);
            this.Mobile.Margin = new System.Windows.Forms.Padding(2);
            this.Mobile.MenuManager = this.barManager1;
            this.Mobile.Name = "Mobile";
            this.Mobile.Properties.Mask.EditMask = "\\S+";
            this.Mobile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.Mobile.Properties.Mask.ShowPlaceHolders = false;
            this.Mobile.Size = new System.Drawing.Size(134, 20);
            this.Mobile.TabIndex = 6;
            this.Mobile.Tag = "手机号";
            this.Mobile.Value = null;
            // 
            // MemoName
            // 
            this.MemoName.EditValue = "";
            this.MemoName.Id = ((object)(0));
            this.MemoName.Location = new System.Drawing.Point(79, 50);
            this.MemoName.Margin = new System.Windows.Forms.Padding(2);
            this.MemoName.MenuManager = this.barManager1;
            this.MemoName.Name = "MemoName";
            this.MemoName.Properties.Mask.EditMask = "\\S+";
            this.MemoName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.MemoName.Properties.Mask.ShowPlaceHolders = false;
            this.MemoName.Size = new System.Drawing.Size(134, 20);
            this.MemoName.TabIndex = 4;
            this.MemoName.Tag = "备注名";
            this.MemoName.Value = null;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 52);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(57, 14);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "备注名(&B):";
            // 
            // UserName
            // 
            this.UserName.EditValue = "";
            this.UserName.Id = ((object)(0));
            this.UserName.Location = new System.Drawing.Point(79, 22);
            this.UserName.Margin = new System.Windows.Forms.Padding(2);
            this.UserName.MenuManager = this.barManager1;
            this.UserName.Name = "UserName";
            this.UserName.Properties.Mask.EditMask = "\\S+";
            this.UserName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.UserName.Properties.Mask.ShowPlaceHolders = false;
            this.UserName.Size = new System.Drawing.Size(134, 20);
            this.UserName.TabIndex = 2;
            this.UserName.Tag = "用户名";
            this.UserName.Value = null;
            // 
            // butFind
            // 
            this.butFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butFind.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.butFind.ImageOptions.ImageToTextIndent = 5;
            this.butFind.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.butFind.Location = new System.Drawing.Point(60, 170);
            this.butFind.Margin = new System.Windows.Forms.Padding(2);
            this.butFind.Name = "butFind";
            this.butFind.Size = new System.Drawing.Size(109, 25);
            this.butFind.TabIndex = 11;
            this.butFind.Text = "查询(&F)";
            this.butFind.Click += new System.EventHandler(this.butFind_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 79);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "手机号(&M):";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 25);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "用户名(&C):";
            // 
            // CustomerPage
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.trlList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Name = "CustomerPage";
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prtMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuImage24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PageIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreatePersonnel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
