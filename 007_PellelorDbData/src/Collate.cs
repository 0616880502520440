/*
 * Two POST calls for reconciliation: one fetches unreconciled orders matching a QueryCollate
 * filter, the other updates their checked state through UpdateCollateChecked. Both send their
 * model as JSON with the current Limit.Com.Token.
 */
using Pellelor.Web;
using Pellelor.Enums;
using Pellelor.Helper;
using Pellelor.Db.Model.Input;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// Has no fields; each method is one request built from its argument and the token.
    /// </summary>
    public class Collate
    {
        /// <summary>
        /// 获取未对账单列表
        /// </summary>
        /// <param name="collate"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryOrders(QueryCollate collate, bool showSplash = true)
        {
            // Although it only reads, this query posts its filter as a JSON body instead of
            // building query text.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Collate_QueryOrders(), Limit.Com.Token, collate, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 更新未对账单的对账状态
        /// </summary>
        /// <param name="check"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse UpdateChecked(UpdateCollateChecked check, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.Collate_UpdateChecked(), Limit.Com.Token, check, showSplash, ContentType.Json);
        }
    }
}
