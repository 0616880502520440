/*
 * Serves as the shared base page for supplier-document queries: subclasses override the virtual
 * members to supply the organ and department dropdowns, the query call, how results become rows,
 * and how a row's document is opened. The constructor adapts the filter panel to those overrides.
 * OnLoad then builds the columns, loads dropdown data and sets the toolbar state. The query button
 * and the advanced-query dialog both produce an OrderCondition that QueryData sends through Query
 * and ReadRows into the grid. Row-count changes drive toolbar enabling, and the open button, a
 * double click and Enter all go through OpenFocused.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Pellelor.Business.Common;
using Pellelor.Class;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Limit.Base;
using Pellelor.Web;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pellelor.Business.Supplier
{
    /// <summary>
    /// 供应商单据查询（进货订单、进货退货、退货出库、退货结算查询共用）:
    /// 左侧条件面板（单号、日期、供应商、仓库），表格，查询/高级查询/查看原单/打印/导出。
    /// 每个查询页只给出它的单据类型、查询与打开的 007 调用。
    /// </summary>
    public partial class SupplierQueryPage : Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// These virtual members are called from the base constructor, so subclass overrides run
        /// before the subclass constructor body and must not depend on fields it sets.
        /// </summary>
        public SupplierQueryPage()
        {
            InitializeComponent();
            labelControl4.Text = OrganLabel;
            // The Tag uses the label without its colon, so the default "供应商:" becomes "供应商".
            UpDealerId.Tag = OrganLabel.TrimEnd(':');
            labelControl5.Text = DepartmentCaption + ":";
            DepartmentId.Tag = DepartmentCaption;
            // Without an organ filter, the department row and the query button move up 50 pixels.
            // That is the gap between labelControl4 at 194 and labelControl5 at 244, so it closes
            // the space left by the hidden supplier row.
            if (!HasOrgan)
            {
                labelControl4.Visible = UpDealerId.Visible = false;
                labelControl5.Top -= 50;
                DepartmentId.Top -= 50;
                butQuery.Top -= 50;
            }
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
        }

        #region 子页面给出

        /// <summary>是否有往来单位下拉（仓库单据查询没有）</summary>
        protected virtual bool HasOrgan => true;

        /// <summary>往来单位下拉：单位类型、条件字段、标签与列标题</summary>
        protected virtual PellelorOrganType OrganType => PellelorOrganType.UpDealer;

        /// <summary>
        /// Field name sent as the condition for the selected organ Id.
        /// </summary>
        protected virtual string OrganField => "UpDealerId";

        /// <summary>
        /// Shown as the label text as given, so it is expected to end with a colon.
        /// </summary>
        protected virtual string OrganLabel => "供应商:";

        /// <summary>
        /// Caption of the name column in the organ dropdown, beside the pinyin-code column.
        /// </summary>
        protected virtual string OrganCaption => "单位名称";

        /// <summary>部门下拉：部门类型与标题</summary>
        protected virtual PellelorDepartmentType DepartmentType => PellelorDepartmentType.Depot;

        /// <summary>
        /// Given without a colon; the constructor appends one for the label and uses it bare for
        /// the Tag and the dropdown column.
        /// </summary>
        protected virtual string DepartmentCaption => "仓库";

        /// <summary>部门的条件字段</summary>
        protected virtual string DepartmentField => "DepartmentId";

        /// <summary>能否查看原单（统计页不能）</summary>
        protected virtual bool CanOpen => true;

        /// <summary>是否有列设置按钮</summary>
        protected virtual bool HasView => false;

        /// <summary>列配置与高级查询的单据类型</summary>
        protected virtual PellelorFormType FormType => PellelorFormType.None;

        /// <summary>打印与导出的标题</summary>
        protected virtual string Title => Text;

        /// <summary>权限项（打印、导出）</summary>
        protected virtual PellelorLimitQueryItem LimitItem => new PellelorLimitQueryItem();

        /// <summary>查询，返回 Value 为单据列表</summary>
        protected virtual PellelorResponse Query(OrderCondition condition) => null;

        /// <summary>把查询结果读成表格数据源</summary>
        protected virtual IList ReadRows(string value) => null;

        /// <summary>行的单据 Id</summary>
        protected virtual long RowId(object row) => 0;

        /// <summary>打开原单（查询页所在的 XtraTabControl 中）</summary>
        protected virtual void OpenOrder(long orderId, XtraTabControl tabControl)
        {
        }

        /// <summary>打开所选行的原单</summary>
        protected virtual void OpenRow(object row) => OpenOrder(RowId(row), Parent?.Parent as XtraTabControl);

        /// <summary>建表格的列（单据类型的布局）</summary>
        protected virtual void CreateColumns()
        {
            // Columns is kept so the column-settings dialog receives the current layout.
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, FormType);
        }

        #endregion

        /// <summary>
        /// Order matters: the columns exist before any data is bound, and the toolbar handler runs
        /// last so it reflects the empty grid and the permission flags.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped in the designer so no server calls or column building happen there.
            if (DesignMode)
            {
                return;
            }
            CreateColumns();
            bitOpen.Visibility = CanOpen ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            bitView.Visibility = HasView ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // Both dates start from Limit.Com.Date, whereas the Today and Month buttons use the
            // local DateTime.Today.
            BeginDate.EditValue = Limit.Com.Date.Date;
            EndDate.EditValue = Limit.Com.Date.Date;
            GetSystemData();
            gridView1_RowCountChanged(gridView1, EventArgs.Empty);
        }

        /// <summary>
        /// 往来单位与部门的下拉数据。取数失败时下拉为空，其余条件照常可用。
        /// </summary>
        private void GetSystemData()
        {
            // With no organ filter the response stays null, and the null-conditional test treats
            // that as failure.
            var response = HasOrgan ? new DbCommon().QueryOrgan(OrganType, false) : null;
            if (response?.Succeed == true)
            {
                UpDealerId.Properties.DataSource = response.Value.deserializeObject<List<OrganInfo>>();
                // Each call appends two dropdown columns, so this runs only once, from OnLoad.
                UpDealerId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "拼音码", FieldName = "Pym", Visible = true });
                UpDealerId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = OrganCaption, FieldName = "CompanyShort", Visible = true });
                UpDealerId.Properties.ValueMember = "Id";
                UpDealerId.Properties.DisplayMember = "CompanyShort";
            }
            // The department list is always queried, whatever HasOrgan returns.
            response = new DbCommon().QueryDepartments(DepartmentType, false);
            if (response.Succeed)
            {
                DepartmentId.Properties.DataSource = response.Value.deserializeObject<List<DepartmentSelectInfo>>();
                DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = "拼音码", FieldName = "Pym", Visible = true });
                DepartmentId.Properties.View.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn() { Caption = DepartmentCaption, FieldName = "Department", Visible = true });
                DepartmentId.Properties.ValueMember = "Id";
                DepartmentId.Properties.DisplayMember = "Department";
            }
        }

        /// <summary>
        /// 查询并绑定表格；没有数据时表格清空并提示。
        /// </summary>
        private void QueryData(OrderCondition condition)
        {
            // Subclasses must return a response here. On failure the server message is shown and
            // the grid keeps its previous data.
            var response = Query(condition);
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // A missing Value reaches ReadRows as null.
            var rows = ReadRows(response.Value?.ToString());
            // Binding before the emptiness check means an empty result clears the grid, and the
            // row-count change refreshes the toolbar.
            gridControl1.DataSource = rows;
            if (rows == null || rows.Count == 0)
            {
                ShowMessage("没有查询到相关数据!");
            }
        }

        /// <summary>
        /// 条件面板的查询：单号包含、日期范围、往来单位与部门等于。开始日期不能在结束日期之后。
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            // An empty editor yields null, which drops that end of the range. Only the date parts
            // are compared, so equal days with different times pass.
            DateTime? begin = BeginDate.EditValue as DateTime?;
            DateTime? end = EndDate.EditValue as DateTime?;
            if (begin != null && end != null && begin.Value.Date > end.Value.Date)
            {
                ShowMessage("查询开始日期不能在结束日期之后!");
                return;
            }
            var conditions = new List<PellelorCondition>();
            if (!string.IsNullOrWhiteSpace(No.Text))
            {
                // The document number is matched as a trimmed substring.
                conditions.Add(new PellelorCondition { Operator = PellelorOperator.And, Actor = PellelorActor.Contains, FieldName = "No", Value = No.Text.Trim() });
            }
            if (begin != null)
            {
                // Both bounds are inclusive and are sent as yyyy-MM-dd strings under the fields
                // BeginDate and EndDate.
                conditions.Add(new PellelorCondition { Operator = PellelorOperator.And, Actor = PellelorActor.GreaterEqual, FieldName = "BeginDate", Value = begin.Value.ToString("yyyy-MM-dd") });
            }
            if (end != null)
            {
                conditions.Add(new PellelorCondition { Operator = PellelorOperator.And, Actor = PellelorActor.LessEqual, FieldName = "EndDate", Value = end.Value.ToString("yyyy-MM-dd") });
            }
            // Zero means no selection: the designer starts both dropdowns at 0, and
            // Convert.ToInt32 turns a null EditValue into 0 as well.
            if (Convert.ToInt32(UpDealerId.EditValue) != 0)
            {
                conditions.Add(new PellelorCondition { Operator = PellelorOperator.And, Actor = PellelorActor.Equal, FieldName = OrganField, Value = UpDealerId.EditValue });
            }
            if (Convert.ToInt32(DepartmentId.EditValue) != 0)
            {
                conditions.Add(new PellelorCondition { Operator = PellelorOperator.And, Actor = PellelorActor.Equal, FieldName = DepartmentField, Value = DepartmentId.EditValue });
            }
            QueryData(new OrderCondition() { Conditions = conditions });
        }

        #region 工具栏

        /// <summary>高级查询</summary>
        private void bitQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // If the dialog's Value is not a condition list, an empty list is sent, which
                // queries with no filters.
                using (var find = new FindForm(FormType))
                {
                    if (find.ShowDialog() == DialogResult.OK)
                    {
                        QueryData(new OrderCondition() { Conditions = find.Value as List<PellelorCondition> ?? new List<PellelorCondition>() });
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // A closed form is ignored silently. Other exceptions are rethrown only when
                // HandleException returns true.
                if (PellelorExceptionHelper.HandleException(ex))
                    throw;
            }
        }

        private void bitOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenFocused();
        }

        /// <summary>列设置：保存所选的列后按新布局建列</summary>
        private void bitView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // On OK the dialog has saved the chosen columns, so CreateColumns rebuilds the
                // grid from the stored layout for FormType.
                using (var view = new Form.ViewForm(FormType, Columns))
                {
                    if (view.ShowDialog() == DialogResult.OK)
                    {
                        CreateColumns();
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex))
                    throw;
            }
        }

        private void bitPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the grid as currently shown, under Title, to the report printer from
            // settings.
            PrintGrid(gridView1, Title, Limit.Com.Setting.Printer.ReportPrinter);
        }

        private void menOutExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Excel and PDF export share one helper and differ only in the extension.
            ExpExportGrid(gridView1, Limit.Com.User.Company, Title, PellelorExportExt.Xls);
        }

        private void menOutPdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExpExportGrid(gridView1, Limit.Com.User.Company, Title, PellelorExportExt.Pdf);
        }

        #endregion

        #region 表格

        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            // Printing needs both rows and print permission. The menu items depend only on
            // permissions, since the dropdown itself is disabled on an empty grid.
            bitOpen.Enabled = gridView1.RowCount > 0;
            bitPrint.Enabled = gridView1.RowCount > 0 && LimitItem.Print.AllowPrint;
            menPrint.Enabled = LimitItem.Print.AllowPrint;
            menOutExcel.Enabled = LimitItem.Print.AllowExport;
            menOutPdf.Enabled = LimitItem.Print.AllowExport;
        }

        /// <summary>只有双击在行上才打开原单。</summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Only mouse double clicks carry a location. Clicks on headers, the footer or empty
            // space give a hit outside any row and open nothing.
            var mouseArgs = e as DevExpress.Utils.DXMouseEventArgs;
            GridHitInfo info = mouseArgs == null ? null : gridView1.CalcHitInfo(mouseArgs.Location);
            if (info != null && (info.InRow || info.InRowCell))
            {
                OpenFocused();
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the focused row, just as a double click does.
            if (e.KeyCode == Keys.Return)
            {
                OpenFocused();
            }
        }

        private void OpenFocused()
        {
            // Null when the grid has no rows, so nothing is opened.
            var row = gridView1.GetFocusedRow();
            if (row != null)
            {
                OpenRow(row);
            }
        }

        #endregion

        #region 日期按钮

        private void butToday_Click(object sender, EventArgs e)
        {
            BeginDate.EditValue = DateTime.Today;
            EndDate.EditValue = DateTime.Today;
        }

        private void butMonth_Click(object sender, EventArgs e)
        {
            // The month ends one day before the next month's first day. For February in a non-leap
            // year, the 1st plus one month is March 1, and minus one day gives February 28.
            BeginDate.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            EndDate.EditValue = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        }

        #endregion
    }
}
