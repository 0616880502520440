/*
 * Creates, updates, lists, opens and voids purchase return drafts by forwarding each request, with
 * the current Com.Token, to PellelorHttpHelper. Lists and single drafts are read with GET calls;
 * changes are sent as POST bodies.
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
    /// 采购退货订单
    /// </summary>
    public class PurchaseReturnOrder
    {
        /// <summary>
        /// 查询采购退货草稿单
        /// </summary>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // Takes no filter; the request carries only the token, so which drafts come back is
            // decided by the server.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseReturnOrder_QueryDraftList(), Com.Token, showSplash);
        }

        /// <summary>
        /// 创建/更新采购退货订单
        /// </summary>
        public PellelorResponse CreateUpdateOrder(CreateUpdatePurchaseReturnOrder order, bool showSplash = true)
        {
            // One endpoint serves both creation and update, so the CreateUpdatePurchaseReturnOrder
            // payload decides which one happens.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseReturnOrder_CreateUpdateOrder(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 打开采购退货草稿订单
        /// </summary>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseReturnOrder_OpenDraftOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 作废订单
        /// </summary>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // Voiding posts a DeleteOrder model, the same type
            // PurchaseReturnSettlementOrder.CancelOrder uses for its own endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseReturnOrder_DeleteOrder(), Com.Token, order, showSplash);
        }
    }
}
