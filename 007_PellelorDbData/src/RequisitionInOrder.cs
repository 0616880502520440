/*
 * Handles transfer-in: it lists and opens outgoing transfer orders, creates the receiving order,
 * and ends either a transfer-out order or a delivery order. Each method passes its id or model,
 * with the current Com.Token, to PellelorHttpHelper and returns its PellelorResponse.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    public class RequisitionInOrder
    {
        /// <summary>
        /// 查询所有调出订单
        /// </summary>
        public PellelorResponse QuerySourceOrder(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.RequisitionInOrder_QuerySourceOrder(),Com.Token, showSplash);
        }

        /// <summary>
        /// 打开确认调入的订单
        /// </summary>
        public PellelorResponse OpenSourceOrder(long orderId, PellelorOrderType orderType, bool showSplash = true)
        {
            // Both orderId and the PellelorOrderType value go into the anonymous object, so the
            // server receives which kind of source order the id refers to.
            return PellelorHttpHelper.HttpsGet(GetUrl.RequisitionInOrder_OpenSourceOrder() + new { orderId, orderType }.getUrlEnCode(),Com.Token, showSplash);
        }

        /// <summary>
        /// 创建调入单
        /// </summary>
        public PellelorResponse CreateOrder(CreateRequisitionInOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.RequisitionInOrder_CreateOrder(),Com.Token, order, showSplash);
        }

        /// <summary>
        /// 调入单结束调拨订单
        /// </summary>
        public PellelorResponse EndRequisitionOutOrder(RebutOrder order, bool showSplash = true)
        {
            // Both ending calls post the same RebutOrder model and differ only in PostUrl
            // accessor, so the caller must choose the method that matches the source order's kind.
            return PellelorHttpHelper.HttpsPost(PostUrl.RequisitionInOrder_EndRequisitionOutOrder(),Com.Token, order, showSplash);
        }

        /// <summary>
        /// 发货单结束调拨订单
        /// </summary>
        public PellelorResponse EndDeliveryOrderOrder(RebutOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.RequisitionInOrder_EndDeliveryOrderOrder(),Com.Token, order, showSplash);
        }
    }
}
