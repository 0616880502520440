/*
 * Handles expense orders at the draft stage: saving, listing drafts, opening one draft by id, and
 * deleting. Save and delete POST a body. The draft list and the single draft use GET, the latter
 * with an encoded orderId appended to the URL. Each method passes Limit.Com.Token and showSplash
 * on and returns the helper's response as is.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
   public class ExpenseOrder
    {
        /// <summary>
        /// 创建或更新支出单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash">是否显示加载动画</param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdateExpenseOrder order, bool showSplash = true)
        {

            // Create and update share one POST, and the order object is sent without changes.
            return PellelorHttpHelper.HttpsPost(PostUrl.ExpenseOrder_CreateUpdateOrder(), Limit.Com.Token, order, showSplash);
        }

        /// <summary>
        /// 查询草稿箱支出单
        /// </summary>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // Takes no arguments; the draft list comes from a fixed URL.
            return PellelorHttpHelper.HttpsGet(GetUrl.ExpenseOrder_QueryDraftList(), Limit.Com.Token, showSplash);
        }


        /// <summary>
        /// 打开支出单草稿单
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // The orderId enters the URL only through the getUrlEnCode output appended to the base
            // address.
            return PellelorHttpHelper.HttpsGet(GetUrl.ExpenseOrder_OpenDraftOrder() + new { orderId = orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }


        /// <summary>
        /// 删除支出单
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // Takes a DeleteOrder body, the same input type that Gathering, GatheringIncrease,
            // GatheringRecrease and IncomeOrder use for deletion.
            return PellelorHttpHelper.HttpsPost(PostUrl.ExpenseOrder_DeleteOrder(), Limit.Com.Token, order, showSplash);
        }
    }
}
