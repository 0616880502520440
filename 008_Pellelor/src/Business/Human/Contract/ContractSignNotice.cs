/*
 * Asks for a hand-over date and a print date, both prefilled with Limit.Com.Date, and on OK
 * returns them through Value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pellelor.FormBase;

namespace Pellelor.Business.Human.Contract
{
    /// <summary>
    /// 通知书的交接日期和打印日期；Value 为 { 名称, 值 } 列表
    /// </summary>
    public partial class ContractSignNotice : BaseEditDialog
    {
        public ContractSignNotice()
        {
            InitializeComponent();
            HandOverDate.EditValue = Limit.Com.Date;
            PrintDate.EditValue = Limit.Com.Date;
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the dates are already prefilled when the
        /// caller's title replaces the form text.
        /// </summary>
        public ContractSignNotice(string title) : this()
        {
            Text = title;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // If either date fails the check, the handler returns and Value stays unset.
            if (!InvalidInput(new List<Control> { HandOverDate, PrintDate }))
            {
                return;
            }
            // Each entry is { name, DateTime }, so callers look a date up by the name
            // "HandOverDate" or "PrintDate".
            Value = new List<object[]>
            {
                new object[] { "HandOverDate", HandOverDate.DateTime },
                new object[] { "PrintDate", PrintDate.DateTime }
            };
        }
    }
}
