/*
 * Client calls for stock delivery orders: look up a product by barcode within a department, save
 * and delete orders, list and open drafts, and list or open stock orders by depot and date. Drafts
 * and stock orders are opened through separate URLs, both by a long orderId. Saves and deletes
 * post JSON models, and the other calls are GETs with arguments appended through getUrlEnCode.
 * Every call sends Limit.Com.Token as read at call time and returns PellelorHttpHelper's
 * PellelorResponse unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Web;
using System;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 出库单
    /// </summary>
    public class DeliveryOrder
    {

        /// <summary>
        /// 根据货品条码和仓库ID读取成本价、零售价、货品ID和名称以及仓库库存及串号等
        /// </summary>
        /// <param name="departmentId"></param>
        /// <param name="code"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryProductByCode(int departmentId, string code, bool showSplash = true)
        {
            // departmentId and code go into the query object under those names. The code string is
            // not trimmed or checked here.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.DeliveryOrder_QueryProductByCode() + new { departmentId, code }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 读取草稿出库单列表
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            // Only the token is sent; no filter is appended.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.DeliveryOrder_QueryDraftList(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 创建/修改
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdateDeliveryOrder order, bool showSplash = true)
        {
            // One call serves both creation and modification; CreateUpdateDeliveryOrder is posted
            // as JSON.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.DeliveryOrder_CreateUpdateOrder(), Limit.Com.Token, order, showSplash, ContentType.Json);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="order"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(DeleteOrder order, bool showSplash = true)
        {
            // Uses the shared DeleteOrder type, posted as JSON to the delivery-order delete URL.
            return PellelorHttpHelper.HttpsPost(Utils.PostUrl.DeliveryOrder_DeleteOrder(), Limit.Com.Token, order, showSplash,ContentType.Json);
        }

        /// <summary>
        /// 打开草稿出库单
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(long orderId, bool showSplash = true)
        {
            // Has the same orderId shape as OpenStockOrder and differs only in the URL helper
            // used.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.DeliveryOrder_OpenDraftOrder() + new { orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 打开出库单
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenStockOrder(long orderId, bool showSplash = true)
        {
            // Sends the long orderId under the property name orderId, to the stock-order URL, not
            // the draft URL.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.DeliveryOrder_OpenStockOrder() + new { orderId }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }

        /// <summary>
        /// 根据日期查询出库单列表
        /// </summary>
        /// <param name="depotId"></param>
        /// <param name="date"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryStockOrder(int depotId, DateTime date, bool showSplash = true)
        {
            // date is a full DateTime, and any time of day is not stripped before it goes into the
            // query object beside depotId.
            return PellelorHttpHelper.HttpsGet(Utils.GetUrl.DeliveryOrder_QueryStockOrder() + new { depotId, date }.getUrlEnCode(), Limit.Com.Token, showSplash);
        }
    }
}
