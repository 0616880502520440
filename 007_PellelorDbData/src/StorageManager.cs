/*
 * Sends a single stock-movement statistics query by posting an OrderCondition with Com.Token.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Db.Utils;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 出入库统计
    /// </summary>
    public class StorageManager
    {
        /// <summary>
        /// 出入库统计
        /// </summary>
        public PellelorResponse Statics(OrderCondition condition, bool showSplash = true)
        {
            // This call takes the same OrderCondition type that SaleManager uses, sent to
            // StorageManager_Statics.
            return PellelorHttpHelper.HttpsPost(PostUrl.StorageManager_Statics(), Com.Token, condition, showSplash: showSplash);
        }
    }
}
