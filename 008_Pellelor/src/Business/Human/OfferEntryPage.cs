/*
 * Lists offer-entry applications in a grid, with toolbar buttons for query, scan, audit, delete,
 * print and export. Query loads the list from Db.Data.OfferEntry into a BindingList bound to the
 * grid. Scan looks up a user by the typed QR code, opens NewEntry, and appends the returned row to
 * that list. Audit and delete act on the focused row and send its Id and TimeStamp. After an audit
 * the list is queried again; after a delete the row is removed from the grid locally.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Newtonsoft.Json.Linq;
using Pellelor.Business.Human.OfferEntry;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;

namespace Pellelor.Business.Human
{
    /// <summary>
    /// 入职审核：扫码登记入职申请，审核或删除申请
    /// </summary>
    public partial class OfferEntryPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        public OfferEntryPage()
        {
            InitializeComponent();
            this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
            CreateColumns();
            // Each button's Enabled comes from the user's OfferEntry permissions; bitQuery is not
            // gated here.
            bitScan.Enabled = Limit.Com.Limit.OfferEntry.Enabled;
            bitAudit.Enabled = Limit.Com.Limit.OfferEntry.Audit;
            bitDelete.Enabled = Limit.Com.Limit.OfferEntry.Deleted;
            bitPrint.Enabled = Limit.Com.Limit.OfferEntry.Print.AllowPrint;
            bitExport.Enabled = Limit.Com.Limit.OfferEntry.Print.AllowExport;
        }

        private void CreateColumns()
        {
            var columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("RealName", "姓名", true, false, false, false, 90));
            columns.Add(new GridViewColumnStyle("Sex", "性别", true, false, false, false, 50));
            columns.Add(new GridViewColumnStyle("Mobile", "手机", true, false, false, false, 110));
            columns.Add(new GridViewColumnStyle("Department", "部门", true, false, false, false, 110));
            columns.Add(new GridViewColumnStyle("MaxEducation", "学历", true, false, false, false, 80));
            columns.Add(new GridViewColumnStyle("State", "状态", true, false, false, false, 70));
            columns.Add(new GridViewColumnStyle("CreateDateTime", "申请时间", true, false, false, false, 130));
            columns.Add(new GridViewColumnStyle("AuditDateTime", "审核时间", true, false, false, false, 130));
            columns.Add(new GridViewColumnStyle("Remark", "备注", true, false, false, false, 200));
            // Column field names must match OfferEntryInfo properties, because the grid is bound
            // to a list of those rows.
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, columns);
        }

        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            var response = new Db.Data.OfferEntry().QueryApplications();
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // A null deserialization becomes an empty list, so after any successful query
            // DataSource is a BindingList<OfferEntryInfo>. Scan relies on that to append new rows.
            gridControl1.DataSource = response.Value.deserializeObject<BindingList<OfferEntryInfo>>() ?? new BindingList<OfferEntryInfo>();
        }

        /// <summary>
        /// The code the new staff member shows is looked up; the entry dialog then files the
        /// application for that user.
        /// </summary>
        private void bitScan_ItemClick(object sender, ItemClickEventArgs e)
        {
            // InvalidInput returns true when the QR code field passes its check; otherwise
            // scanning stops here.
            if (!InvalidInput(new System.Collections.Generic.List<Control> { QrCode }))
            {
                return;
            }
            // Trimming keeps stray whitespace around the scanned text from changing the lookup.
            var response = new Db.Data.OfferEntry().ScanUserQrCode(QrCode.Text.Trim());
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            var user = response.Value.deserializeObject<JObject>();
            if (user == null)
            {
                ShowMessage("未找到该二维码对应的用户!");
                return;
            }
            // UserId is preferred, then Id, then an empty string; for example {"Id":"7"} yields
            // "7". Name and ImageUrl likewise fall back to "".
            string userId = (string)(user["UserId"] ?? user["Id"]) ?? "";
            using (var dialog = new NewEntry(userId, (string)user["Name"] ?? "", (string)user["ImageUrl"] ?? ""))
            {
                // A row is added only when the dialog returns OK with an OfferEntryInfo in Value.
                // Before the first query DataSource is not a list, so the new entry is not shown
                // until the next query.
                if (dialog.ShowDialog() == DialogResult.OK && dialog.Value is OfferEntryInfo info)
                {
                    if (gridControl1.DataSource is BindingList<OfferEntryInfo> list)
                    {
                        list.Add(info);
                    }
                    // The code is cleared only on success, so a failed attempt keeps it for a
                    // retry.
                    QrCode.Text = "";
                }
            }
        }

        private void bitAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is OfferEntryInfo row))
            {
                return;
            }
            // A row that already has an audit time is rejected locally, without calling the
            // server.
            if (row.AuditDateTime.HasValue)
            {
                ShowMessage("该申请已审核!");
                return;
            }
            // The entry date is today's date from Limit.Com.Date with the time of day dropped.
            var response = new Db.Data.OfferEntry().AuditApplication(new OfferAudit
            {
                OfferId = row.Id,
                TimeStamp = row.TimeStamp,
                DepartmentId = row.DepartmentId,
                EntryDate = Limit.Com.Date.Date
            });
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The list is re-queried so the row's state and audit time come from the server.
            bitQuery_ItemClick(sender, e);
        }

        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is OfferEntryInfo row))
            {
                return;
            }
            if (!ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
            {
                return;
            }
            var response = new Db.Data.OfferEntry().DeleteApplication(new NormalDelete<int> { Id = row.Id, TimeStamp = row.TimeStamp });
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // Only the focused grid row is removed; the list is not reloaded.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Printing and export are skipped when the grid has no rows, including before the
            // first query.
            if (gridView1.RowCount > 0)
            {
                PrintGrid(gridView1, "入职申请列表", Limit.Com.Setting.Printer.ReportPrinter);
            }
        }

        private void bitExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                ExpExportGrid(gridView1, Limit.Com.User.Company, "入职申请列表", PellelorExportExt.Xls);
            }
        }
    }
}
