/*
 * Shows a year's sales targets in a grid, lets permitted users type amounts and saves them in one
 * batch. The target groups are loaded into the combo on first load, and again after a new group is
 * created. _Groups and the combo items share one order, so SelectedGroup maps the selected index
 * to a group. A query loads the chosen year's targets and, if the selected group has none, adds
 * twelve empty monthly rows; a save sends every row of the bound list. The constructor enables the
 * toolbar buttons according to the user's permissions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Pellelor.Business.Human.SaleTarget;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;

namespace Pellelor.Business.Human
{
    /// <summary>
    /// 销售目标：按年份列出各目标组的销售目标，改动后保存；目标组和组成员在各自的对话框中维护
    /// </summary>
    public partial class SaleTargetPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// Kept in the same order as the combo items; QueryGroups replaces both together.
        /// </summary>
        private List<SaleTargetGroup> _Groups = new List<SaleTargetGroup>();

        public SaleTargetPage()
        {
            InitializeComponent();
            this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
            // Starts on the current year of Limit.Com.Date.
            Year.EditValue = Limit.Com.Date.Year;
            CreateColumns();
            // Target amounts are typed into the grid when the user may edit them.
            gridView1.OptionsBehavior.Editable = Limit.Com.Limit.SaleTarget.Edited;
            bitSave.Enabled = Limit.Com.Limit.SaleTarget.Edited;
            bitNewGroup.Enabled = Limit.Com.Limit.SaleTargetGroup.Enabled;
            bitEditPersonnel.Enabled = Limit.Com.Limit.SaleTargetGroup.Enabled;
            bitPrint.Enabled = Limit.Com.Limit.SaleTarget.Print.AllowPrint;
            bitExport.Enabled = Limit.Com.Limit.SaleTarget.Print.AllowExport;
        }

        private void CreateColumns()
        {
            var columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("SaleTargetGroupId", "目标组", true, false, false, false, 90));
            columns.Add(new GridViewColumnStyle("DepartmentId", "部门", true, false, false, false, 90));
            columns.Add(new GridViewColumnStyle("PersonnelId", "员工", true, false, false, false, 90));
            columns.Add(new GridViewColumnStyle("Month", "月份", true, false, false, false, 100));
            // Amount is the only column given a summary, a sum formatted with two decimals.
            columns.Add(new GridViewColumnStyle("Amount", "目标金额", true, false, true, true, 120, 50, DevExpress.Data.SummaryItemType.Sum, "{0:n2}"));
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, columns);
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // Fills the group combo before the user can query, since the query depends on the
            // selected group.
            QueryGroups();
        }

        private void QueryGroups()
        {
            var response = new Db.Data.SaleTarget().QuerySaleTargetGroupList();
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // A null reply becomes an empty list, which leaves the combo empty and SelectedGroup
            // null.
            _Groups = response.Value.deserializeObject<List<SaleTargetGroup>>() ?? new List<SaleTargetGroup>();
            SaleTargetGroupId.Properties.Items.Clear();
            SaleTargetGroupId.Properties.Items.AddRange(_Groups.Select(x => x.Title).ToArray());
            if (_Groups.Any())
            {
                SaleTargetGroupId.SelectedIndex = 0;
            }
        }

        private SaleTargetGroup SelectedGroup
        {
            // Returns null for no selection or for an index outside _Groups, for example -1 when
            // the combo is empty.
            get { return SaleTargetGroupId.SelectedIndex >= 0 && SaleTargetGroupId.SelectedIndex < _Groups.Count ? _Groups[SaleTargetGroupId.SelectedIndex] : null; }
        }

        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The selected group is not sent here; it only decides whether empty rows are added
            // below.
            var response = new Db.Data.SaleTarget().QueryList(Convert.ToInt32(Year.EditValue));
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            var list = response.Value.deserializeObject<BindingList<Db.Model.Db.SaleTarget>>() ?? new BindingList<Db.Model.Db.SaleTarget>();
            // A group without targets for the year gets a row per month, for the amounts to be typed in and saved.
            if (SelectedGroup != null && !list.Any(x => x.SaleTargetGroupId == SelectedGroup.Id))
            {
                // Adds twelve rows. Each has the selected group's id and a Month equal to the
                // first day of that month in the chosen year, with every other field left at its
                // default.
                for (int month = 1; month <= 12; month++)
                {
                    list.Add(new Db.Model.Db.SaleTarget { SaleTargetGroupId = SelectedGroup.Id, Month = new DateTime(Convert.ToInt32(Year.EditValue), month, 1) });
                }
            }
            gridControl1.DataSource = list;
        }

        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits a pending cell edit into the bound list before the list is read, so the last
            // typed amount is included.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            // The grid must hold the BindingList set by a query; before any query, or when the
            // list is empty, nothing is sent.
            if (!(gridControl1.DataSource is BindingList<Db.Model.Db.SaleTarget> list) || !list.Any())
            {
                ShowMessage("没有需要保存的销售目标!");
                return;
            }
            // Every row in the list is sent, including rows the user did not change.
            var response = new Db.Data.SaleTarget().CreateUpdate(new CreateUpdateSaleTarget { List = list.ToList() });
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The grid is not reloaded after a successful save.
            ShowMessage("保存成功!", MessageBoxIcon.Information);
        }

        private void bitNewGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var dialog = new NewSaleTargetGroup(PellelorFormEditType.New, PellelorTargetType.Team))
            {
                // Only OK reloads the groups, and the reload moves the selection back to the first
                // group.
                if (!dialog.IsDisposed && dialog.ShowDialog() == DialogResult.OK)
                {
                    QueryGroups();
                }
            }
        }

        private void bitEditPersonnel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The member editor needs a group id, so a selection is required.
            if (SelectedGroup == null)
            {
                ShowMessage("请选择目标组!");
                return;
            }
            using (var dialog = new EditSaleTargetGroupPersonnel(SelectedGroup.Id))
            {
                // Neither the groups nor the grid are reloaded after this dialog closes.
                if (!dialog.IsDisposed) dialog.ShowDialog();
            }
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty grid is not printed.
            if (gridView1.RowCount > 0)
            {
                PrintGrid(gridView1, "销售目标", Limit.Com.Setting.Printer.ReportPrinter);
            }
        }

        private void bitExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                // An empty grid is skipped; otherwise the grid is exported as Xls under the
                // company name with the page title.
                ExpExportGrid(gridView1, Limit.Com.User.Company, "销售目标", PellelorExportExt.Xls);
            }
        }
    }
}
