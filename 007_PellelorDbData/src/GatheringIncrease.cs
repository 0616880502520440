/*
 * Manages gathering increase orders on the server: save, list drafts, open one draft and delete.
 * The request shapes match Gathering, but the endpoints are the GatheringIncrease ones. Each call
 * uses Limit.Com.Token and showSplash and returns the helper's response unchanged.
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
    /// 收款增减项
    /// </summary>
    public class GatheringIncrease
    {
        /// <summary>
        /// 创建或更新收款单增减项
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdateGatheringIncrease order, bool showSplash = true)
        {
            // CreateUpdateGatheringIncrease is posted as the body, and one endpoint covers both
            // create and update.
            return PellelorHttpHelper.HttpsPost(PostUrl.GatheringIncrease_CreateUpdateOrder(), Limit.Com.Token, order, showSplash);
        }


        /// <summary>
        /// 查询草稿箱收款单增减项
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // Returns the draft list from a fixed URL with no parameters.
            return PellelorHttpHelper.HttpsGet(GetUrl.GatheringIncrease_QueryDraftList(), Limit.Com.Token, showSplash);
        }


        /// <summary>
        /// 打开收款单增减项的草稿单
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // The orderId reaches the server only through the getUrlEnCode output appended to the
            // URL.
            return PellelorHttpHelper.HttpsGet(GetUrl.GatheringIncrease_OpenDraftOrder() + new { orderId = orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }


        /// <summary>
        /// 删除收款单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // Posts DeleteOrder to GatheringIncrease_DeleteOrder, the endpoint for this order
            // kind. Plain gathering orders are deleted through Gathering.DeleteOrder instead.
            return PellelorHttpHelper.HttpsPost(PostUrl.GatheringIncrease_DeleteOrder(), Limit.Com.Token, order, showSplash);
        }
    }
}
