/*
 * Configures the shared financial query page for payable-decrease orders, with UpDealer as the
 * counterpart type. The condition goes to FinancialManger.QueryPaymentRecreaseOrder, and the reply
 * text becomes PaymentRecreaseInfo rows. Opening an order loads it by the row's Id. A successful
 * load opens a PaymentRecreasePage through PellelorOpenOrderHelper; a failed one shows its message
 * and leaves the tabs unchanged.
 */
using DevExpress.XtraTab;
using Pellelor.Db.Data;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit.Base;
using Pellelor.Web;
using System.Collections;
using System.ComponentModel;

namespace Pellelor.Business.Financial
{
    /// <summary>
    /// 应付款减少单查询
    /// </summary>
    public class PaymentRecreaseOrderQueryPage : FinancialQueryPage
    {
        public PaymentRecreaseOrderQueryPage()
        {
            Text = "应付款减少单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.PaymentRecreaseQuery;

        protected override string Title => "应付款减少单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.PaymentRecreaseQuery;

        /// <summary>
        /// Supplier side, matching the payment and payable-increase queries.
        /// </summary>
        protected override PellelorOrganType OrganType => PellelorOrganType.UpDealer;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new FinancialManger().QueryPaymentRecreaseOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<PaymentRecreaseInfo>>();
        }

        protected override long RowId(object row)
        {
            // Returns 0 when the row is null or not a PaymentRecreaseInfo.
            return (row as PaymentRecreaseInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开PaymentRecreasePage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            var response = new FinancialManger().OpenPaymentRecreaseOrder(orderId, true);
            // On failure the response's message is shown with this page as owner, and the method
            // returns early.
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // Only a successful response reaches here; its Value and the tab control go to the
            // helper with a no-op callback.
            new PellelorOpenOrderHelper<PaymentRecreasePage>().OpenOrder("应付款减少单（原始单据）", response.Value, tabControl, x => { });
        }
    }
}
