/*
 * Sends payment-order requests to the server: create or update, query source orders for a dealer,
 * list drafts, open a draft, and delete. Every call carries Com.Token and showSplash, and
 * responses are returned as PellelorHttpHelper produced them. PaymentIncrease and PaymentRecrease
 * follow the same pattern with their own URLs.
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
    /// 回款单
    /// </summary>
    public class Payment
    {
        /// <summary>
        /// 新建或更新回款单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdatePayment order, bool showSplash = true)
        {
            string url = Utils.PostUrl.Payment_CreateUpdateOrder();
            // Create and update share one endpoint; the payment object is the whole body.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, order, showSplash);
        }

        /// <summary>
        /// 查询来源单据
        /// </summary>
        /// <param name="dealerId"></param>
        /// <param name="organType"></param>
        /// <returns></returns>
        public PellelorResponse QuerySourceOrderInfo(int dealerId, PellelorOrganType organType, bool showSplash = true)
        {
            // Both dealerId and organType go into the query, and getUrlEnCode decides whether the
            // enum is written as a name or a number.
            string url = Utils.GetUrl.Payment_QuerySourceOrder() + new { dealerId, organType }.getUrlEnCode();
            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }

        /// <summary>
        /// 查询草稿列表
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            string url = Utils.GetUrl.Payment_QueryDraftList();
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
            string url = Utils.GetUrl.Payment_OpenDraftOrder() + new { orderId }.getUrlEnCode();
            // orderId is appended to the query under that name.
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
            string url = Utils.PostUrl.Payment_DeleteOrder();
            // The DeleteOrder object is posted as the body; nothing is stored or removed locally.
            return PellelorHttpHelper.HttpsPost(url, Com.Token, order, showSplash);
        }
    }
}
