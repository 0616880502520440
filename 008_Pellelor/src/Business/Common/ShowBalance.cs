/*
 * Shows a balance in a dialog with its cancel button hidden, formatted as "n2" (for example,
 * 1234.5 shows as 1,234.50 under en-US).
 */
using Pellelor.FormBase;

namespace Pellelor.Business.Common
{
    /// <summary>
    /// 显示账户余额
    /// </summary>
    public partial class ShowBalance : BaseDialog
    {
        public ShowBalance(string text, decimal balance)
        {
            InitializeComponent();
            Text = text;
            ShowCancelButton = false;
            labBalance.Text = balance.ToString("n2");
        }
    }
}
