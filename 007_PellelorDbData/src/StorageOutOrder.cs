/*
 * Sends out-order requests as two POSTs, one for a filtered list and one for creating an order.
 * Both attach Com.Token and return the helper's response.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Db.Utils;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 出库单
    /// </summary>
    public class StorageOutOrder
    {
        /// <summary>
        /// 查询出入库列表
        /// </summary>
        /// <param name="info">查询条件</param>
        public PellelorResponse QueryStorageList(CustomerPutInfo info, bool showSplash = true)
        {
            // This query is a POST, so the CustomerPutInfo filter travels in the body rather than
            // in the URL.
            return PellelorHttpHelper.HttpsPost(PostUrl.StorageOutOrder_QueryStorageList(), Com.Token, info, showSplash: showSplash);
        }
        /// <summary>
        /// 创建出库单
        /// </summary>
        /// <param name="order">创建对象</param>
        public PellelorResponse CreateOutOrder(CreateStorageOutOrder order, bool showSplash = true)
        {
            // The CreateStorageOutOrder model is posted as the body, with no checks here.
            return PellelorHttpHelper.HttpsPost(PostUrl.StorageOutOrder_CreateOutOrder(), Com.Token, order, showSplash: showSplash);
        }
    }
}
