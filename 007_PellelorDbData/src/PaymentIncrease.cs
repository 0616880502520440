/*
 * Sends requests for this order type to the server: create or update, list drafts, open a draft by
 * id, and delete. Each method builds its URL from Utils and calls PellelorHttpHelper with
 * Com.Token and showSplash, and the response is returned as is. No local storage is involved.
 */
using Pellelor.Db.Local;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.Input;
using Pellelor.Extensions;
using Pellelor.Web;
using Pellelor.Helper;
using Pellelor.Enums;
using Pellelor.Limit;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 加单
    /// </summary>
    public class PaymentIncrease
    {
        /// <summary>
        /// 新建或更新加单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdatePaymentIncrease order, bool showSplash = true)
        {
            string url = Utils.PostUrl.PaymentIncrease_CreateUpdateOrder();
            // Create and update share one endpoint; the whole order object is the body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, order, showSplash);
        }

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            string url = Utils.GetUrl.PaymentIncrease_QueryDraftList();
            // Takes no filter beyond the token.
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 打开草稿单据
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            string url = Utils.GetUrl.PaymentIncrease_OpenDraftOrder() + new { orderId }.getUrlEnCode();
            // orderId is appended to the query through getUrlEnCode.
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
            string url = Utils.PostUrl.PaymentIncrease_DeleteOrder();
            // Deletion is a server call only, with DeleteOrder as the body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, order, showSplash);
        }
    }
}
