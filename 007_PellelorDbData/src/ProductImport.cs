/*
 * Sends product stock-in requests to the server: the final import order, plus creating, listing,
 * opening and deleting temporary import orders. Each method picks its endpoint from PostUrl or
 * GetUrl, adds the token that Com.Token holds at call time, passes showSplash through unchanged
 * and returns the helper's PellelorResponse as is. The class holds no state of its own, and
 * exceptions from the helper are not caught here.
 */
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using Pellelor.Limit;

namespace Pellelor.Db.Data
{
    public class ProductImport
    {
        /// <summary>
        /// 创建商品入库订单
        /// </summary>
        public PellelorResponse ImportProduct(CreateImportProduct order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.ProductImport_ImportProduct(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 创建商品入库临时订单
        /// </summary>
        public PellelorResponse CreateProductImportTempOrder(CreateProductImportTempOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.ProductImport_CreateProductImportTempOrder(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 查询商品入库临时订单
        /// </summary>
        public PellelorResponse QueryProductImportTempOrder(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.ProductImport_QueryProductImportTempOrder(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开商品入库临时订单
        /// </summary>
        public PellelorResponse OpenProductImportTempOrderList(long orderId, bool showSplash = true)
        {
            // The anonymous object takes its member name, orderId, from the parameter, so renaming
            // the parameter changes what getUrlEnCode appends to the base URL.
            return PellelorHttpHelper.HttpsGet(GetUrl.ProductImport_OpenProductImportTempOrderList() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 删除商品入库临时订单
        /// </summary>
        public PellelorResponse DeleteProductImportTempOrder(OrderId<long> orderId, bool showSplash = true)
        {
            // Deleting sends the id in the POST body wrapped in OrderId<long>, whereas opening
            // sends the bare id in the query string.
            return PellelorHttpHelper.HttpsPost(PostUrl.ProductImport_DeleteProductImportTempOrder(), Com.Token, orderId, showSplash);
        }
    }
}
