/*
 * Configures the shared financial query page for other-income orders, using the other-intercourse
 * counterpart type that the expense query also uses. FinancialManger.QueryIncomeOrder receives the
 * condition, and its reply text becomes IncomeOrderInfo rows. Opening an order fetches it by Id. A
 * successful fetch opens an IncomeOrderPage through PellelorOpenOrderHelper; a failed one shows a
 * message instead.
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
    /// 其它收入查询
    /// </summary>
    public class IncomeOrderQueryPage : FinancialQueryPage
    {
        public IncomeOrderQueryPage()
        {
            Text = "其它收入查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.IncomeOrderQuery;

        protected override string Title => "其它收入查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.IncomeOrderQuery;

        /// <summary>
        /// Same counterpart type as the expense query, not the customer or supplier side.
        /// </summary>
        protected override PellelorOrganType OrganType => PellelorOrganType.OtherIntercourse;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new FinancialManger().QueryIncomeOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<IncomeOrderInfo>>();
        }

        protected override long RowId(object row)
        {
            // Returns 0 when the row is null or not an IncomeOrderInfo.
            return (row as IncomeOrderInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开IncomeOrderPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            var response = new FinancialManger().OpenIncomeOrder(orderId, true);
            // A failed fetch shows its message against this page and leaves without opening a tab.
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // Only a successful response reaches here; its Value is the order passed to the helper
            // together with the tab control.
            new PellelorOpenOrderHelper<IncomeOrderPage>().OpenOrder("其它收入单（原始单据）", response.Value, tabControl, x => { });
        }
    }
}
