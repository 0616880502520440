/*
 * Asks for a quit date and, on OK, stores it in Value only when one is entered and, if an entry
 * date was passed in, it is not earlier.
 */
using System;
using System.Windows.Forms;

namespace Pellelor.Business.Human.Personnel
{
    public partial class QuitForm : FormBase.BaseDialog
    {
        public QuitForm(System.Nullable<System.DateTime> entrydate)
        {
            InitializeComponent();
            this._EntryDate = entrydate;
        }
        private void butOk_Click(object sender, EventArgs e)
        {

            if (this.QuitDate.EditValue == null)
            {
                this.ShowMessage("请输入离职日期!", MessageBoxIcon.Information);
                // Resetting DialogResult to None keeps the dialog from closing with a result.
                this.DialogResult = DialogResult.None;
                return;
            }
            else
            {
                if (this._EntryDate.HasValue)
                {
                    // A quit date equal to the entry date passes.
                    if (Convert.ToDateTime(this.QuitDate.EditValue) < this._EntryDate)
                    {
                        this.ShowMessage("离职日期不能小于入职日期!", MessageBoxIcon.Information);
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }
            }
            this.Value = Convert.ToDateTime(this.QuitDate.EditValue);

        }
    }
}
