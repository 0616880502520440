/*
 * Manages gathering recrease orders on the server: save, list drafts, open one draft and delete.
 * The request shapes match GatheringIncrease, but the endpoints are the GatheringRecrease ones.
 * Each call uses Limit.Com.Token and showSplash and returns the helper's response unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using GatheringM = Pellelor.Db.Model;
namespace Pellelor.Db.Data
{
    /// <summary>
    /// 收款减项
    /// </summary>
    public class GatheringRecrease
    {
        /// <summary>
        /// 创建或更新收款单增减项
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdateGatheringRecrease order, bool showSplash = true)
        {
            // CreateUpdateGatheringRecrease is posted as the body to the GatheringRecrease
            // endpoint, which covers both create and update.
            return PellelorHttpHelper.HttpsPost(PostUrl.GatheringRecrease_CreateUpdateOrder(), Limit.Com.Token, order, showSplash);
        }

        /// <summary>
        /// 查询草稿箱收款单增减项
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // Returns the recrease draft list from a fixed URL with no parameters.
            return PellelorHttpHelper.HttpsGet(GetUrl.GatheringRecrease_QueryDraftList(), Limit.Com.Token, showSplash);
        }


        /// <summary>
        /// 打开收款单增减项的草稿单
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // The orderId is appended to the URL through getUrlEnCode; no body is sent.
            return PellelorHttpHelper.HttpsGet(GetUrl.GatheringRecrease_OpenDraftOrder() + new { orderId = orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 删除收款单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // Posts DeleteOrder to GatheringRecrease_DeleteOrder, so only recrease orders are
            // affected, not plain gathering orders.
            return PellelorHttpHelper.HttpsPost(PostUrl.GatheringRecrease_DeleteOrder(), Limit.Com.Token, order, showSplash);
        }
    }
}
