/*
 * Supports creating purchase orders. It reads system and size parameters, creates or updates
 * products and their specs and models, searches the product library, lists and opens drafts,
 * creates, updates and deletes purchase orders, and uploads images. GET calls append an anonymous
 * object's getUrlEnCode() output to a GetUrl base; POST calls send the model as the body. Every
 * call reads Com.Token at call time and returns PellelorHelper's PellelorResponse unchanged.
 */
using Pellelor.Db.Model.Db;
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
    /// 采购开单
    /// </summary>
    public class PurchaseSellOrder
    {
        /// <summary>
        /// 查询系统参数
        /// </summary>
        public PellelorResponse QueryProductSystemParameter(int IndustryId, bool showSplash = true)
        {
            // The anonymous member takes its name from the IndustryId parameter, capitalisation
            // included, so renaming the parameter changes what getUrlEnCode receives.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseSellOrder_QueryProductSystemParameter() + new { IndustryId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 查询商品尺寸参数
        /// </summary>
        public PellelorResponse QueryProductParameter(long ProductId, bool showSplash = true)
        {
            // ProductId here is also the parameter name, unlike in
            // ProductManager.QueryProductByProductId, where the member name is written out
            // explicitly.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseSellOrder_QueryProductParameter() + new { ProductId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 创建商品
        /// </summary>
        public PellelorResponse CreateProduct(CreateProduct product, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseSellOrder_CreateProduct(), Com.Token, product, showSplash);
        }

        /// <summary>
        /// 更新商品
        /// </summary>
        public PellelorResponse UpdateProduct(UpdateProduct product, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseSellOrder_UpdateProduct(), Com.Token, product, showSplash);
        }

        /// <summary>
        /// 创建/更新商品
        /// </summary>
        public PellelorResponse CreateUpdateProduct(CreateUpdateProduct product, bool showSplash = true)
        {
            // Apart from the separate create and update endpoints above, this combined endpoint
            // decides between the two from the CreateUpdateProduct payload.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseSellOrder_CreateUpdateProduct(), Com.Token, product, showSplash);
        }

        /// <summary>
        /// 更新商品尺寸
        /// </summary>
        public PellelorResponse UpdateSpecs(UpdateInfo<long, string> updateinfo, bool showSplash = true)
        {
            // Specs and model updates share the UpdateInfo<long, string> payload shape, a long key
            // and a string value, and differ only in endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseSellOrder_UpdateSpecs(), Com.Token, updateinfo, showSplash);
        }

        /// <summary>
        /// 更新商品型号
        /// </summary>
        public PellelorResponse UpdateModel(UpdateInfo<long, string> updateinfo, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseSellOrder_UpdateModel(), Com.Token, updateinfo, showSplash);
        }

        /// <summary>
        /// 查询订单草稿单
        /// </summary>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseSellOrder_QueryOrderDraftList(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开草稿单
        /// </summary>
        /// <param name="orderId">订单id</param>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseSellOrder_OpenDraftOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 商品库查询商品记录,IsOnline是否为线上商品，UpdealerId为上游经销商Id，No为商品编号
        /// </summary>
        public PellelorResponse QueryProduct(bool IsOnline, int UpdealerId, string No, bool showSplash = true)
        {
            // Both QueryProduct overloads hit the same URL with different query members. A call
            // with bool, int, string arguments selects this one; a call with string, string, int
            // selects the next.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseSellOrder_QueryProduct() + new { IsOnline, UpdealerId, No }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 商品库查询商品记录
        /// </summary>
        public PellelorResponse QueryProduct(string No, string Band, int IndustryId, bool showSplash = true)
        {
            // This variant sends No, Band and IndustryId, so the server receives a different set
            // of members than from the IsOnline and UpdealerId variant.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseSellOrder_QueryProduct() + new { No, Band, IndustryId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 创建采购开单
        /// </summary>
        public PellelorResponse CreatePurchaseSellOrder(CreatePurchaseSellOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseSellOrder_CreateOrder(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 更新采购开单
        /// </summary>
        public PellelorResponse UpdatePurchaseSellOrder(UpdatePurchaseSellOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseSellOrder_UpdateOrder(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 删除采购单
        /// </summary>
        public PellelorResponse Delete(Model.Db.PurchaseSellOrder order, bool showSplash = true)
        {
            // The parameter type is written as Model.Db.PurchaseSellOrder because, inside this
            // class, the plain name PurchaseSellOrder would refer to the enclosing class itself.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseSellOrder_Delete(), Com.Token, order, showSplash);
        }

        /// <summary>
        /// 上传多张图片
        /// </summary>
        public PellelorResponse UpLoadProductImages(string[] files, bool showSplash = true)
        {
            // This uses the System_UploadMultiImages accessor, not the System_UploadProductImages
            // one used by ProductManager.UploadImages.
            return PellelorHttpHelper.HttpsUploadImages(PostUrl.System_UploadMultiImages(), files, Com.Token, showSplash);
        }
    }
}
