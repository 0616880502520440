/*
 * Sends the storage-order requests: product lookup by code, saving an order and querying vouchers.
 * Each call attaches Com.Token, forwards showSplash and returns the helper's response. No state is
 * kept between calls.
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
    /// 入库单
    /// </summary>
    public class StorageOrder
    {
        /// <summary>
        /// 根据编码查询产品
        /// </summary>
        public PellelorResponse QueryProduct(string code, int departmentId, bool showSplash = true)
        {
            // The parameters code and departmentId become the member names getUrlEnCode receives,
            // the same as in RetailOrder.QueryProduct.
            return PellelorHttpHelper.HttpsGet(GetUrl.StorageOrder_QueryProduct() + new { code, departmentId }.getUrlEnCode(), Com.Token, showSplash: showSplash);
        }
        /// <summary>
        /// 入库单保存
        /// </summary>
        /// <param name="order">订单实体</param>
        public PellelorResponse CreateOrder(CreateStorageOrder order, bool showSplash = true)
        {
            // The CreateStorageOrder model is posted unchanged.
            return PellelorHttpHelper.HttpsPost(PostUrl.StorageOrder_CreateOrder(), Com.Token, order, showSplash: showSplash);
        }
        /// <summary>
        /// 查询入库单的券
        /// </summary>
        public PellelorResponse QueryVoucher(QueryVoucherInfo info, bool showSplash = true)
        {
            // QueryVoucherInfo is the same model type that RetailOrder.QueryVoucher uses, sent
            // here to StorageOrder_QueryVoucher.
            return PellelorHttpHelper.HttpsPost(PostUrl.StorageOrder_QueryVoucher(), Com.Token, info, showSplash: showSplash);
        }
    }
}
