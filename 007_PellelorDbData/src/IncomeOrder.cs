/*
 * Manages income orders on the server: save (create or update), list drafts, open one draft and
 * delete. Save and delete POST a body. The draft list and the single draft use GET, the latter
 * with an encoded orderId appended. Every call passes Com.Token and showSplash and returns the
 * helper's response unchanged.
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
    /// 收入单
    /// </summary>
    public class IncomeOrder
    {
        /// <summary>
        /// 创建或更新收入单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdateIncomeOrder order, bool showSplash = true)
        {
            // A single POST serves both create and update, and the CreateUpdateIncomeOrder body is
            // sent as given.
            return PellelorHttpHelper.HttpsPost(PostUrl.IncomeOrder_CreateUpdateOrder(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 查询收入单草稿箱列表
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // Takes no parameters; the draft list comes from a fixed URL.
            return PellelorHttpHelper.HttpsGet(GetUrl.IncomeOrder_QueryDraftList(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开收入单草稿箱单据
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // The draft is chosen by the orderId that getUrlEnCode appends to the base URL.
            return PellelorHttpHelper.HttpsGet(GetUrl.IncomeOrder_OpenDraftOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

      
        /// <summary>
        /// 删除收入单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // Deletion POSTs a DeleteOrder body to the income-order endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.IncomeOrder_DeleteOrder(), Com.Token, order, showSplash);
        }
    }
}
