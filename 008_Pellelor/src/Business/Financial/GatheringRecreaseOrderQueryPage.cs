/*
 * Specialises the shared financial query page for receivable-decrease orders, with DownDealer as
 * the counterpart type. The condition goes to FinancialManger.QueryGatheringRecreaseOrder, and the
 * reply text is read as GatheringRecreaseInfo rows. Each row's Id selects the order to open. A
 * successful load opens a GatheringRecreasePage through PellelorOpenOrderHelper; a failed one
 * shows its message and opens nothing.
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
    /// 应收款减少单查询
    /// </summary>
    public class GatheringRecreaseOrderQueryPage : FinancialQueryPage
    {
        public GatheringRecreaseOrderQueryPage()
        {
            Text = "应收款减少单查询";
        }

        protected override PellelorFormType FormType => PellelorFormType.GatheringRecreaseOrderQuery;

        protected override string Title => "应收款减少单查询列表";

        protected override PellelorLimitQueryItem LimitItem => Limit.Com.Limit.GatheringRecreaseQuery;

        /// <summary>
        /// The customer side is used, the same as for receipts and receivable increases.
        /// </summary>
        protected override PellelorOrganType OrganType => PellelorOrganType.DownDealer;

        protected override PellelorResponse Query(OrderCondition condition)
        {
            return new FinancialManger().QueryGatheringRecreaseOrder(condition, true);
        }

        protected override IList ReadRows(string value)
        {
            return value.deserializeObject<BindingList<GatheringRecreaseInfo>>();
        }

        protected override long RowId(object row)
        {
            // Gives 0 for a null row or for any row that is not a GatheringRecreaseInfo.
            return (row as GatheringRecreaseInfo)?.Id ?? 0;
        }

        /// <summary>
        /// 打开原单：在查询页所在的标签页中以只读方式打开GatheringRecreasePage。
        /// </summary>
        protected override void OpenOrder(long orderId, XtraTabControl tabControl)
        {
            var response = new FinancialManger().OpenGatheringRecreaseOrder(orderId, true);
            // Failure shows the response's message with this page as owner, then returns.
            if (!response.Succeed)
            {
                response.showMessage(this);
                return;
            }
            // The loaded value and the tab control go to the helper; the empty callback adds no
            // further setup.
            new PellelorOpenOrderHelper<GatheringRecreasePage>().OpenOrder("应收款减少单（原始单据）", response.Value, tabControl, x => { });
        }
    }
}
