/*
 * Sends the requisition out-order requests: listing orders, opening one by id, creating an order,
 * and two status changes. Each call takes its endpoint from GetUrl or PostUrl, attaches Com.Token
 * and returns the helper's PellelorResponse without looking at it. The class has no state, so any
 * call order is accepted here, and any sequencing rules belong to the server.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Db.Utils;
using Pellelor.Extensions;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 退项出库单
    /// </summary>
    public class RequisitionOutOrder
    {
        /// <summary>
        /// 查询退项入库单列表
        /// </summary>
        public PellelorResponse QueryRequisitionOrderList(bool showSplash = true)
        {
            // This call takes no filter, so the list it returns depends only on the server and on
            // the current Com.Token.
            return PellelorHttpHelper.HttpsGet(GetUrl.RequisitionOutOrder_QueryRequisitionOrderList(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 打开退项入库单
        /// </summary>
        public PellelorResponse OpenRequisitionOrder(long orderId, bool showSplash = true)
        {
            // The single member orderId is appended through getUrlEnCode, and its name is taken
            // from the parameter.
            return PellelorHttpHelper.HttpsGet(GetUrl.RequisitionOutOrder_OpenRequisitionOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 创建退项出库单
        /// </summary>
        /// <param name="order">订单实体</param>
        public PellelorResponse CreateOrder(CreateRequisitionOutOrder order, bool showSplash = true)
        {
            // The CreateRequisitionOutOrder model is posted whole, with no checks on this side.
            return PellelorHttpHelper.HttpsPost(PostUrl.RequisitionOutOrder_CreateOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 退回退项出库单
        /// </summary>
        /// <param name="order">订单实体</param>
        public PellelorResponse RebutRequisitionOrder(RebutOrder order, bool showSplash = true)
        {
            // This call takes the same RebutOrder model as EndRequisitionOrder, so the two are
            // told apart only by their PostUrl entry.
            return PellelorHttpHelper.HttpsPost(PostUrl.RequisitionOutOrder_RebutRequisitionOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 出库退项出库单
        /// </summary>
        /// <param name="order">订单实体</param>
        public PellelorResponse EndRequisitionOrder(RebutOrder order, bool showSplash = true)
        {
            // A RebutOrder body is reused here, so a caller can build one object and send it to
            // either endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.RequisitionOutOrder_EndRequisitionOrder(), Com.Token, order, showSplash: showSplash);
        }
    }
}
