/*
 * Creates or edits one reward or penalty for an employee in a modal dialog. The constructor copies
 * the passed PersonnelRewardInfo into _Info and fills the editors. PersonnelId_OnCreateFrom lets
 * the employee editor either resolve typed text to one employee or open a picker. butOk_Click
 * validates the input, writes the editors into _Info and saves through
 * PersonnelReward.CreateUpdate. It then merges the server's Id, Code and TimeStamp and the chosen
 * employee's names into _Info, which becomes Value for the caller's grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.PellelorEventArgs;

namespace Pellelor.Business.Human.Reward
{
    /// <summary>
    /// 奖励/罚款单：员工、日期、类型、事由、金额
    /// </summary>
    public partial class NewReward : BaseEditDialog
    {
        private PersonnelRewardInfo _Info = new PersonnelRewardInfo();

        public NewReward()
        {
            InitializeComponent();
            // Tells the employee editor which fields of the selected object serve as key and
            // display text; the OK handler reads the key back through PersonnelId.Id.
            PersonnelId.SetField("Id", "Name");
        }

        /// <summary>
        /// New starts empty; Edit changes info; a copy starts from info as a new record.
        /// </summary>
        public NewReward(PellelorFormEditType editType, PersonnelRewardInfo info) : this()
        {
            if (info != null)
            {
                info.copyTo(_Info);
                // These display fields are set after copyTo and also feed the editor's selected
                // value built below.
                _Info.WorkId = info.WorkId;
                _Info.PersonnelName = info.PersonnelName;
                _Info.Department = info.Department;
                PersonnelId.Value = new PersonnelSelectInfo { Id = info.PersonnelId, WorkId = info.WorkId, Name = info.PersonnelName, Department = info.Department };
            }
            // Any type other than Edit clears Id and TimeStamp, so saving creates a new record
            // even when info came from an existing one.
            if (editType != PellelorFormEditType.Edit)
            {
                _Info.Id = 0;
                _Info.TimeStamp = null;
            }
            // A record with no date starts at Limit.Com.Date.
            RewardDate.EditValue = _Info.Date ?? Limit.Com.Date;
            // The radio items hold the values 1 and 2, so the enum is converted to int to select
            // the matching item.
            RewardType.EditValue = (int)_Info.Type;
            Subject.Text = _Info.Subject;
            Description.Text = _Info.Description;
            Amount.EditValue = _Info.Amount;
            EditType = editType;
        }

        private void PersonnelId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.CreateForm)
            {
                // CreateForm: the editor shows this picker form.
                e.Form = new Common.SelectPersonnel("员工");
            }
            else if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                // QueryInfo: the typed text is looked up. Exactly one match fills the editor
                // directly, several open the picker, and none or a null reply cancels. A failed
                // query shows its message and returns without setting Value, Form or Cancel.
                var res = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Admin);
                if (!res.Succeed)
                {
                    res.showMessage();
                    return;
                }
                var data = res.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (data != null && data.Count == 1)
                {
                    e.Value = data.First();
                }
                else if (data != null && data.Any())
                {
                    e.Form = new Common.SelectPersonnel("员工");
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (!InvalidInput(new List<Control> { PersonnelId, RewardDate, Subject, Amount }))
            {
                return;
            }
            // The amount must be above zero for both rewards and penalties; the type, not the
            // sign, tells them apart.
            if (Convert.ToDecimal(Amount.EditValue) <= 0)
            {
                DialogResult = DialogResult.None;
                ShowMessage("金额必须大于0!");
                return;
            }
            // The selected employee is captured before saving, so the employee's names can be
            // copied into _Info afterwards.
            var person = PersonnelId.Value as PersonnelSelectInfo;
            _Info.PersonnelId = Convert.ToInt32(PersonnelId.Id);
            _Info.Date = RewardDate.DateTime;
            _Info.Type = (PellelorRewardType)Convert.ToInt32(RewardType.EditValue);
            _Info.Subject = Subject.Text;
            _Info.Description = Description.Text;
            _Info.Amount = Convert.ToDecimal(Amount.EditValue);
            var response = new PersonnelReward().CreateUpdate(_Info);
            if (!response.Succeed)
            {
                DialogResult = DialogResult.None;
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The reply holds the saved record (its Id, Code and TimeStamp); the names shown in
            // the grid are the ones chosen here.
            var saved = response.Value.deserializeObject<PersonnelRewardInfo>();
            // If the reply cannot be read, _Info keeps its earlier Id, Code and TimeStamp, which
            // are cleared for a new record.
            if (saved != null)
            {
                _Info.Id = saved.Id;
                _Info.Code = saved.Code;
                _Info.TimeStamp = saved.TimeStamp;
            }
            if (person != null)
            {
                _Info.WorkId = person.WorkId;
                _Info.PersonnelName = person.Name;
                _Info.Department = person.Department;
            }
            // Biller is set to the current user here, not read from the reply.
            _Info.Biller = Limit.Com.User.UserName;
            Value = _Info;
        }
    }
}
