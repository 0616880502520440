/*
 * Turns the shared financial query page into the receipt order query, filtering by customers
 * (DownDealer). FinancialManger.QueryGatheringOrder receives the condition, and its reply text is
 * read as GatheringInfo rows. When an order is opened, it is fetched by Id. On success it is shown
 * in a GatheringPage via PellelorOpenOrderHelper; on failure only the response message appears.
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
    /// 收款单查询
    /// </summary>
    public class GatheringOrderQueryPage : FinancialQueryPage
    {
        public GatheringOrderQueryPage()
        {
            Text = "收款单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.GatheringOrderQuery;

        protected override string Title => "收款单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.GatheringQuery;

        /// <summary>
        /// Customers are the counterpart type here, as for the other receivable pages.
        /// </summary>
        protected override PellelorOrganType OrganType => PellelorOrganType.DownDealer;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new FinancialManger().QueryGatheringOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<GatheringInfo>>();
        }

        protected override long RowId(object row)
        {
            // A null row or a row of another type yields 0.
            return (row as GatheringInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开GatheringPage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            var response = new FinancialManger().OpenGatheringOrder(orderId, true);
            // When the fetch fails, its message is shown against this page and the method stops
            // without opening anything.
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // GatheringPage is the receipt editing page in this folder, so the original order
            // opens in the same form used to create it.
            new PellelorOpenOrderHelper<GatheringPage>().OpenOrder("收款单（原始单据）", response.Value, tabControl, x => { });
        }
    }
}
