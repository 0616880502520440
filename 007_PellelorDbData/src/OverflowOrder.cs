/*
 * Sends overflow-order requests to the server only; none of this touches the local SQLite store,
 * unlike InventoryOrder. Drafts are listed, opened, saved and deleted through the server, and
 * inventory orders are listed and opened from it as well. Each method builds its URL from Utils,
 * adds an id through getUrlEnCode where one is given, and calls PellelorHttpHelper with Com.Token
 * and showSplash.
 */
using Pellelor.Db.Local;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Model.View;
using Pellelor.Enums;
using Pellelor.Form;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Newtonsoft.Json;
using DevExpress.XtraSplashScreen;
using Pellelor.Extensions;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 溢缺订单
    /// </summary>
    public class OverflowOrder
    {
        /// <summary>
        /// 获取草稿数据
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // The draft list comes from the server with no depot filter, unlike
            // InventoryOrder.QueryDraft, which filters local drafts by depot ids.
            string url = Utils.GetUrl.OverflowOrder_QueryDraftList();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 提交溢缺单据
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdateOverflowOrder order, bool showSplash = true)
        {
            string url = Utils.PostUrl.OverflowOrder_CreateUpdateOrder();
            // Create and update share one endpoint, and the order object is posted as is.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, order, showSplash);
        }

        /// <summary>
        /// 打开单据
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // orderId goes into the query string through getUrlEnCode under that name.
            string url = Utils.GetUrl.OverflowOrder_OpenDraftOrder() + new { orderId }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 打开库存单据
        /// </summary>
        /// <param name="inventoryOrderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenInventoryOrder(long inventoryOrderId, bool showSplash = true)
        {
            // The id is encoded under the key inventoryOrderId, taken from the anonymous property
            // name.
            string url = Utils.GetUrl.OverflowOrder_OpenInventoryOrder() + new { inventoryOrderId }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 查询库存单据
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryInventoryOrder(bool showSplash = true)
        {
            string url = Utils.GetUrl.OverflowOrder_QueryInventoryOrder();
            // Takes no filter; the list is whatever the server returns for the current token.
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            string url = Utils.PostUrl.OverflowOrder_DeleteOrder();
            // Only a server request; there is no local row to remove, unlike
            // InventoryOrder.DeleteOrder, which also takes a localOrderId.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, order, showSplash);
        }
    }
}
