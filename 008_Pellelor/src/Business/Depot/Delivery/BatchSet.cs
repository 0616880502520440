/*
 * Dialog for batch-setting the applied retail price and/or the retail discount. Each check box
 * unlocks its read-only editor via CheckEdit_CheckedChanged. OK adds only the checked options to
 * Value, or keeps the dialog open if none is checked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Pellelor.Controls;
using Pellelor.FormBase;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pellelor.Business.Depot.Delivery
{
    public partial class BatchSet : BaseDialog
    {
        public BatchSet()
        {
            InitializeComponent();
            RetailAgio.SetStyle(Enums.PellelorTextDisplay.Agio);
        }

        public BatchSet(int retailindex, decimal retailagio) : this()
        {
            radioGroup1.SelectedIndex = retailindex;
            RetailAgio.EditValue = retailagio;
            // Caps the discount at 1: entering 1.2 rewrites it to 1, which raises the event again
            // but then stays 1.
            RetailAgio.EditValueChanged += (s, e) => RetailAgio.EditValue = Convert.ToDecimal(RetailAgio.EditValue) > decimal.One ? 1 : RetailAgio.EditValue;
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            List<object[]> values = new List<object[]>();
            if (!RetailPriceIndex.Checked && !oRetailAgio.Checked)
            {
                ShowMessage("请选中要设置的选项!", MessageBoxIcon.Asterisk);
                // None stops the form from closing so the user can tick an option.
                DialogResult = DialogResult.None;
                return;
            }
            if (RetailPriceIndex.Checked)
            {
                // Stores the radio EditValue, a byte 0 to 2, not the index.
                values.Add(new object[] { "RetailPriceIndex", radioGroup1.EditValue });
            }
            if (oRetailAgio.Checked)
            {
                // Three decimals, e.g. 0.85 becomes "0.850".
                values.Add(new object[] { "RetailAgio", Convert.ToDecimal(RetailAgio.EditValue).ToString("0.000") });
            }
            Value = values;
        }

        private void CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit checkedit = sender as CheckEdit;
            // Matches designer Name strings, so renaming a check box disables its toggle.
            switch (checkedit.Name)
            {
                case "RetailPriceIndex":
                    radioGroup1.ReadOnly = !checkedit.Checked;
                    break;
                case "oRetailAgio":
                    RetailAgio.ReadOnly = !checkedit.Checked;
                    break;
            }
        }
    }
}
