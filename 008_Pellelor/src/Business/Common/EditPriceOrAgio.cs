/*
 * Dialog that edits one decimal, either a return unit price or a discount, chosen by whether the
 * caption passed in contains "价". On OK it checks the input, asks for confirmation when the value
 * is 0, and rejects a drop below the starting discount larger than the user's allowed percentage.
 * For a "批发折扣" caption it also asks again before storing the number in Value.
 */
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.FormBase;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pellelor.Business.Common
{
    public partial class EditPriceOrAgio : BaseEditDialog
    {
        /// <summary>
        /// Baseline for the limit check. Only the three-argument constructor sets it; otherwise it
        /// stays 0.
        /// </summary>
        decimal OriginAgio = 0.00M;
        public EditPriceOrAgio()
        {
            InitializeComponent();
        }
        public EditPriceOrAgio(string text, decimal agio) : this()
        {
            TradeAgio.SetStyle(text.Contains("价") ? PellelorTextDisplay.ReceivePrice : PellelorTextDisplay.Agio);
            labelControl1.Text = text.Contains("价") ? "退货单价(&P):" : "折扣(&A):";
            Text = text;
            // The initial value is shown with three decimals, e.g. 0.85 becomes "0.850".
            TradeAgio.Text = agio.ToString("0.000");
        }
        public EditPriceOrAgio(string text, decimal agio, decimal tradeAgio) : this(text, agio)
        {
            OriginAgio = tradeAgio;
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            TradeAgio.Focus();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the same validation as clicking OK.
                butOk.PerformClick();
            }
        }
        private void butOk_Click(object sender, EventArgs e)
        {
            var showControls = new List<Control>();
            showControls.Add(TradeAgio);
            if (!InvalidInput(showControls)) return;
            if (TradeAgio.Text.getValue<decimal>() == 0)
            {
                if (!ShowQuestionMessage($"当前{(labelControl1.Text.Contains("折扣") ? "折扣" : "单价")}为0，是否继续保存?"))
                {
                    // Resetting DialogResult to None keeps the dialog open after a declined
                    // confirmation.
                    DialogResult = DialogResult.None;
                    TradeAgio.Focus();
                    return;
                }
            }
            // Example: OriginAgio 0.90 and a new value of 0.80 give 0.10. With
            // MaxPreferentialPercent 5 the threshold is 0.05, so the change is refused. A boss's
            // threshold is 1.00.
            var AgioBetween = OriginAgio - TradeAgio.Text.getValue<decimal>();
            if (AgioBetween > (Limit.Com.User.IsBoss ? 100 : Limit.Com.Limit.TradeOrder.MaxPreferentialPercent) * 0.01M)
            {
                ShowMessage($"调整折扣后所产生的优惠金额不能大于最大优惠百分比!", System.Windows.Forms.MessageBoxIcon.Asterisk);
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            if (Text.Contains("批发折扣"))
            {
                if (!ShowQuestionMessage("同规格的该商品批发折扣都将为该折扣，是否继续?"))
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
            }
            Value = TradeAgio.Text.getValue<decimal>();
        }
    }
}
