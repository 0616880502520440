/*
 * Asks for one activation date: the constructor builds the controls and presets the date editor to
 * Limit.Com.Date, and the OK handler refuses an empty date and otherwise stores it in Value.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Pellelor.Enums;
using System;
using System.Windows.Forms;

namespace Pellelor.Business.Customer.Customer
{
    /// <summary>
    /// 激活日期界面
    /// </summary>
    public partial class ActiveForm : FormBase.BaseEditDialog
    {
        /// <summary>
        /// 构造
        /// </summary>
        public ActiveForm()
        {
            this.InitializeComponent();
            ActiveDate.SetStyle(PellelorTextDisplay.Date, true, false);
            ActiveDate.EditValue = Limit.Com.Date;
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butOk_Click(object sender, EventArgs e)
        {
            if (ActiveDate.EditValue == null)
            {
                this.ShowMessage("请选择激活日期!", MessageBoxIcon.Asterisk);
                // Clears any result already set by this click, so a modal dialog stays open for
                // the user to pick a date.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                ActiveDate.Focus();
                return;
            }
            this.Value = ActiveDate.EditValue;
        }

    }
}
