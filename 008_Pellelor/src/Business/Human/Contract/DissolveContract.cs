using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pellelor.Db.Model.View;
using Pellelor.Extensions;
using Pellelor.FormBase;

// In ContractPage's own namespace: there the name DissolveContract must win over the request model
// Pellelor.Db.Model.Input.DissolveContract that the page also imports.
namespace Pellelor.Business.Human
{
    /// <summary>
    /// 解除合同：解除日期和原因
    /// </summary>
    public partial class DissolveContract : BaseEditDialog
    {
        private ContractInfo _Info;

        public DissolveContract()
        {
            InitializeComponent();
        }

        public DissolveContract(ContractInfo info) : this()
        {
            _Info = info;
            DissolveDate.EditValue = Limit.Com.Date;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            if (_Info == null || !InvalidInput(new List<Control> { DissolveDate, Content }))
            {
                DialogResult = DialogResult.None;
                return;
            }
            var dissolve = new Pellelor.Db.Model.Input.DissolveContract
            {
                Id = _Info.Id,
                TimeStamp = _Info.TimeStamp,
                DissolveDate = DissolveDate.DateTime,
                Content = Content.Text
            };
            var response = new Db.Data.Contract().Dissolve(dissolve);
            if (!response.Succeed)
            {
                DialogResult = DialogResult.None;
                response.showMessage(MessageBoxIcon.Asterisk);
                return;
            }
            // The bound row takes the dissolve date and reason at once.
            _Info.DissolveDate = dissolve.DissolveDate;
            _Info.Content = dissolve.Content;
            Value = _Info;
        }
    }
}
