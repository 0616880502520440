/*
 * Sends the retail return-order requests: listing, opening by id, saving and cancelling. Each call
 * attaches Com.Token, forwards showSplash and returns the helper's PellelorResponse. The class
 * keeps no state between calls.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Db.Utils;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 零售退货单
    /// </summary>
    public class RetailReturnOrder
    {
        /// <summary>
        /// 查询零售退货单列表
        /// </summary>
        public PellelorResponse QueryOrderList(bool showSplash = true)
        {
            // QueryOrderList is backed by the GetUrl entry named RetailReturnOrder_QueryMadeList.
            return PellelorHttpHelper.HttpsGet(GetUrl.RetailReturnOrder_QueryMadeList(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 打开零售退货单详情
        /// </summary>
        public PellelorResponse OpenOrder(long orderId, bool showSplash = true)
        {
            // The orderId is appended to the RetailReturnOrder_OpenMadeOrder URL through
            // getUrlEnCode.
            return PellelorHttpHelper.HttpsGet(GetUrl.RetailReturnOrder_OpenMadeOrder() +
                new { orderId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 创建或修改零售退货单
        /// </summary>
        public PellelorResponse UpdateOrder(CreateUpdateRetailReturnOrder order, bool showSplash = true)
        {
            // A single endpoint, RetailReturnOrder_UpdateOrder, receives the model. Nothing in
            // this method separates a new order from an existing one.
            return PellelorHttpHelper.HttpsPost(PostUrl.RetailReturnOrder_UpdateOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 取消零售退货单
        /// </summary>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // This call shares the DeleteOrder model with RequisitionOrder.DeleteOrder but posts
            // to its own endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.RetailReturnOrder_DeleteOrder(), Com.Token, order, showSplash: showSplash);
        }
    }
}
