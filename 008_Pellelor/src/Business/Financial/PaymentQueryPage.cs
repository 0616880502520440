/*
 * Turns the shared financial query page into the payment order query, filtering by suppliers
 * (UpDealer). FinancialManger.QueryPaymentOrder receives the condition, and its reply text is read
 * as PaymentInfo rows. Each row's Id is used to load the order. A successful load is shown in the
 * Supplier namespace's PaymentPage through PellelorOpenOrderHelper; a failed one only shows its
 * message.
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
using Pellelor.Business.Supplier;

namespace Pellelor.Business.Financial
{
    /// <summary>
    /// 付款单查询
    /// </summary>
    public class PaymentQueryPage : FinancialQueryPage
    {
        public PaymentQueryPage()
        {
            Text = "付款单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.PaymentQuery;

        protected override string Title => "付款单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.PaymentQuery;

        /// <summary>
        /// The supplier side is used, the same counterpart type as the other payable pages.
        /// </summary>
        protected override PellelorOrganType OrganType => PellelorOrganType.UpDealer;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new FinancialManger().QueryPaymentOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<PaymentInfo>>();
        }

        protected override long RowId(object row)
        {
            // Gives 0 for a null row or one that is not a PaymentInfo.
            return (row as PaymentInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开PaymentPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            var response = new FinancialManger().OpenPaymentOrder(orderId, true);
            // A failed load shows its message against this page, and nothing is opened.
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // PaymentPage, imported from the Supplier namespace, is the same page GatheringPage
            // derives from.
            new PellelorOpenOrderHelper<PaymentPage>().OpenOrder("付款单（原始单据）", response.Value, tabControl, x => { });
        }
    }
}
