/*
 * Shows reward and penalty records for one department and month, and lets the user create, edit,
 * delete, mark as handled, print and export them. The constructor builds the grid columns and sets
 * the month editor to the current Com.Date. OnLoad fills the department tree from the server.
 * Focusing a department node, changing the month or pressing Query reloads rows through QueryData
 * and wraps them in a new PellelorFilterHelper kept in _Filter, which the filter combo uses.
 * Dialog results are written back into the bound objects in place, without a new query, and
 * toolbar buttons are enabled from the row count, the focused row's disposal state and the
 * Com.Limit.PersonnelReward permissions.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Pellelor.Controls.PellelorControls.Pages;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using Pellelor.Helper;
using Pellelor.Limit.Base;
using Pellelor.Limit;
using TorsaZo.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TabPage = Pellelor.Controls.PellelorControls.Pages.TabPage;

namespace Pellelor.Business.Human
{
    public partial class RewardPage : TabPage
    {
        /// <summary>
        /// Filter helper over the list loaded last; null until the first query, so
        /// bitFilter_EditValueChanged does nothing before then. Each reload replaces it, and only
        /// bitQuery_ItemClick calls the filter handler again after doing so.
        /// </summary>
        private PellelorFilterHelper<PersonnelRewardInfo> _Filter;
        public RewardPage()
        {
            // Must run first, because every control used below is created here.
            this.InitializeComponent();
            this.Month.Properties.LookAndFeel.SkinName = "TalsaLor";
            this.Month.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Month.LookAndFeel.Style = LookAndFeelStyle.Skin;
            gridView1.CustomDrawRowIndicator += gridView_CustomDrawRowIndicator;
            // Setting the text raises Month_EditValueChanged, but that handler needs a focused
            // tree node and the tree is only filled in OnLoad, so no query happens yet.
            this.Month.Text = Convert.ToDateTime(Com.Date).ToString("yyyy-MM");
            this.CreateColumns();
        }
        /// <summary>
        /// Rebuilds grid columns from the stored Columns layout if one exists; otherwise creates
        /// the default PersonnelReward layout and stores it, so bitView_ItemClick can edit it
        /// later. Whatever layout is used must contain an Amount column, because the indexer result
        /// is used directly to attach a two-decimal text editor.
        /// </summary>
        private void CreateColumns()
        {
            if (this.Columns != null)
            {
                PellelorGridViewHelper.CreateColumns(this.gridView1, this.Columns);
            }
            else
            {
                this.Columns = PellelorGridViewHelper.CreateColumns(this.gridView1, PellelorFormType.PersonnelReward);
            }
            this.gridView1.Columns["Amount"].ColumnEdit = PellelorGridViewHelper.CreateRepositoryItem<RepositoryItemTextEdit>(this.gridView1, PellelorTextDisplay.Decimal2, false);
        }
        /// <summary>
        /// On a failed department query it shows the message and leaves the tree empty. Otherwise
        /// it adds a root node with Id 0 and one child per department; with a null list only the
        /// root appears.
        /// </summary>
        private void CreateTree()
        {
            var response = new DbCommon().QueryDepartments(PellelorDepartmentType.Personnel, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            var deps = ((object)response.Value).deserializeObject<List<DepartmentSelectInfo>>();
            // Id 0 marks the root, which trlList_FocusedNodeChanged treats as no department and
            // answers with an empty list.
            var node = trlList.AppendNode(new object[] { 0, "部门" }, null);
            if (deps != null)
            {
                foreach (var item in deps)
                {
                    trlList.AppendNode(new object[] { item.Id, item.Department }, node);
                }
            }
            trlList.ExpandAll();
            deps?.Clear();
            deps = null;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.CreateTree();
            // Overrides the designer's non-editable grid with the Edited permission.
            this.gridView1.OptionsBehavior.Editable = Com.Limit.PersonnelReward.Edited;
        }
        /// <summary>
        /// Loads one department's records for the month; on failure it shows the server message and
        /// returns null instead of a list.
        /// </summary>
        private BindingList<PersonnelRewardInfo> QueryData(int departmentid, DateTime month)
        {
            var response = new PersonnelReward().QueryList(departmentid, month, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return null;
            }
            return ((object)response.Value).deserializeObject<BindingList<PersonnelRewardInfo>>();
        }
        private void trlList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Only department nodes (Id above 0) query; the root binds an empty list and leaves
            // _Filter as it was.
            if (Convert.ToInt32(e.Node.GetValue("Id")) > 0)
            {
                if (this.Month.EditValue != null)
                {
                    // Accepts months from now back to 365 days. Example: a parsed month 400 days
                    // before now gives TotalDays 400, which is above 365, so the message shows and
                    // the grid keeps its previous rows.
                    if (this.Month.Text.getValue<DateTime>() > DateTime.Now || DateTime.Now.Subtract(this.Month.Text.getValue<DateTime>()).TotalDays > 365)
                    {
                        this.ShowMessage("日期不能大于当前日期或为一年前的日期!", MessageBoxIcon.Asterisk);
                        return;
                    }
                    this._Filter = new PellelorFilterHelper<PersonnelRewardInfo>(this.gridControl1, this.QueryData(Convert.ToInt32(e.Node.GetValue("Id")), Convert.ToDateTime(this.Month.Text)));
                }
                else
                {
                    this.ShowMessage("请选择日期!", MessageBoxIcon.Asterisk);
                    return;
                }

            }
            else
            {
                this.gridControl1.DataSource = new BindingList<PersonnelRewardInfo>();
            }
        }
        private void bitNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The bound list is captured first; the new record is added only when the grid
                // holds a BindingList, that is after a query has bound one.
                var records = this.gridControl1.DataSource as BindingList<PersonnelRewardInfo>;
                using (Reward.NewReward form = new Reward.NewReward(PellelorFormEditType.New, null))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var record = form.Value as PersonnelRewardInfo;
                        if (record != null && records != null)
                        {
                            records.Add(record);
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception ex)
            {
                // ObjectDisposedException is swallowed above; for any other exception the helper
                // shows it and the exception is rethrown only when the helper returns true.
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.ShowMessage, ""))
                {
                    throw;
                }
            }
        }

        private void bitEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Negative handles belong to group or new-item rows, which have no record.
            if (this.gridView1.FocusedRowHandle >= 0)
            {
                var record = this.gridView1.GetFocusedRow() as PersonnelRewardInfo;
                if (record != null)
                {
                    try
                    {
                        using (Reward.NewReward form = new Reward.NewReward(PellelorFormEditType.Edit, record))
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                var value = form.Value as PersonnelRewardInfo;
                                if (value != null)
                                {
                                    // Copies the dialog's result onto the object already in the
                                    // bound list, so the grid row shows the edit without a reload.
                                    value.copyTo(record);
                                }
                            }
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (Exception ex)
                    {
                        if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.ShowMessage, ""))
                        {
                            throw;
                        }
                    }
                }
            }
        }

        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            var record = this.gridView1.GetFocusedRow() as PersonnelRewardInfo;
            if (record == null)
                return;
            // Nothing is deleted unless the user confirms; the row goes only when the server delete succeeds.
            if (!ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
                return;
            // The record's TimeStamp is sent with its Id.
            var response = new PersonnelReward().Delete(new NormalDelete<int> { Id = record.Id, TimeStamp = record.TimeStamp }, true);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // Removes only the focused row from the view after the server accepted the delete;
            // nothing is queried again.
            this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
        }

        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Queries the focused department for the chosen month again.
            if (this.trlList.FocusedNode != null && this.Month.EditValue != null && Convert.ToInt32(this.trlList.FocusedNode.GetValue("Id")) > 0)
            {
                // Unlike the tree and month handlers, this path has no date range check before
                // querying.
                this._Filter = new PellelorFilterHelper<PersonnelRewardInfo>(this.gridControl1, this.QueryData(Convert.ToInt32(this.trlList.FocusedNode.GetValue("Id")), Convert.ToDateTime(this.Month.EditValue)));
                // Calls the filter handler directly so the combo's current choice is applied to
                // the freshly created helper.
                this.bitFilter_EditValueChanged(this.bitFilter, EventArgs.Empty);
            }
        }

        private void bitDisposaled_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridView1.FocusedRowHandle >= 0)
            {
                var record = this.gridView1.GetFocusedRow() as PersonnelRewardInfo;
                if (record != null)
                {
                    try
                    {
                        // The dialog gets the record plus the Id of the focused tree node.
                        using (Reward.Disposaled form = new Reward.Disposaled(record, Convert.ToInt32(this.trlList.FocusedNode.GetValue("Id"))))
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                var value = form.Value as PersonnelRewardInfo;
                                if (value != null)
                                {
                                    // Only these three disposal fields are copied back; the rest
                                    // of the record stays as loaded.
                                    record.DisposalDate = value.DisposalDate;
                                    record.Disposaler = value.Disposaler;
                                    record.Disposal = value.Disposal;
                                }
                            }
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                    catch (Exception ex)
                    {
                        if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.ShowMessage, ""))
                        {
                            throw;
                        }
                    }
                }
            }
        }
        #region 页首
        private void meuPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrintGrid(this.gridView1, "奖励/罚款单列表", Com.Setting.Printer.ReportPrinter);
        }
        /// <summary>
        /// Every button except New needs at least one row plus its own permission; New needs only
        /// the Created permission. Example: focusing the root binds an empty list, RowCount becomes
        /// 0, and all buttons but New turn off.
        /// </summary>
        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            this.bitNew.Enabled = Com.Limit.PersonnelReward.Created;
            this.bitEdit.Enabled = this.gridView1.RowCount > 0 && Com.Limit.PersonnelReward.Edited;
            this.bitDelete.Enabled = this.gridView1.RowCount > 0 && Com.Limit.PersonnelReward.Deleted;
            this.bitDisposaled.Enabled = this.gridView1.RowCount > 0 && Com.Limit.PersonnelReward.Disposal;
            this.bitPrint.Enabled = this.gridView1.RowCount > 0 && Com.Limit.PersonnelReward.Print.AllowPrint;
            this.meuOutExcel.Enabled = this.gridView1.RowCount > 0 && Com.Limit.PersonnelReward.Print.AllowExport;
            this.meuOutPdf.Enabled = this.gridView1.RowCount > 0 && Com.Limit.PersonnelReward.Print.AllowExport;
            this.meuPrint.Enabled = this.gridView1.RowCount > 0 && Com.Limit.PersonnelReward.Print.AllowPrint;
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only runs when the bound list is a non-empty BindingList.
            var records = this.gridControl1.DataSource as BindingList<PersonnelRewardInfo>;
            if (records != null && records.Any())
            {
                var setting = Com.Setting.ReportPath.PersonnelReward;
                string Path = setting.Path;
                // Without a report template file at the configured path, it falls back to the
                // plain grid print used by the menu item.
                if (!File.Exists(Path))
                {
                    this.PrintGrid(this.gridView1, "奖励/罚款单列表", Com.Setting.Printer.ReportPrinter);
                    return;
                }
                try
                {
                    var rpt = XtraReport.FromFile(Path, true);
                    // Report header: department caption of the focused node (null when none is
                    // focused), the month from the editor, and the configured title and logo.
                    var tag = new TorsaZo.Input.PersonnelReward { OrderInfo = new TorsaZo.Data.PersonnelRewardInfo { Department = this.trlList.FocusedNode?.GetValue("Department")?.getValue<string>(), Date = this.Month.Text.getValue<DateTime>() , Company = setting.Title,CompanyImage = Com.User.MerchantLogo } , };
                    tag.SourceList = new List<TorsaZo.Data.PersonnelRewardListInfo>();
                    records.ToList().ForEach(x =>
                    {
                        var item = new TorsaZo.Data.PersonnelRewardListInfo();
                        x.copyTo(item);
                        // Type, State and Disposal are stored as their description text, and
                        // Workid is set by hand from WorkId.
                        item.Type = x.Type.getDescription();
                        item.State = x.State.getDescription();
                        item.Workid = x.WorkId;
                        item.Disposal = x.Disposal.getDescription();
                        tag.SourceList.Add(item);
                    });
                    rpt.Tag = tag;
                    rpt.PrinterName = Com.Setting.Printer.ServicePrinter;
                    // Page size and margins come from the report settings, matching the Custom
                    // paper kind passed to the preview.
                    rpt.PageSize = new Size(setting.Width, setting.Height);
                    rpt.Margins = new System.Drawing.Printing.Margins(setting.Left, setting.Right, setting.Top, setting.Bottom);
                    new PellelorPrintHelper().PrintPreview(rpt, System.Drawing.Printing.PaperKind.Custom, setting.PrintCopies, "");
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        private void meuOutExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExpExportGrid(this.gridView1, Com.User.Company, "奖励/罚款单列表", PellelorExportExt.Xls);
        }

        private void meuOutPdf_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ExpExportGrid(this.gridView1, Com.User.Company, "奖励/罚款单列表", PellelorExportExt.Pdf);
        }
        private void bitFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (this._Filter != null)
            {
                // The cases match the three items the designer puts in cmbFilter; any other text
                // leaves the current filter.
                switch (this.bitFilter.EditValue.ToString())
                {
                    case "仅显示未处理项":
                        // Unhandled means no DisposalDate and DisposalerId 0, while handled needs
                        // both set. A row with a DisposalDate but DisposalerId 0 matches neither
                        // case and is visible only under the show-all choice.
                        this._Filter.Filter(x => !x.DisposalDate.HasValue && x.DisposalerId == 0);
                        break;
                    case "仅显示已处理项":
                        this._Filter.Filter(x => x.DisposalerId != 0 && x.DisposalDate.HasValue);
                        break;
                    case "显示全部":
                        // A null predicate is passed for the show-all choice.
                        this._Filter.Filter(null);
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("Amount"))
            {
                // Non-zero amounts show with two decimals and zero or null shows blank. Example:
                // 12.5 displays as 12.50, 0 displays as an empty cell.
                e.DisplayText = e.CellValue != null && Convert.ToDecimal(e.CellValue) != 0.00M ? string.Format("{0:f2}", e.CellValue) : "";
            }
        }

        private void Month_EditValueChanged(object sender, EventArgs e)
        {
            if (this.Month.EditValue != null && trlList.FocusedNode != null)
            {
                // The upper bound here is Com.Date, while the lower bound is 365 days before
                // DateTime.Now, using the editor's text.
                if (Convert.ToDateTime(this.Month.EditValue) > Com.Date || DateTime.Now.Subtract(this.Month.Text.getValue<DateTime>()).TotalDays > 365)
                {
                    this.ShowMessage("日期不能在当前日期之后或为一年前日期!", MessageBoxIcon.Asterisk);
                    return;
                }
                // A focused root node (Id 0) leaves the grid unchanged on a month change.
                if (Convert.ToInt32(this.trlList.FocusedNode.GetValue("Id")) > 0)
                {
                    this._Filter = new PellelorFilterHelper<PersonnelRewardInfo>(this.gridControl1, this.QueryData(Convert.ToInt32(this.trlList.FocusedNode.GetValue("Id")), Convert.ToDateTime(this.Month.EditValue)));
                }
            }
        }
        // GridView双击事件：如果双击td内容，则弹出新增窗体
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Hit-testing the click position keeps double-clicks on headers or empty space from
            // opening the dialog.
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.InRow || info.InRowCell)
            {
                try
                {
                    var record = this.gridView1.GetFocusedRow() as PersonnelRewardInfo;
                    if (record != null)
                    {
                        // Opened in Copy mode and its result is not read, so the grid is not
                        // changed by this dialog.
                        using (Reward.NewReward form = new Reward.NewReward(PellelorFormEditType.Copy, record))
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
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.ShowMessage, ""))
                    {
                        throw;
                    }
                }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var view = this.gridView1.GetFocusedRow() as PersonnelRewardInfo;
            if (view != null)
            {
                // A record that already has a DisposalDate can be neither edited nor handled
                // again; this refines the count-based state set in gridView1_RowCountChanged.
                this.bitDisposaled.Enabled = !view.DisposalDate.HasValue && Com.Limit.PersonnelReward.Disposal;
                this.bitEdit.Enabled = !view.DisposalDate.HasValue && Com.Limit.PersonnelReward.Edited;
            }
        }

        private void bitView_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The dialog edits the current column layout; on OK with a GridViewColumns value
                // the layout is stored and the grid columns are rebuilt from it.
                using (var form = new Form.ViewForm(PellelorFormType.PersonnelReward, this.Columns))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.Value is GridViewColumns)
                        {
                            this.Columns = form.Value as GridViewColumns;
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
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.ShowMessage, ""))
                {
                    throw;
                }
            }
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // Scales only the tree item's minimum width by the horizontal DPI rate, keeping the
            // height. Example: 220 at a rate of 1.5 becomes 330.
            this.layoutControlItem2.MinSize = new Size((int)(this.layoutControlItem2.MinSize.Width * this.Dpi.X_Rate), this.layoutControlItem2.MinSize.Height);
        }
    }
}
