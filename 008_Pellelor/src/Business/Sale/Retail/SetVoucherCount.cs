/*
 * Asks how many vouchers to use, accepting only 1 up to the given maximum.
 */
using System;
using System.Windows.Forms;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;

namespace Pellelor.Business.Sale.Retail
{
    /// <summary>
    /// 输入本次使用的代金券张数；Value 为输入的张数（文本）
    /// </summary>
    public partial class SetVoucherCount : BaseDialog
    {
        /// <summary>
        /// This is the upper bound checked on OK.
        /// </summary>
        private readonly int _PickCount;

        /// <param name="pickCount">可使用的最多张数</param>
        public SetVoucherCount(int pickCount)
        {
            InitializeComponent();
            _PickCount = pickCount;
            Count.SetStyle(PellelorTextDisplay.Number);
            labMax.Text = "最多可用 " + pickCount + " 张";
            // The box is prefilled with 1 when any voucher is available. Otherwise it shows 0,
            // which OK rejects, so with pickCount 0 no count can pass.
            Count.Text = pickCount > 0 ? "1" : "0";
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            int count = Count.Text.getValue<int>();
            // With a maximum of 3, "0" and "4" are rejected and keep the dialog open, while "2" is
            // accepted.
            if (count <= 0 || count > _PickCount)
            {
                this.ShowMessage("请输入正确的使用张数!", MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.None;
                return;
            }
            Value = Count.Text;
        }
    }
}
