/*
 * Edits a permission group made of a title, a remark and the permission set shown in LimitControl.
 * The constructor fills _Group from the LimitGroup query or leaves it empty. It then hands
 * _Group.Limits to the control as its DataSource. On OK the title and remark are written back, the
 * whole _Group, Limits included, goes to CreateUpdate, and a LimitRangeGroupInfo summary becomes
 * Value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;

namespace Pellelor.Business.LimitSet.Limit
{
    /// <summary>
    /// 权限组：标题、备注和各项权限
    /// </summary>
    public partial class NewLimit : BaseEditDialog
    {
        /// <summary>
        /// One request object is used both for loading and for saving. It stays a fresh empty group
        /// for New or when the query fails.
        /// </summary>
        private CreateUpdateLimitRangeGroup _Group = new CreateUpdateLimitRangeGroup();

        public NewLimit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// New starts from empty permissions; the other types load group groupId first. A copy is
        /// saved as a new group (Id 0); a read-only view hides OK.
        /// </summary>
        public NewLimit(PellelorFormEditType editType, int groupId) : this()
        {
            if (editType != PellelorFormEditType.New)
            {
                var response = new Db.Data.LimitGroup().Query(groupId);
                if (!response.Succeed)
                {
                    response.showMessage(MessageBoxIcon.Asterisk);
                }
                else
                {
                    // A null deserialization result falls back to an empty group rather than
                    // leaving _Group null.
                    _Group = response.Value.deserializeObject<CreateUpdateLimitRangeGroup>() ?? new CreateUpdateLimitRangeGroup();
                }
                if (editType == PellelorFormEditType.CopyNew)
                {
                    _Group.Id = 0;
                }
            }
            // This ensures the control always gets a non-null permission set, both for New and for
            // a loaded group that has no limits.
            if (_Group.Limits == null)
            {
                _Group.Limits = new Pellelor.Limit.PellelorLimits();
            }
            GroupTitle.Text = _Group.Title;
            Remark.Text = _Group.Remark;
            limitControl1.DataSource = _Group.Limits;
            EditType = editType;
            ShowOkButton = editType != PellelorFormEditType.ReadOnly;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (!InvalidInput(new List<Control> { GroupTitle }))
            {
                return;
            }
            // The title is trimmed, but the remark is stored exactly as typed.
            _Group.Title = GroupTitle.Text.Trim();
            _Group.Remark = Remark.Text;
            var response = new Db.Data.LimitGroup().CreateUpdate(_Group);
            if (!response.Succeed)
            {
                // Setting None keeps the dialog open after a failed save, so the user can correct
                // the input and retry.
                DialogResult = DialogResult.None;
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The reply carries the saved group; its Id is kept for the grid row.
            var saved = response.Value.deserializeObject<LimitRangeGroupInfo>();
            // For example, a reply with Id 12 gives 12, while a null reply or Id 0 when editing
            // group 5 keeps 5.
            Value = new LimitRangeGroupInfo
            {
                Id = saved != null && saved.Id > 0 ? saved.Id : _Group.Id,
                Title = _Group.Title,
                Remark = _Group.Remark,
                Type = _Group.Type
            };
        }
    }
}
