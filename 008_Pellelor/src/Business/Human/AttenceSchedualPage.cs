/*
 * Lists and edits shift schedules for one attendance group. OnFirstLoad fills the group combo with
 * the groups of schedule type and selects the first one. That selection loads the group's shifts
 * into the shift combo. Query lists the group's schedules for the chosen month. Save records one
 * work day for a chosen employee, date and shift, and then queries again. Delete removes the
 * focused entry from the server and from the grid. Both combos hold only titles, so their selected
 * index is used to read the matching entry in _Groups or _Shifts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.GridView;
using Pellelor.PellelorEventArgs;

namespace Pellelor.Business.Human
{
    /// <summary>
    /// 考勤排班：按考勤组和月份列出排班，为员工排一天的班次或删除一条排班
    /// </summary>
    public partial class AttenceSchedualPage : Pellelor.Controls.PellelorControls.Pages.TabPage
    {
        /// <summary>
        /// Kept in the same order as the AttenceGroupId items, so an item index is also an index
        /// into this list.
        /// </summary>
        private List<AttenceGroup> _Groups = new List<AttenceGroup>();
        /// <summary>
        /// Kept in the same order as the ShiftId items and rebuilt each time the group changes.
        /// </summary>
        private List<AttenceGroupShift> _Shifts = new List<AttenceGroupShift>();

        public AttenceSchedualPage()
        {
            InitializeComponent();
            this.gridView1.CustomDrawRowIndicator += this.gridView_CustomDrawRowIndicator;
            PersonnelId.SetField("Id", "Name");
            // Both dates default to the date in Limit.Com, with the time part dropped.
            Month.EditValue = Limit.Com.Date.Date;
            SchedualDate.EditValue = Limit.Com.Date.Date;
            AttenceGroupId.SelectedIndexChanged += AttenceGroupId_SelectedIndexChanged;
            CreateColumns();
            // The permissions are applied once here. Query has no permission check.
            bitSave.Enabled = Limit.Com.Limit.AttenceGroup.Edit.Edited;
            bitDelete.Enabled = Limit.Com.Limit.AttenceGroup.Edit.Deleted;
            bitPrint.Enabled = Limit.Com.Limit.AttenceGroup.Print.AllowPrint;
        }

        private void CreateColumns()
        {
            var columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("Date", "日期", true, false, false, false, 110));
            columns.Add(new GridViewColumnStyle("PersonnelId", "员工", true, false, false, false, 90));
            columns.Add(new GridViewColumnStyle("AttenceGroupShiftId", "班次", true, false, false, false, 90));
            columns.Add(new GridViewColumnStyle("SchedualType", "类型", true, false, false, false, 80));
            Columns = PellelorGridViewHelper.CreateColumns(gridView1, columns);
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // Only groups that work in shifts have a schedule.
            var response = new Db.Data.DbCommon().QueryAttenceGroupList(PellelorAttenceType.Schedual);
            if (!response.Succeed)
            {
                // On failure the group combo stays empty, so SelectedGroup stays null and Query
                // and Save stop early.
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            _Groups = response.Value.deserializeObject<List<AttenceGroup>>() ?? new List<AttenceGroup>();
            AttenceGroupId.Properties.Items.Clear();
            AttenceGroupId.Properties.Items.AddRange(_Groups.Select(x => x.Title).ToArray());
            if (_Groups.Any())
            {
                // Changing the selection from nothing to the first group raises
                // SelectedIndexChanged, which loads that group's shifts.
                AttenceGroupId.SelectedIndex = 0;
            }
        }

        private AttenceGroup SelectedGroup
        {
            // The index is checked against both ends, so "no selection" (-1) and a combo longer
            // than the list both give null.
            get { return AttenceGroupId.SelectedIndex >= 0 && AttenceGroupId.SelectedIndex < _Groups.Count ? _Groups[AttenceGroupId.SelectedIndex] : null; }
        }

        private void AttenceGroupId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The shifts offered are those of the chosen group.
            _Shifts = new List<AttenceGroupShift>();
            ShiftId.Properties.Items.Clear();
            // The list and combo are cleared before this check, so shifts from the previous group
            // can never stay selectable.
            if (SelectedGroup == null)
            {
                return;
            }
            var response = new Db.Data.AttenceGroupSchedual().QueryAttenceGroupShiftList(SelectedGroup.Id);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            _Shifts = response.Value.deserializeObject<List<AttenceGroupShift>>() ?? new List<AttenceGroupShift>();
            ShiftId.Properties.Items.AddRange(_Shifts.Select(x => x.Title).ToArray());
        }

        private void PersonnelId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // Any other action leaves e.Form unset.
            if (e.Action == PellelorButtonEditAction.CreateForm || e.Action == PellelorButtonEditAction.QueryInfo)
            {
                e.Form = new Common.SelectPersonnel("员工");
            }
        }

        private void bitQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SelectedGroup == null)
            {
                ShowMessage("请选择考勤组!");
                return;
            }
            // Month.DateTime is passed as the whole value. How it is narrowed to a month is left
            // to QuerySchedual.
            var response = new Db.Data.AttenceGroupSchedual().QuerySchedual(SelectedGroup.Id, Month.DateTime);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The previous result is replaced. A null result shows an empty grid.
            gridControl1.DataSource = response.Value.deserializeObject<BindingList<AttenceGroupSchedual>>() ?? new BindingList<AttenceGroupSchedual>();
        }

        private void bitSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saving goes on only when InvalidInput returns true for all four controls. That check
            // is what makes ShiftId.SelectedIndex usable as an index into _Shifts below.
            if (SelectedGroup == null || !InvalidInput(new List<Control> { AttenceGroupId, PersonnelId, SchedualDate, ShiftId }))
            {
                return;
            }
            var schedual = new AttenceGroupSchedual
            {
                AttenceGroupId = SelectedGroup.Id,
                AttenceGroupShiftId = _Shifts[ShiftId.SelectedIndex].Id,
                PersonnelId = Convert.ToInt32(PersonnelId.Id),
                Date = SchedualDate.DateTime.Date,
                SchedualType = PellelorSchedualType.Work
            };
            var response = new Db.Data.AttenceGroupSchedual().CreateUpdateSchedual(schedual);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The refresh lists the month in Month, not the month of SchedualDate. A day saved in
            // another month only appears after Month is changed.
            bitQuery_ItemClick(sender, e);
        }

        private void bitDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is AttenceGroupSchedual row))
            {
                return;
            }
            if (!ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
            {
                return;
            }
            var response = new Db.Data.AttenceGroupSchedual().DeleteSchedual(row);
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // Only the focused row is removed locally. The server is not queried again.
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        private void bitPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty grid is not printed.
            if (gridView1.RowCount > 0)
            {
                PrintGrid(gridView1, "考勤排班", Limit.Com.Setting.Printer.ReportPrinter);
            }
        }
    }
}
