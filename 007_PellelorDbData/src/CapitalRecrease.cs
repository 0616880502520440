/*
 * Client calls for capital-decrease orders, built the same way as the capital-increase calls: save
 * an order, list drafts, open a draft by id, delete an order. Writes post JSON models and reads
 * are GETs with arguments appended by getUrlEnCode. Each call uses the current Limit.Com.Token and
 * the caller's showSplash flag, and returns PellelorHttpHelper's PellelorResponse unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 资金调减
    /// </summary>
    public class CapitalRecrease
    {
        /// <summary>
        /// 创建/修改资金调减单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdateCapitalRecrease order, bool showSplash = true)
        {
            // Creating and modifying share this call. The CreateUpdateCapitalRecrease model goes
            // as the JSON body, with no change made here.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CapitalRecrease_CreateUpdateOrder(), Limit.Com.Token, order, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 读取草稿资金调减单列表
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // No arguments besides the token are sent, so this draft list has no filter on the
            // client side.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CapitalRecrease_QueryDraftList(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 打开草稿资金调减单
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // orderId is a long. It is placed in an anonymous object whose property takes the
            // parameter's name, and getUrlEnCode turns that object into query text.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.CapitalRecrease_OpenDraftOrder() + new { orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // Uses the same DeleteOrder input type as the capital-increase delete, but sends it to
            // the CapitalRecrease delete URL.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.CapitalRecrease_DeleteOrder(), Limit.Com.Token, order, showSplash, ContentType.Json);
        }
    }
}
