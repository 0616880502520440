/*
 * Gives read access to purchase paperwork: purchase orders, stock-in orders, purchase returns,
 * return stock-outs and return settlements, plus statistics grouped by related company or by
 * product. The nine list and statistics queries each post an OrderCondition. The eight open
 * methods each send one long orderId, appended to a GetUrl base through getUrlEnCode. One further
 * call posts a stock-order annotation. Every call goes through PellelorHttpHelper with the token
 * Com.Token holds at that moment and returns its PellelorResponse unchanged.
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
    /// <summary>
    /// 采购管理
    /// </summary>
    public class PurchaseManager
    {
        /// <summary>
        /// 查询采购开单列表
        /// </summary>
        public PellelorResponse QueryPurchaseSellOrder(OrderCondition condition, bool showSplash = true)
        {
            // The same OrderCondition type drives all nine list and statistics queries, so a field
            // added to it reaches every one of these endpoints.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseManager_QueryPurchaseSellOrder(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 查询采购入库单
        /// </summary>
        public PellelorResponse QueryStockOrder(OrderCondition condition, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseManager_QueryStockOrder(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 查询采购退货单
        /// </summary>
        public PellelorResponse QueryPurchaseReturnOrder(OrderCondition condition, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseManager_QueryPurchaseReturnOrder(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 查询采购退货出库单
        /// </summary>
        public PellelorResponse QueryPurchaseReturnOutOrder(OrderCondition condition, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseManager_QueryPurchaseReturnOutOrder(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 查询采购退货结算单
        /// </summary>
        public PellelorResponse QueryPurchaseReturnSettlementOrder(OrderCondition condition, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseManager_QueryPurchaseReturnSettlementOrder(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 采购开单按往来单位统计
        /// </summary>
        public PellelorResponse PurchaseSellStatisticsByOrgan(OrderCondition condition, bool showSplash = true)
        {
            // The statistics calls differ from the list queries only in the PostUrl accessor
            // chosen; grouping by related company or by product is decided by the endpoint, not by
            // anything built here.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseManager_PurchaseSellStatisticsByOrgan(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 采购开按商品统计
        /// </summary>
        public PellelorResponse PurchaseSellStatisticsByProduct(OrderCondition condition, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseManager_PurchaseSellStatisticsByProduct(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 采购退货统计按往来单位
        /// </summary>
        public PellelorResponse StockReturnOrderStatisticsByOrgan(OrderCondition condition, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseManager_StockReturnOrderStatisticsByOrgan(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 采购退货按商品统计
        /// </summary>
        public PellelorResponse StockReturnOrderStatisticsByProduct(OrderCondition condition, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseManager_StockReturnOrderStatisticsByProduct(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 打开采购开单列表
        /// </summary>
        public PellelorResponse OpenPurchaseSellOrderList(long orderId, bool showSplash = true)
        {
            // The list and single-order variants take the same orderId argument and differ only in
            // the GetUrl accessor they call.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseManager_OpenPurchaseSellOrderList() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开采购开单
        /// </summary>
        public PellelorResponse OpenPurchaseSellOrder(long orderId, bool showSplash = true)
        {
            // This accessor is separate from ProductManager_OpenPurchaseSellOrder, although both
            // methods share a name and signature.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseManager_OpenPurchaseSellOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }



        /// <summary>
        /// 打开采购入库列表
        /// </summary>
        public PellelorResponse OpenStockOrderList(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseManager_OpenStockOrderList() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开采购入库单
        /// </summary>
        public PellelorResponse OpenStockOrder(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseManager_OpenStockOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }



        /// <summary>
        /// 打开采购退货列表
        /// </summary>
        public PellelorResponse OpenPurchaseReturnOrderLis(long orderId, bool showSplash = true)
        {
            // The method name ends in "Lis" to match its GetUrl accessor, so a rename has to
            // change both or it will no longer line up.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseManager_OpenPurchaseReturnOrderLis() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开采购退货出库库
        /// </summary>
        public PellelorResponse OpenPurchaseReturnOutOrder(long orderId, bool showSplash = true)
        {
            // Opens the stock-out record of a purchase return; the record of the return itself is
            // opened by OpenPurchaseReturnOrder below.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseManager_OpenPurchaseReturnOutOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开采购退货单
        /// </summary>
        public PellelorResponse OpenPurchaseReturnOrder(long orderId, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseManager_OpenPurchaseReturnOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }



        /// <summary>
        /// 打开采购退货结算订单
        /// </summary>
        public PellelorResponse OpenPurchaseReturnSettlementOrder(long orderId, bool showSplash = true)
        {
            // Like the other open methods, the id goes into the query string under the member name
            // orderId.
            return PellelorHttpHelper.HttpsGet(GetUrl.PurchaseManager_OpenPurchaseReturnSettlementOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 设置采购入库单备注信息【采购入库需修改价格标价】
        /// </summary>
        public PellelorResponse SetStockOrderAnnotation(long ordeerId, bool showSplash = true)
        {
            // The long parameter itself is the POST body, with no wrapper object, and no
            // annotation text is passed by this method.
            return PellelorHttpHelper.HttpsPost(PostUrl.PurchaseManager_SetStockOrderAnnotation(), Com.Token, ordeerId, showSplash);
        }
    }
}
