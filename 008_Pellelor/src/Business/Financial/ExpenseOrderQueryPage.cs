/*
 * Configures the shared financial query page for expense orders, whose counterpart filter uses the
 * other-intercourse organ type. Query forwards the condition to FinancialManger, and ReadRows
 * deserializes the reply text into ExpenseOrderInfo rows. RowId reads a row's Id. OpenOrder loads
 * that order and, on success, hands it to PellelorOpenOrderHelper for an ExpenseOrderPage.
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
    /// 费用支出查询
    /// </summary>
    public class ExpenseOrderQueryPage : FinancialQueryPage
    {
        public ExpenseOrderQueryPage()
        {
            Text = "费用支出查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.ExpenseOrderQuery;

        protected override string Title => "费用支出查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.ExpenseOrderQuery;

        /// <summary>
        /// Chooses which kind of counterpart the inherited organ filter offers; the receivable
        /// pages use DownDealer and the payable pages UpDealer.
        /// </summary>
        protected override PellelorOrganType OrganType => PellelorOrganType.OtherIntercourse;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new FinancialManger().QueryExpenseOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<ExpenseOrderInfo>>();
        }

        protected override long RowId(object row)
        {
            // Gives 0 for a null row or one that is not an ExpenseOrderInfo.
            return (row as ExpenseOrderInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开ExpenseOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            var response = new FinancialManger().OpenExpenseOrder(orderId, true);
            // On failure the response's message is shown with this page as owner, and no page is
            // opened.
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // Only a successful response reaches this point, so response.Value is the loaded order
            // passed to the helper.
            new PellelorOpenOrderHelper<ExpenseOrderPage>().OpenOrder("费用支出单（原始单据）", response.Value, tabControl, x => { });
        }
    }
}
