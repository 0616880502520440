/*
 * Collects the dates for a contract renewal notice. It proposes a new term from the old one,
 * checks the user's edits on OK and returns the old term, the new term and the print date as
 * name/value pairs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pellelor.FormBase;

namespace Pellelor.Business.Human.Contract
{
    /// <summary>
    /// 续签通知书：原合同期限、新合同期限和打印日期；Value 为 { 名称, 值 } 列表
    /// </summary>
    public partial class ContracContinue : BaseEditDialog
    {
        private DateTime _BeginDate;
        private DateTime _EndDate;

        public ContracContinue()
        {
            InitializeComponent();
        }

        public ContracContinue(DateTime beginDate, DateTime endDate) : this()
        {
            _BeginDate = beginDate;
            _EndDate = endDate;
            // The new term starts the day after the old one ends and is as long as the old one.
            NewBeginDate.EditValue = endDate.AddDays(1);
            // Example: an old term from day 1 to day 365 differs by 364 days. The new term
            // therefore runs from day 366 to day 730.
            NewEndDate.EditValue = endDate.AddDays(1) + (endDate - beginDate);
            PrintDate.EditValue = Limit.Com.Date;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // If the editor check fails, no Value is set.
            if (!InvalidInput(new List<Control> { NewBeginDate, NewEndDate, PrintDate }))
            {
                return;
            }
            if (NewEndDate.DateTime <= NewBeginDate.DateTime)
            {
                // Setting DialogResult back to None keeps the dialog open, so the user can correct
                // the dates; equal begin and end dates are rejected too.
                DialogResult = DialogResult.None;
                this.ShowMessage("新合同结束日期必须晚于开始日期!", MessageBoxIcon.Asterisk);
                return;
            }
            // The old term is passed through as given to the constructor. With the parameterless
            // constructor both old dates stay default(DateTime).
            Value = new List<object[]>
            {
                new object[] { "BeginDate", _BeginDate },
                new object[] { "EndDate", _EndDate },
                new object[] { "NewBeginDate", NewBeginDate.DateTime },
                new object[] { "NewEndDate", NewEndDate.DateTime },
                new object[] { "PrintDate", PrintDate.DateTime }
            };
        }
    }
}
