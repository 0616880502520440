/*
 * Payment dialog that takes a fixed amount and counterparty, shows them read-only, and returns a
 * filled payment record on OK. The amount constructor stores company, department and amount in
 * _Payment and asks for a new document code once the form is shown. The agent editor looks up
 * finance staff. The OK handler adds code, agent and date, then publishes the record as Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pellelor.Db.Data;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using Pellelor.PellelorEventArgs;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 付款（进货订金）：确定后 Value 为填好的 Db.Model.Db.Payment
    /// </summary>
    public partial class Payment : BaseEditDialog
    {
        /// <summary>
        /// Filled in across the constructor and the OK handler; the parameterless constructor
        /// leaves company, department and amount unset.
        /// </summary>
        private readonly Db.Model.Db.Payment _Payment = new Db.Model.Db.Payment();

        public Payment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 金额和单位只读显示，并写入付款单
        /// </summary>
        public Payment(decimal amount, OrganInfo organ, int departmentId) : this()
        {
            Amount.EditValue = amount;
            Company.EditValue = organ.CompanyShort;
            Date.EditValue = DateTime.Now;
            _Payment.CompanyId = organ.Id;
            _Payment.CompanyType = organ.OrganType;
            _Payment.DepartmentId = departmentId;
            _Payment.Amount = amount;
            AgentId.SetField("Id", "Name");
            // The code is requested only after the form is shown, so its window exists for the
            // Invoke in GetCode.
            Shown += (s, e) => GetCode();
        }

        private void GetCode()
        {
            Task.Run(async () =>
            {
                var response = await new DbCommon().QueryOrderCode(PellelorOrderType.Payment, 0);
                // Runs off the UI thread; the handle check skips the update once the window is
                // gone, and a failed query leaves the code empty, which later stores null.
                if (response.Succeed && IsHandleCreated)
                {
                    Invoke(new Action(() => Code.EditValue = response.Value));
                }
            });
        }

        private void AgentId_OnCreateFrom(object sender, ButtonEditFormEventArgs e)
        {
            // For typed text, no matching finance user cancels and one match is taken directly.
            // Several matches open the picker limited to those matches. The button opens the full
            // finance staff picker.
            if (e.Action == PellelorButtonEditAction.QueryInfo)
            {
                var response = new DbCommon().QueryLimitUsersLike(e.Text, PellelorDepartmentType.Finance);
                if (!response.Succeed)
                {
                    response.showMessage(this);
                    e.Cancel = true;
                    return;
                }
                var list = response.Value.deserializeObject<List<PersonnelSelectInfo>>();
                if (list == null || !list.Any())
                {
                    e.Cancel = true;
                }
                else if (list.Count == 1)
                {
                    e.Value = list[0];
                }
                else
                {
                    e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Finance, list);
                }
            }
            else
            {
                e.Form = new SelectPersonnel("经办人", PellelorDepartmentType.Finance);
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (!(AgentId.Value is PersonnelSelectInfo agent) || Date.EditValue == null)
            {
                ShowMessage("请选择经办人和日期");
                // None keeps the dialog open so the user can complete the fields.
                DialogResult = DialogResult.None;
                return;
            }
            _Payment.Code = Code.EditValue?.ToString();
            _Payment.AgentId = agent.Id;
            _Payment.Agent = agent.Name;
            _Payment.Date = Convert.ToDateTime(Date.EditValue);
            Value = _Payment;
        }
    }
}
