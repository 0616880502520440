/*
 * Sends the sales-management queries: order searches, statistics grouped by trading unit or by
 * product, opening single orders, amount and reconciliation queries, and a department list. Each
 * search and statistics call posts the same OrderCondition model to a different PostUrl entry, so
 * a caller can reuse one filter object across them. Each open call sends only an orderId through
 * getUrlEnCode. There is no using for Pellelor.Db.Model.Input, so input types are written as
 * Db.Model.Input or Model.Input, which C# resolves through the enclosing Pellelor.Db namespaces.
 * using System supplies Int32.
 */
using System;

using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Extensions;
using Pellelor.Db.Utils;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 销售管理
    /// </summary>
    public class SaleManager
    {
        /// <summary>
        /// 查询销售单
        /// </summary>
        public PellelorResponse QuerySaleOrder(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // condition travels as the POST body, and the response is returned without being
            // inspected.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_QuerySaleOrder(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 销售订单按来往单位统计
        /// </summary>
        public PellelorResponse SaleOrderStatisticsByOrgan(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // The grouping by trading unit comes from the endpoint alone, because this method sets
            // no fields on condition.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_SaleOrderStatisticsByOrgan(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 销售订单按产品统计
        /// </summary>
        public PellelorResponse SaleOrderStatisticsByProduct(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // This call differs from SaleOrderStatisticsByOrgan only in its PostUrl entry.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_SaleOrderStatisticsByProduct(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 查询零售单
        /// </summary>
        public PellelorResponse QueryRetailOrder(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // The filter is the same OrderCondition used for sale orders, sent to the retail-order
            // search endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_QueryRetailOrder(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 查询往来单
        /// </summary>
        public PellelorResponse QueryTradeOrder(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // Trade orders are searched with the shared OrderCondition model.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_QueryTradeOrder(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 查询普销单
        /// </summary>
        public PellelorResponse QuerySupportOrder(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // This call has the same shape as the other searches and goes to
            // SaleManager_QuerySupportOrder.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_QuerySupportOrder(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 查询零售退货单
        /// </summary>
        public PellelorResponse QueryRetailReturnOrder(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // Retail return orders are searched with the shared OrderCondition filter.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_QueryRetailReturnOrder(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 零售退货单按产品统计
        /// </summary>
        public PellelorResponse RetailReturnStatisticsByProduct(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // Product statistics for retail returns come from the server, and no totals are
            // computed here.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_RetailReturnStatisticsByProduct(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 往来单退货按来往单位统计
        /// </summary>
        public PellelorResponse TradeReturnStatisticsByOrgan(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // Trade-return statistics by trading unit take the same condition object as every
            // other statistics call.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_TradeReturnStatisticsByOrgan(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 往来单退货按产品统计
        /// </summary>
        public PellelorResponse TradeReturnStatisticsByProduct(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // This call differs from TradeReturnStatisticsByOrgan only by endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_TradeReturnStatisticsByProduct(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 普销单按来往单位统计
        /// </summary>
        public PellelorResponse SupportOrderStatisticsByOrgan(Db.Model.Input.OrderCondition condition, bool showSplash = true)
        {
            // Statistics by trading unit for support orders are requested with an unchanged
            // OrderCondition body.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_SupportOrderStatisticsByOrgan(), Com.Token, condition, showSplash: showSplash);
        }
        /// <summary>
        /// 打开往来单
        /// </summary>
        public PellelorResponse OpenTradeOrder(long orderId, bool showSplash = true)
        {
            // orderId is the only member given to getUrlEnCode, so the appended text depends on
            // that one name and value.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleManager_OpenTradeOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 打开普销单
        /// </summary>
        public PellelorResponse OpenSupportOrder(long orderId, bool showSplash = true)
        {
            // This call opens a support order through its own GetUrl entry but has the same shape
            // as OpenTradeOrder.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleManager_OpenSupportOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 打开销售单
        /// </summary>
        public PellelorResponse OpenSaleOrder(long orderId, bool showSplash = true)
        {
            // These are SaleManager's own open endpoints, separate from RetailOrder.OpenSaleOrder.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleManager_OpenSaleOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 打开零售退货单
        /// </summary>
        public PellelorResponse OpenRetailReturnOrder(long orderId, bool showSplash = true)
        {
            // The long orderId is appended to SaleManager_OpenRetailReturnOrder.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleManager_OpenRetailReturnOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 打开零售单
        /// </summary>
        public PellelorResponse OpenRetailOrder(long orderId, bool showSplash = true)
        {
            // This call opens a retail order by id through the sales-management endpoint.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleManager_OpenRetailOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        ///  查询销售金额
        /// </summary>
        public PellelorResponse QuerySaleAmount(Model.Input.QuerySaleAmount<Int32> saleAmount, bool showSplash = true)
        {
            // QuerySaleAmount<Int32> fixes the model's type argument to System.Int32, which is why
            // using System is present.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_QuerySaleAmount(), Com.Token, saleAmount, showSplash: showSplash);
        }
        /// <summary>
        /// 销售明细对账
        /// </summary>
        public PellelorResponse StaticsAccount(Model.Input.StaticsAccountChilds<Int32> account, bool showSplash = true)
        {
            // StaticsAccountChilds is also closed over Int32 and is posted whole.
            return PellelorHttpHelper.HttpsPost(PostUrl.SaleManager_StaticsAccount(), Com.Token, account, showSplash: showSplash);
        }
        /// <summary>
        /// 查询医护单位
        /// </summary>
        public PellelorResponse QueryDepartmentsAll(bool showSplash = true)
        {
            // This call takes no filter, so the result depends only on the server and on the token
            // in Com.Token.
            return PellelorHttpHelper.HttpsGet(GetUrl.SaleManager_QueryDepartmentsAll(), Com.Token, showSplash: showSplash);
        }
    }
}
