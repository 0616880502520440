/*
 * Sends the score-exchange requests: reading a customer's score record and creating an exchange
 * order. Both calls attach Com.Token and return the helper's PellelorResponse without processing
 * it.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Db.Utils;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 积分兑换单
    /// </summary>
    public class ScoreRecreaseOrder
    {
        /// <summary>
        ///  查询顾客积分记录
        /// </summary>
        public PellelorResponse QueryScoreRecord(string customerId, bool showSplash = true)
        {
            // customerId is a string here, unlike the numeric ids elsewhere in this layer. It is
            // passed through getUrlEnCode as it is, with no empty or null check.
            return PellelorHttpHelper.HttpsGet(GetUrl.ScoreRecreaseOrder_QueryScoreRecord() + new { customerId }.getUrlEnCode(),
                 Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 创建积分兑换单
        /// </summary>
        public PellelorResponse Create(CreateScoreRecreaseOrder scoreOrder, bool showSplash = true)
        {
            // The method name Create maps to the PostUrl entry ScoreRecreaseOrder_CreateOrder.
            return PellelorHttpHelper.HttpsPost(PostUrl.ScoreRecreaseOrder_CreateOrder(), Com.Token, scoreOrder, showSplash: showSplash);
        }
    }
}
