/*
 * Shows the skill target groups from the Target data service in a read-only grid and lets the user
 * add, edit or delete them. New and edited groups come back from the NewTargetGroup dialog and are
 * merged into the bound list. A delete goes to the service first, and the row is removed only if
 * that call succeeds. On OK the whole list is handed back as Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.GridView;
using TargetGroup = Pellelor.Db.Model.Db.TargetGroup;

namespace Pellelor.Business.Human.Target
{
    /// <summary>
    /// 技能目标组：新增、编辑、删除；Value 为确定时的目标组列表
    /// </summary>
    public partial class EditTargetGroup : BaseDialog
    {
        /// <summary>
        /// The grid's data source. Because it is a BindingList, Add and Remove show in the grid
        /// without rebinding. It starts empty, so a failed query still leaves a valid list.
        /// </summary>
        private BindingList<TargetGroup> _Groups = new BindingList<TargetGroup>();

        public EditTargetGroup()
        {
            InitializeComponent();
            var columns = new GridViewColumns();
            columns.Add(new GridViewColumnStyle("Title", "目标组", true, false, false, false, 200));
            columns.Add(new GridViewColumnStyle("Type", "类型", true, false, false, false, 80));
            PellelorGridViewHelper.CreateColumns(gridView1, columns);
            var response = new Db.Data.Target().QueryTargetGroupList();
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
            }
            else
            {
                // A reply that deserializes to null falls back to an empty list, so the grid and
                // later Add calls never see null.
                _Groups = response.Value.deserializeObject<BindingList<TargetGroup>>() ?? new BindingList<TargetGroup>();
            }
            // Binding happens after the query because the field may have been replaced by the
            // deserialized list; binding earlier would point at the discarded empty one.
            gridControl1.DataSource = _Groups;
        }

        private void butNew_Click(object sender, EventArgs e)
        {
            // New groups always start with the Person target type, while an edit passes the row's
            // own type.
            using (var dialog = new NewTargetGroup(PellelorFormEditType.New, PellelorTargetType.Person))
            {
                // A dialog that is already disposed is never shown, and only an OK result carrying
                // a TargetGroup is added.
                if (!dialog.IsDisposed && dialog.ShowDialog() == DialogResult.OK && dialog.Value is TargetGroup group)
                {
                    _Groups.Add(group);
                }
            }
        }

        private void butEdit_Click(object sender, EventArgs e)
        {
            if (!(gridView1.GetFocusedRow() is TargetGroup row))
            {
                return;
            }
            using (var dialog = new NewTargetGroup(PellelorFormEditType.Edit, row.Type, row))
            {
                if (!dialog.IsDisposed && dialog.ShowDialog() == DialogResult.OK && dialog.Value is TargetGroup group)
                {
                    // The edited values are copied onto the existing row object, so the same
                    // instance stays in _Groups; UpdateCurrentRow then redraws it.
                    group.copyTo(row);
                    gridView1.UpdateCurrentRow();
                }
            }
        }

        private void butDelete_Click(object sender, EventArgs e)
        {
            // Because of the short-circuit, the confirmation is asked only when a TargetGroup row
            // is focused.
            if (!(gridView1.GetFocusedRow() is TargetGroup row) || !ShowQuestionMessage("数据删除后将无法恢复，是否确定需要删除?"))
            {
                return;
            }
            var response = new Db.Data.Target().DeleteTargetGroup(new NormalDelete<int> { Id = row.Id, TimeStamp = row.TimeStamp });
            if (!response.Succeed)
            {
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // This line is reached only after the service has deleted the group; on failure the
            // row stays visible.
            _Groups.Remove(row);
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // Value is the live list itself, including the rows added or edited while the dialog
            // was open.
            Value = _Groups;
        }
    }
}
