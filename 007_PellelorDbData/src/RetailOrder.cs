/*
 * Sends the retail-order requests: looking up products by code, listing and opening sale and
 * pending orders, saving, voiding, and querying vouchers. Simple lookups go out as GETs, with
 * their arguments appended through getUrlEnCode. Anything that carries a model object goes out as
 * a POST, including the voucher query. Every call adds Com.Token and forwards showSplash. No state
 * is kept between calls, and the helper's PellelorResponse comes back unchanged.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using Pellelor.Db.Utils;
using Pellelor.Extensions;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 零售单
    /// </summary>
    public class RetailOrder
    {
        /// <summary>
        /// 根据编码查询产品
        /// </summary>
        public PellelorResponse QueryProduct(string code, int departmentId, bool showSplash = true)
        {
            // The anonymous object lists code before departmentId, in the same order as the
            // parameters, and each member name comes from its parameter.
            return PellelorHttpHelper.HttpsGet(GetUrl.RetailOrder_QueryProduct() + new { code, departmentId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 查询销售单列表
        /// </summary>
        /// <param name="departmentId">科室ID</param>
        public PellelorResponse QuerySaleOrder(int departmentId, bool showSplash = true)
        {
            // departmentId is an int member named departmentId, and it is not checked here, so
            // zero or a negative value still reaches the server.
            return PellelorHttpHelper.HttpsGet(GetUrl.RetailOrder_QuerySaleOrder() + new { departmentId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 打开销售单详情
        /// </summary>
        public PellelorResponse OpenSaleOrder(long orderId, bool showSplash = true)
        {
            // This call opens a single sale order by its long id.
            return PellelorHttpHelper.HttpsGet(GetUrl.RetailOrder_OpenSaleOrder() + new { orderId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 零售单保存
        /// </summary>
        /// <param name="order">订单实体</param>
        public PellelorResponse CreateOrder(CreateRetailOrder order, bool showSplash = true)
        {
            // The method name CreateOrder maps to the PostUrl entry RetailOrder_CreateRetailOrder,
            // so keep the two in step if either one is renamed.
            return PellelorHttpHelper.HttpsPost(PostUrl.RetailOrder_CreateRetailOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 创建或修改挂号单
        /// </summary>
        public PellelorResponse CreatePendingOrder(CreatePendingOrder order, bool showSplash = true)
        {
            // One endpoint, RetailOrder_CreatePendingOrder, receives the CreatePendingOrder model,
            // and the body is sent unchanged.
            return PellelorHttpHelper.HttpsPost(PostUrl.RetailOrder_CreatePendingOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 查询挂号列表
        /// </summary>
        /// <param name="departmentId">科室ID</param>
        public PellelorResponse QueryPendingOrder(int departmentId, bool showSplash = true)
        {
            // This call has the same shape as QuerySaleOrder but goes to the pending-order list
            // endpoint.
            return PellelorHttpHelper.HttpsGet(GetUrl.RetailOrder_QueryPendingOrder() + new { departmentId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 打开零售单
        /// </summary>
        public PellelorResponse OpenPendingOrderList(long orderId, bool showSplash = true)
        {
            // Despite the List in its name, this method takes a single orderId and fetches through
            // RetailOrder_OpenPendingOrderList.
            return PellelorHttpHelper.HttpsGet(GetUrl.RetailOrder_OpenPendingOrderList() + new { orderId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 查询零售单的券
        /// </summary>
        public PellelorResponse QueryVoucher(QueryVoucherInfo info, bool showSplash = true)
        {
            // The voucher lookup is a POST with a QueryVoucherInfo body, unlike the GET queries
            // above. StorageOrder.QueryVoucher sends the same model type to its own endpoint.
            return PellelorHttpHelper.HttpsPost(PostUrl.RetailOrder_QueryVoucherList(), Com.Token, info, showSplash: showSplash);
        }
        /// <summary>
        /// 作废零售单
        /// </summary>
        public PellelorResponse InvalidSaleOrder(InvalidOrder order, bool showSplash = true)
        {
            // The InvalidOrder model is posted as the body, and SaleOrder.InvalidOrder uses this
            // same type.
            return PellelorHttpHelper.HttpsPost(PostUrl.RetailOrder_InvalidSaleOrder(), Com.Token, order, showSplash: showSplash);
        }
    }
}
