/*
 * Manages gathering orders on the server through PellelorHttpHelper. Save (create or update) and
 * delete are POSTs with a body. The source-order lookup, the draft list and the single draft are
 * GETs. Every call passes Com.Token and showSplash and returns the response unchanged, and the
 * class keeps no state.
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
   public class Gathering
    {
        /// <summary>
        /// 创建或更新收款单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdateGathering order, bool showSplash = true)
        {
            // Create and update share this POST, and the CreateUpdateGathering body is sent
            // unchanged.
            return PellelorHttpHelper.HttpsPost(PostUrl.Gathering_CreateUpdateOrder(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 查询收款的源单
        /// </summary>
        /// <param name="dealerId"></param>
        /// <param name="organType"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QuerySourceOrderInfo(int dealerId, PellelorOrganType organType, bool showSplash = true)
        {
            // The only method in this file with two URL values: dealerId and the PellelorOrganType
            // enum go into one anonymous object. How the enum is written into the URL is left to
            // getUrlEnCode.
            return PellelorHttpHelper.HttpsGet(GetUrl.Gathering_QuerySourceOrder() + new { dealerId = dealerId, organType = organType }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 查询收款单草稿单
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // Takes no parameters; the draft list comes from a fixed URL.
            return PellelorHttpHelper.HttpsGet(GetUrl.Gathering_QueryDraftList(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开收款单草稿单
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // The draft is picked by the orderId appended to the base URL through getUrlEnCode.
            return PellelorHttpHelper.HttpsGet(GetUrl.Gathering_OpenDraftOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 删除收款单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // Deletion is a POST carrying a DeleteOrder body, sent to the Gathering-specific
            // endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.Gathering_DeleteOrder(), Com.Token, order, showSplash);
        }

    }
}
