/*
 * Posts replenishment requests, creating orders from a CreateReplenish model or running a fast
 * query, each with the current Com.Token.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;

namespace Pellelor.Db.Data
{
    public class Replenish
    {
        /// <summary>
        /// 智能补货
        /// </summary>
        public PellelorResponse CreateOrders(CreateReplenish order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.Replenish_CreateOrders(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 快速补货
        /// </summary>
        public PellelorResponse FastQuery(ReplenishFastQuery query, bool showSplash = true)
        {
            // The fast query is sent as a POST body even though its name suggests a read.
            return PellelorHttpHelper.HttpsPost(PostUrl.Replenish_FastQuery(), Com.Token, query, showSplash);
        }
    }
}
