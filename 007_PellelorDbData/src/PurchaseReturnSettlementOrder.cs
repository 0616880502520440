/*
 * Works with purchase return settlement drafts: it lists and opens them, posts the stock-out and
 * cancels orders. Every call passes the current Com.Token to PellelorHttpHelper and returns the
 * response untouched.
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
    /// 采购退货结算单
    /// </summary>
    public class PurchaseReturnSettlementOrder
    {
        /// <summary>
        /// 查询采购退货结算订单草稿单
        /// </summary>
        public PellelorResponse QueryDraftOrderList(bool showSplash = true)
        {
            // The method is named QueryDraftOrderList while its accessor is
            // PurchaseReturnSettlementOrder_QueryDraftList; the two names can be changed
            // independently.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseReturnSettlementOrder_QueryDraftList(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开采购退货结算订单草稿单
        /// </summary>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseReturnSettlementOrder_OpenDraftOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 出库
        /// </summary>
        public PellelorResponse OrderOutStock(UpdatePurchaseReturnSettlementOrder order, bool showSplash = true)
        {
            // Stock-out is sent as an UpdatePurchaseReturnSettlementOrder body, so the order's
            // changes and the stock-out go out in one request.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseReturnSettlementOrder_OrderOutStock(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 作废订单
        /// </summary>
        public PellelorResponse CancelOrder(DeleteOrder order, bool showSplash = true)
        {
            // Cancelling posts the DeleteOrder model shared with PurchaseReturnOrder.DeleteOrder.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseReturnSettlementOrder_CancelOrder(), Com.Token, order, showSplash);
        }
    }
}
