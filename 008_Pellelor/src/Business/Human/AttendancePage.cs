/*
 * Shows attendance statistics for a chosen period as a read-only grid tab. The constructor builds
 * the grid columns, fills the filter with defaults and enables print and export from the user's
 * permissions. The query button checks the filter, calls the statistic query and binds the
 * returned list to the grid. Print and export work only from what the last query bound, so they do
 * nothing until a query has returned rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.PellelorEventArgs;

namespace Pellelor.Business.Human
{
    /// <summary>
    /// 考勤记录
    /// </summary>
    public partial class AttendancePage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        public AttendancePage()
        {
            // InitializeComponent must run first, because every following line uses controls it
            // creates.
            InitializeComponent();
            // Hooked here, after the designer has created gridView1; the designer sets the
            // indicator column to 42 pixels wide.
            this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
            DepartmentId.SetField("Id", "Department");
            // The period defaults to the current month up to today.
            BeginDate.EditValue = new DateTime(Limit.Com.Date.Year, Limit.Com.Date.Month, 1);
            EndDate.EditValue = Limit.Com.Date.Date;
            CreateColumns();
            // The query button stays enabled for everyone; only print and export follow the
            // attendance-query permission flags.
            bitPrint.Enabled = Limit.Com.Limit.AttenceQuery.Print.AllowPrint;
            bitExport.Enabled = Limit.Com.Limit.AttenceQuery.Print.AllowExport;
        }

        private void CreateColumns()
        {
            // Columns with SummaryItemType.Sum and the "{0:n2}" format get a total with two
            // decimals, e.g. LateMinutes of 12 and 30 on two rows totals 42.00. The resulting
            // columns are stored in Columns.
            var columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("PersonnelName", "姓名", true, false, false, false, 90));
            columns.Add(new GridViewColumnStyle("AttenceType", "考勤方式", true, false, false, false, 80));
            columns.Add(new GridViewColumnStyle("firstStart", "上班1", true, false, false, false, 130));
            columns.Add(new GridViewColumnStyle("firstEnd", "下班1", true, false, false, false, 130));
            columns.Add(new GridViewColumnStyle("secondStart", "上班2", true, false, false, false, 130));
            columns.Add(new GridViewColumnStyle("secondEnd", "下班2", true, false, false, false, 130));
            columns.Add(new GridViewColumnStyle("Absent", "旷工", true, false, false, false, 60, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("Late", "迟到", true, false, false, false, 60, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("LateMinutes", "迟到分钟", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("Early", "早退", true, false, false, false, 60, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("EarlyMinutes", "早退分钟", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("WorkMinutes", "工作分钟", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("LeaveMinutes", "请假分钟", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("CasualMinutes", "事假分钟", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("SickMinutes", "病假分钟", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            columns.Add(new GridViewColumnStyle("AnnualMinutes", "年假分钟", true, false, false, false, 80, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, columns);
        }

        private void DepartmentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Both actions open the same admin-department picker.
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                e.Form = new Common.SelectDepartment("部门", PellelorDepartmentType.Admin);
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // Typed text is not looked up; the picker chooses the department.
                e.Form = new Common.SelectDepartment("部门", PellelorDepartmentType.Admin);
            }
        }

        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            // If the check on the two date editors fails, nothing is queried and the grid keeps
            // its previous rows.
            if (!InvalidInput(new List<Control> { BeginDate, EndDate }))
            {
                return;
            }
            // The comparison includes time parts, but only the date parts are sent to the query
            // below.
            if (BeginDate.DateTime > EndDate.DateTime)
            {
                ShowMessage("开始日期不能大于结束日期!");
                return;
            }
            // Department 0 and work id 0 ask for everyone.
            int workId;
            // TryParse leaves workId at 0 for empty or non-numeric text, so "A12" and blank input
            // both give 0.
            int.TryParse(WorkId.Text.Trim(), out workId);
            // Convert.ToInt32 turns a null department Id into 0.
            var response = new Db.Data.Attence().QueryStatistic(Convert.ToInt32(DepartmentId.Id), workId, BeginDate.DateTime.Date, EndDate.DateTime.Date);
            // On failure the response's message is shown and the grid keeps its previous data.
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // A null deserialization result becomes an empty list. The grid is then cleared, and
            // print sees an empty list instead of a stale one.
            gridControl1.DataSource = response.Value.deserializeObject<BindingList<AttenceStatisticInfo>>() ?? new BindingList<AttenceStatisticInfo>();
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads back the list bound by the last query. If there is no such list, or it has no
            // rows, nothing is printed.
            var records = gridControl1.DataSource as BindingList<AttenceStatisticInfo>;
            if (records == null || !records.Any())
            {
                return;
            }
            var setting = Limit.Com.Setting.ReportPath.AttenceStatistic;
            // Without the report layout file, the grid view itself is printed on the report
            // printer.
            if (!File.Exists(setting.Path))
            {
                PrintGrid(gridView1, "考勤记录", Limit.Com.Setting.Printer.ReportPrinter);
                return;
            }
            // The layout is loaded from the file, and the same records shown in the grid are bound
            // as its data.
            var report = XtraReport.FromFile(setting.Path, true);
            report.DataSource = records;
            report.PrinterName = Limit.Com.Setting.Printer.ReportPrinter;
            // Page size and margins come from the report path settings, hence PaperKind.Custom.
            report.PageSize = new System.Drawing.Size(setting.Width, setting.Height);
            report.Margins = new System.Drawing.Printing.Margins(setting.Left, setting.Right, setting.Top, setting.Bottom);
            new PellelorPrintHelper().PrintPreview(report, System.Drawing.Printing.PaperKind.Custom, setting.PrintCopies, "");
        }

        private void bitExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // RowCount counts the rows in the view, so an empty result exports nothing.
            if (gridView1.RowCount > 0)
            {
                ExpExportGrid(gridView1, Limit.Com.User.Company, "考勤记录", PellelorExportExt.Xls);
            }
        }
    }
}
