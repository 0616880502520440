/*
 * Covers the server calls for the product image library and product lookup: uploading images,
 * listing the directory and images by date, updating or deleting images, opening purchase orders
 * and querying product details. Reads build their query by appending an anonymous object's
 * getUrlEnCode() output to a GetUrl base. Writes and condition searches post a model or array with
 * PellelorHttpHelper.HttpsPost. Every call carries the current Com.Token and returns the helper's
 * PellelorResponse unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using Pellelor.Limit;

namespace Pellelor.Db.Data
{
    public class ProductManager
    {
        /// <summary>
        /// 上传多个图片
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse UploadImages(string[] filePath, bool showSplash = true)
        {
            // Here the file paths come before the token, unlike the Get and Post helpers. The
            // endpoint is the System_UploadProductImages accessor, not the
            // System_UploadMultiImages one used by PurchaseSellOrder.UpLoadProductImages.
            return PellelorHttpHelper.HttpsUploadImages(PostUrl.System_UploadProductImages(), filePath, Com.Token, showSplash);
        }

        /// <summary>
        /// 查询图库目录
        /// </summary>
        public PellelorResponse QueryDirectory(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.ProductManager_QueryDirectory(), Com.Token, showSplash);
        }

        /// <summary>
        /// 查询采购订单列表
        /// </summary>
        public PellelorResponse QueryPurchaseSellOrders(string date, bool showSplash = true)
        {
            // The date string is forwarded as given, with no format check at this level; an empty
            // or null value is left to getUrlEnCode and the server.
            return PellelorHttpHelper.HttpsGet(GetUrl.ProductManager_QueryPurchaseSellOrders() + new { date }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开采购订单
        /// </summary>
        public PellelorResponse OpenPurchaseSellOrder(long orderId, bool showSplash = true)
        {
            // This uses the ProductManager_OpenPurchaseSellOrder accessor, which is separate from
            // the one behind PurchaseManager.OpenPurchaseSellOrder, so changing one does not
            // affect the other.
            return PellelorHttpHelper.HttpsGet(GetUrl.ProductManager_OpenPurchaseSellOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 查询图片列表
        /// </summary>
        public PellelorResponse QueryImages(string date, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.ProductManager_QueryImages() + new { date }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 更新产品图片
        /// </summary>
        public PellelorResponse UpdateImages(UpdateProductImage images, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.ProductManager_UpdateImages(), Com.Token, images, showSplash);
        }

        /// <summary>
        /// 删除图库图片
        /// </summary>
        public PellelorResponse DeleteDirectoryImages(string[] urls, bool showSplash = true)
        {
            // The URL array is itself the POST body, with no wrapper model around it.
            return PellelorHttpHelper.HttpsPost(PostUrl.ProductManager_DeleteDirectoryImages(), Com.Token, urls, showSplash);
        }

        /// <summary>
        /// 查询商品信息
        /// </summary>
        public PellelorResponse QueryProductInformation(DepotCondition condition, bool showSplash = true)
        {
            // A DepotCondition search goes out as a POST body rather than as query text, even
            // though it only reads data.
            return PellelorHttpHelper.HttpsPost(PostUrl.ProductManager_QueryProductInformation(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 通过ProductId查询商品信息
        /// </summary>
        public PellelorResponse QueryProductByProductId(long productId, bool showSplash = true)
        {
            // The member is named ProductId explicitly, so renaming the productId parameter leaves
            // the member that getUrlEnCode sees unchanged. PurchaseSellOrder instead takes member
            // names straight from its parameters.
            return PellelorHttpHelper.HttpsGet(GetUrl.ProductManager_QueryProductByProductId() + new { ProductId = productId }.getUrlEnCode(), Com.Token, showSplash);
        }
    }
}
