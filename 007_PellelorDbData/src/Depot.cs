/*
 * Wraps two stock lookups against the server. Query POSTs a PageCondition, and QueryDepotQty GETs
 * one product's per-warehouse quantities. Both pass the current Com.Token and return the helper's
 * response unchanged.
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
    public class Depot
    {
        /// <summary>
        /// 库存查询
        /// </summary>
        /// <param name="condition">查询的条件实体。</param>
        /// <returns></returns>
        public PellelorResponse Query(PageCondition condition, bool showSplash = true)
        {
            // The PageCondition goes to the helper as given; this class adds no paging or
            // filtering of its own.
            return PellelorHttpHelper.HttpsPost(PostUrl.Depot_Query(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 查询商品的仓库库存信息
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryDepotQty(long productId, bool showSplash = true)
        {
            // The product id reaches the URL only through getUrlEnCode on an anonymous object
            // whose property is spelled ProductId, and that text is appended directly to the base
            // URL.
            var url = GetUrl.Depot_QueryDepotQty() + new { ProductId = productId }.getUrlEnCode();

            return PellelorHttpHelper.HttpsGet(url, Com.Token, showSplash);
        }
    }
}
