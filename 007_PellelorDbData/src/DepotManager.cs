/*
 * Groups the warehouse-document calls to the server: requisition, requisition-out and
 * requisition-in, price adjustment, inventory count, overflow, scrap, trade return and delivery
 * orders. Each of these nine kinds has a Query method and an Open method. The Query method POSTs
 * an OrderCondition to a PostUrl endpoint. The Open method GETs one order by appending an encoded
 * orderId to a GetUrl endpoint. Every call passes the current Com.Token and the showSplash flag to
 * PellelorHttpHelper and returns its PellelorResponse unchanged. The class holds no fields, so no
 * call depends on an earlier one.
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
    /// 仓库管理
    /// </summary>
    public class DepotManager
    {
        /// <summary>
        /// 获取调拨单
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryRequisitionOrder(OrderCondition condition,bool showSplash=true)
        {
           
            // Posts the OrderCondition as the request body to the requisition-order endpoint.
            // Whatever filtering the condition carries is applied by the server, because nothing
            // here inspects or alters it.
            return PellelorHttpHelper.HttpsPost(PostUrl.DepotManager_QueryRequisitionOrder(), Com.Token,condition,showSplash);
        }

        /// <summary>
        /// 获取出库单
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryRequisitionOutOrder(OrderCondition condition, bool showSplash = true)
        {
            // Same shape as QueryRequisitionOrder, with only the PostUrl endpoint changed to the
            // out-of-warehouse list. The condition is not modified, so one condition object can be
            // passed to all three requisition queries.
            return PellelorHttpHelper.HttpsPost(PostUrl.DepotManager_QueryRequisitionOutOrder(), Com.Token, condition, showSplash);
        }


        /// <summary>
        /// 获取入库单
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryRequisitionInOrder(OrderCondition condition, bool showSplash = true)
        {
            // The inbound counterpart of the two requisition queries above: the condition passes
            // through untouched, and the response is returned exactly as the helper produced it.
            return PellelorHttpHelper.HttpsPost(PostUrl.DepotManager_QueryRequisitionInOrder(), Com.Token, condition, showSplash);
        }


        /// <summary>
        /// 查询调价单
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryAdjustPriceOrder(OrderCondition condition, bool showSplash = true)
        {
            // Price-adjustment orders take the same OrderCondition type as the warehouse orders,
            // so one filter object can be built for any list in this class.
            return PellelorHttpHelper.HttpsPost(PostUrl.DepotManager_QueryAdjustPriceOrder(), Com.Token, condition, showSplash);
        }



        /// <summary>
        /// 获取盘点单
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryInventoryOrder(OrderCondition condition, bool showSplash = true)
        {
            // Inventory-count list. Like every query here it uses POST, because the condition
            // travels in the body rather than in the URL.
            return PellelorHttpHelper.HttpsPost(PostUrl.DepotManager_QueryInventoryOrder(), Com.Token, condition, showSplash);
        }


        /// <summary>
        /// 查询溢出单
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse QueryOverflowOrder(OrderCondition condition, bool showSplash = true)
        {
            // Overflow-order list. showSplash is forwarded untouched to the helper, and this class
            // adds no splash handling of its own.
            return PellelorHttpHelper.HttpsPost(PostUrl.DepotManager_QueryOverflowOrder(), Com.Token, condition, showSplash);
        }





        /// <summary>
        /// 查询报损单
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="showSplash">是否显示加载动画</param>
        /// <returns></returns>
        public PellelorResponse QueryScrapOrder(OrderCondition condition, bool showSplash = true)
        {
            // Scrap-order list. The endpoint comes from DepotManager_QueryScrapOrder, and
            // everything else matches the other queries.
            return PellelorHttpHelper.HttpsPost(PostUrl.DepotManager_QueryScrapOrder(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 查询商城退货列表
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="showSplash">是否显示加载动画</param>
        /// <returns></returns>
        public PellelorResponse QueryTradeReturnOrder(OrderCondition condition, bool showSplash = true)
        {
            // Trade-return list. Each query builds its own helper call, so a change to how queries
            // are sent has to be repeated in every one of these methods.
            return PellelorHttpHelper.HttpsPost(PostUrl.DepotManager_QueryTradeReturnOrder(), Com.Token, condition, showSplash);
        }

        /// <summary>
        /// 查询销售发货的单据列表
        /// </summary>
        /// <param name="condition">查询条件</param>
        /// <param name="showSplash">是否显示加载动画</param>
        /// <returns></returns>
        public PellelorResponse QueryDeliveryOrder(OrderCondition condition, bool showSplash = true)
        {
            // Delivery-order list, the last of the nine POST queries. Each query has an Open
            // method below that fetches a single order of the same kind by id.
            return PellelorHttpHelper.HttpsPost(PostUrl.DepotManager_QueryDeliveryOrder(), Com.Token, condition, showSplash);
        }


        #region 单据打开
        /// <summary>
        /// 打开调拨原始单据
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenRequisitionOrder(long orderId,bool showSplash=true)
        {
            // Builds the GET URL by appending the getUrlEnCode output of an anonymous object
            // holding orderId to the base URL. No check is made on orderId here, so any long
            // value, zero or negative included, is handed on.
            return PellelorHttpHelper.HttpsGet(GetUrl.DepotManager_OpenRequisitionOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开调拨出库原始单据
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenRequisitionOutOrder(long orderId, bool showSplash = true)
        {
            // Fetches one requisition-out order. The anonymous object has the same shape in every
            // Open method here; only the base URL differs.
            return PellelorHttpHelper.HttpsGet(GetUrl.DepotManager_OpenRequisitionOutOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开调拨入库原始单据
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenRequisitionInOrder(long orderId, bool showSplash = true)
        {
            // Fetches one requisition-in order. GET sends no body, so the id travels only in the
            // appended URL text.
            return PellelorHttpHelper.HttpsGet(GetUrl.DepotManager_OpenRequisitionInOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开调价单
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenAdjustPriceOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single adjust-price order. The raw PellelorResponse is returned, and
            // deciding between success and failure is left to the caller.
            return PellelorHttpHelper.HttpsGet(GetUrl.DepotManager_OpenAdjustPriceOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }


        /// <summary>
        /// 打开盘点原始单据
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public PellelorResponse OpenInventoryOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single inventory-count order. It pairs with QueryInventoryOrder, which
            // lists these orders through POST.
            return PellelorHttpHelper.HttpsGet(GetUrl.DepotManager_OpenInventoryOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开溢出溢出单
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="showSplash"></param>
        /// <returns></returns>
        public PellelorResponse OpenOverflowOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single overflow order by id through GET, the same way as the other Open
            // methods.
            return PellelorHttpHelper.HttpsGet(GetUrl.DepotManager_OpenOverflowOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }


        /// <summary>
        /// 打开报损单
        /// </summary>
        /// <param name="orderId">单据Id</param>
        /// <param name="showSplash">是否显示加载动画</param>
        /// <returns></returns>
        public PellelorResponse OpenScrapOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single scrap order. Com.Token is evaluated on each call, so the value
            // current at call time is the one sent.
            return PellelorHttpHelper.HttpsGet(GetUrl.DepotManager_OpenScrapOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开商城退货单
        /// </summary>
        /// <param name="orderId">单据Id</param>
        /// <param name="showSplash">是否显示加载动画</param>
        /// <returns></returns>
        public PellelorResponse OpenTradeReturnOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single trade-return order by id. The result is passed back without
            // inspection.
            return PellelorHttpHelper.HttpsGet(GetUrl.DepotManager_OpenTradeReturnOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 查看销售发货单据详情
        /// </summary>
        /// <param name="orderId">单据Id</param>
        /// <param name="showSplash">是否显示加载动画</param>
        /// <returns></returns>
        public PellelorResponse OpenDeliveryOrder(long orderId, bool showSplash = true)
        {
            // Fetches a single delivery order. The class keeps no state, so this call behaves the
            // same from any instance.
            return PellelorHttpHelper.HttpsGet(GetUrl.DepotManager_OpenDeliveryOrder() + new { orderId = orderId }.getUrlEnCode(), Com.Token, showSplash);
        }
        #endregion
    }
}
