/*
 * Records how a personnel reward or penalty is settled. The reward is copied into a disposal
 * record and its date is bound to the date editor. The agent and subject editors fill themselves
 * through lookup handlers. On OK the inputs are checked, an income or expense order is built from
 * the chosen subject and agent, and the disposal is submitted. butOk_Click depends on _Disposal,
 * which only the constructor taking a reward creates. On success the updated reward info is
 * exposed as Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pellelor.Controls.PellelorControls.Editors;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Base.Financial;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.PellelorEventArgs;
using Pellelor.Limit;

namespace Pellelor.Business.Human.Reward
{
    public partial class Disposaled : BaseEditDialog
    {
        /// <summary>
        /// Working record. Its DisposalDate is filled through data binding, and the other disposal
        /// fields are filled when OK is pressed.
        /// </summary>
        private PersonnelRewardDisposal _Disposal;
        /// <summary>
        /// Department supplied by the caller, stamped on whichever order is built.
        /// </summary>
        private int _DepartmentId;
        public Disposaled()
        {
            InitializeComponent();
            DisposalDate.SetStyle(PellelorTextDisplay.Date, true, false);
            AgentId.SetField("Id", "Name");
            SubjectId.SetField("Id", "Subject");
        }

        /// <summary>
        /// RewardType is assigned by hand because the reward keeps it under the name Type, which
        /// copyTo is not shown to map.
        /// </summary>
        public Disposaled(PersonnelRewardInfo info, int departmentid):this()
        {
            _Disposal = new PersonnelRewardDisposal();
            info.copyTo(_Disposal);
            _Disposal.RewardType = info.Type;
            _DepartmentId = departmentid;
            Binding();
        }

        private void Binding()
        {
            // OnPropertyChanged writes each date change into _Disposal at once, so the date is
            // already in the record when OK reads it.
            DisposalDate.DataBindings.Add("EditValue", _Disposal, "DisposalDate", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// For create, this opens the final-level subject picker. For search, it queries subjects
        /// matching the typed text: one match is set directly, several open the picker, and none
        /// cancels. If the query fails, the message is shown and nothing is set.
        /// </summary>
        private void SubjectId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.create)
            {
                e.Form = new Common.SelectSubject("选择科目",PellelorSubjectType.Final);
            }
            else if (e.Action == PellelorButtonEditAction.search)
            {
                var res = new DbCommon().QuerySubjectLike(e.Text, Pellelor.Class.PellelorSubject.GetSubject(PellelorSubjectType.Final));
                if (!res.Succeed)
                {
                    res.showMessage();
                    return;
                }
                List<SubjectSelectInfo> data = res.Value.deserializeObject<List<SubjectSelectInfo>>();
                if (data != null && data.Any())
                {
                    if (data.Count > 1)
                    {
                        e.Form = new Common.SelectSubject("选择科目",PellelorSubjectType.Final);
                    }
                    else
                    {
                        e.Value = data.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the subject lookup, but searches users of the admin
        /// department type for the agent.
        /// </summary>
        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            if (e.Action == PellelorButtonEditAction.create)
            {
                e.Form = new Common.SelectPersonnel("经办人");
            }
            else if (e.Action == PellelorButtonEditAction.search)
            {
                var res = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Admin);
                if (!res.Succeed)
                {
                    res.showMessage();
                    return;
                }
                List<PersonnelSelectInfo> data = res.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (data != null && data.Any())
                {
                    if (data.Count > 1)
                    {
                        e.Form = new Common.SelectPersonnel("经办人");
                    }
                    else
                    {
                        e.Value = data.First();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        private void butOk_Click(object sender, EventArgs e)
        {
            List<Control> inputs = new List<Control>();
            inputs.Add(DisposalType);
            inputs.Add(DisposalDate);
            inputs.Add(AgentId);
            inputs.Add(SubjectId);

            // Stops without saving if any of the four required inputs fails validation.
            if (!InvalidInput(inputs))
            {
                return;
            }

            // SelectedIndex is zero-based while the radio items carry the values 1 and 2. Index 0
            // therefore becomes type 1 and index 1 becomes type 2, so reordering the items changes
            // the mapping.
            _Disposal.DisposalType = (PellelorDisposalType)DisposalType.SelectedIndex + 1;
            // A penalty is booked as income received into the chosen subject, and a bonus as an
            // expense paid from it. Any other reward type gets neither order.
            if (_Disposal.RewardType == PellelorRewardType.Penalty)
            {
                _Disposal.IncomeOrder = new Pellelor.Db.Model.Db.IncomeOrder
                {
                    Date=Com.Date,
                    DepartmentId=_DepartmentId,
                    GatheringSubjectId=Convert.ToInt32(SubjectId.Id),
                    AgentId = Convert.ToInt32(AgentId.Id),
                    Agent=AgentId.Text,
                    Amount=_Disposal.Amount
                };
                _Disposal.IncomeOrderList = new IncomeOrderList
                {
                    SubjectId= Convert.ToInt32(SubjectId.Id),
                    Amount= _Disposal.Amount
                };
            }
            else if(_Disposal.RewardType==PellelorRewardType.Bonus)
            {
                _Disposal.ExpenseOrder = new Pellelor.Db.Model.Db.ExpenseOrder
                {
                    Date = Com.Date,
                    DepartmentId = _DepartmentId,
                    PaymentSubjectId = Convert.ToInt32(SubjectId.Id),
                    AgentId = Convert.ToInt32(AgentId.Id),
                    Agent = AgentId.Text,
                    Amount = _Disposal.Amount
                };
                _Disposal.ExpenseOrderList = new ExpenseOrderList
                {
                    SubjectId = Convert.ToInt32(SubjectId.Id),
                    Amount = _Disposal.Amount
                };
            }

            var response = new Pellelor.Db.Data.PersonnelReward().Disposal(_Disposal);

            // On failure DialogResult is set back to None before the message is shown, and Value
            // is left unset.
            if (!response.Succeed)
            {
                DialogResult = DialogResult.None;
                response.showMessage();
                return;
            }

            // DisposalDate, Disposal and Type are copied by hand because their names differ
            // between the two records.
            PersonnelRewardInfo info = new PersonnelRewardInfo();
            _Disposal.copyTo(info);
            info.DisposalDate = _Disposal.DisposalDate;
            info.Disposal = _Disposal.DisposalType;
            info.Type = _Disposal.RewardType;
            Value = info;
        }
    }
}
