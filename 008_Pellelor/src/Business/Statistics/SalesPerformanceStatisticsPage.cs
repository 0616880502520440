/*
 * Queries staff sales performance for a date range, an optional department and a trimmed Personnel
 * text, and shows one row per returned PerformanceStatisticsInfo. The constructor builds the
 * columns, sets the default period and enables print and export from the
 * SalesPerformanceStatistics permissions. The query button validates the dates, sends a
 * SalesPerformanceStatistics query through Db.Data.Statistics and binds the result. Print and
 * export act only when the grid has rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.PellelorEventArgs;

namespace Pellelor.Business.Statistics
{
    /// <summary>
    /// 员工业绩统计
    /// </summary>
    public partial class SalesPerformanceStatisticsPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        public SalesPerformanceStatisticsPage()
        {
            // Must come before the following lines, which use gridView1, the date editors,
            // DepartmentId and the bar items.
            InitializeComponent();
            // The inherited indicator handler draws this grid's row headers.
            this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
            DepartmentId.SetField("Id", "Department");
            // The period defaults to the current month up to today.
            BeginDate.EditValue = new DateTime(Limit.Com.Date.Year, Limit.Com.Date.Month, 1);
            // Example: when Limit.Com.Date falls on the 20th, the period runs from the 1st to the
            // 20th, with both values at midnight.
            EndDate.EditValue = Limit.Com.Date.Date;
            CreateColumns();
            bitPrint.Enabled = Limit.Com.Limit.SalesPerformanceStatistics.Print.AllowPrint;
            // Permissions are read once here, so a change made while the page is open has no
            // effect until it is rebuilt.
            bitExport.Enabled = Limit.Com.Limit.SalesPerformanceStatistics.Print.AllowExport;
        }

        /// <summary>
        /// Twelve columns are built on gridView1 and kept in Columns. The eight from Lssl to Zje
        /// each get a Sum summary shown with two decimals, for example 80.456 becomes 80.46.
        /// TicketPrice, the last column, has no summary.
        /// </summary>
        private void CreateColumns()
        {
            var columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("Department", "部门", true, false, false, false, 120));
            columns.Add(new GridViewColumnStyle("Saler", "营业员", true, false, false, false, 90));
            columns.Add(new GridViewColumnStyle("WorkId", "工号", true, false, false, false, 80));
            columns.Add(new GridViewColumnStyle("Lssl", "零售数量", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("Lsje", "零售金额", true, false, false, false, 100, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("Lsthsl", "零售退货", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("Lsthje", "零售退货金额", true, false, false, false, 100, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("Pfsl", "批发数量", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("Pfje", "批发金额", true, false, false, false, 100, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("Zsl", "总数量", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("Zje", "总金额", true, false, false, false, 100, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("TicketPrice", "客单价", true, false, false, false, 90));
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, columns);
        }

        /// <summary>
        /// Either handled action opens SelectDepartment for both Depot and Store departments; other
        /// actions leave e.Form untouched.
        /// </summary>
        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new Common.SelectDepartment("部门", PellelorDepartmentType.Depot | PellelorDepartmentType.Store);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // Typed text is not looked up; the picker chooses the department.
                e.Form = new Common.SelectDepartment("部门", PellelorDepartmentType.Depot | PellelorDepartmentType.Store);
            }
        }

        /// <summary>
        /// Validation happens in two steps: InvalidInput must return true for both date editors,
        /// and then the begin date must not be later than the end date. Either failure returns
        /// before any query is sent.
        /// </summary>
        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!InvalidInput(new List<Control> { BeginDate, EndDate }))
            {
                return;
            }
            // Compares full DateTime values; only the date parts go into the query.
            if (BeginDate.DateTime > EndDate.DateTime)
            {
                ShowMessage("开始日期不能大于结束日期!");
                return;
            }
            // An empty department id asks for every department.
            string departmentId = Convert.ToInt32(DepartmentId.Id) > 0 ? DepartmentId.Id.ToString() : "";
            // A null or zero department Id converts to 0 and falls back to the empty string.
            // Personnel is trimmed, so a filter of only spaces is sent as empty.
            var response = new Db.Data.Statistics().SalesPerformance_Statistics(new SalesPerformanceStatistics
            {
                BeginDate = BeginDate.DateTime.Date,
                EndDate = EndDate.DateTime.Date,
                DepartmentId = departmentId,
                Personnel = Personnel.Text.Trim()
            });
            // A failed response shows its message and returns, leaving the grid's previous rows in
            // place.
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // When the value deserializes to null, an empty BindingList is bound, so the grid
            // shows no rows rather than old results.
            gridControl1.DataSource = response.Value.deserializeObject<BindingList<PerformanceStatisticsInfo>>() ?? new BindingList<PerformanceStatisticsInfo>();
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report printer is used only when the grid has rows; an empty grid does nothing.
            if (gridView1.RowCount > 0)
            {
                PrintGrid(gridView1, "员工业绩统计", Limit.Com.Setting.Printer.ReportPrinter);
            }
        }

        private void bitExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Xls export is built from the current grid and receives the company name and the
            // page title.
            if (gridView1.RowCount > 0)
            {
                ExpExportGrid(gridView1, Limit.Com.User.Company, "员工业绩统计", PellelorExportExt.Xls);
            }
        }
    }
}
