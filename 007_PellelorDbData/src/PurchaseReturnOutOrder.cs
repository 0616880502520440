/*
 * Handles stock-out for purchase returns: it lists and opens pending return orders, creates the
 * outbound order, and rejects or ends a return. Each method forwards its model or id, along with
 * the current Com.Token, to PellelorHttpHelper and returns the PellelorResponse it gets back.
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
    /// <summary>
    /// 采购退货出库订单
    /// </summary>
    public class PurchaseReturnOutOrder
    {
        /// <summary>
        /// 查询采购退货订单
        /// </summary>
        public PellelorResponse QueryPurchaseReturnOrderList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseReturnOutOrder_QueryPurchaseReturnOrderList(), Com.Token, showSplash);
        }

        /// <summary>
        /// 创建采购退货出库订单
        /// </summary>
        public PellelorResponse CreateOrder(CreatePurchaseReturnOutOrder order, bool showSplash = true)
        {
            // The CreatePurchaseReturnOutOrder model is posted as is; no checks happen before
            // sending.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseReturnOutOrder_CreateOrder(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 打开采购退货单
        /// </summary>
        public PellelorResponse OpenPurchaseReturnOrder(long orderId, bool showSplash = true)
        {
            // The orderId goes into the query string through getUrlEnCode on an anonymous object.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseReturnOutOrder_OpenPurchaseReturnOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 忽略采购退货单
        /// </summary>
        public PellelorResponse RebutPurchaseReturnOrder(RebutOrder order, bool showSplash = true)
        {
            // Rejecting and ending a return both post the same RebutOrder model. Only the PostUrl
            // accessor differs, so passing a model to the wrong method cannot be caught at compile
            // time.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseReturnOutOrder_RebutPurchaseReturnOrder(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 结束采购退货订单
        /// </summary>
        public PellelorResponse EndPurchaseReturnOrder(RebutOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseReturnOutOrder_EndPurchaseReturnOrder(), Com.Token, order, showSplash);
        }
    }
}
