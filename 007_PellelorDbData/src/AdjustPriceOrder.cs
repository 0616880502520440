/*
 * Sends the adjust-price order endpoints through the same helper pattern, with the shared
 * Com.Token and the caller's showSplash flag. Writes post typed models to PostUrl addresses, and
 * reads append encoded query text to GetUrl addresses.
 */
using Pellelor.Db.Model.Input;
using Pellelor.Db.Utils;
using Pellelor.Extensions;
using Pellelor.Helper;
using Pellelor.Limit;
using Pellelor.Web;
using System;

namespace Pellelor.Db.Data
{
    /// <summary>
    /// 调价单
    /// </summary>
    public class AdjustPriceOrder
    {
        /// <summary>
        /// 查询草稿列表
        /// </summary>
        /// <returns></returns>
        public PellelorResponse QueryDraftList(bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsGet(GetUrl.AdjustPriceOrder_QueryDraftList(), Com.Token, showSplash);
        }

        /// <summary>
        /// 打开草稿
        /// </summary>
        /// <returns></returns>
        public PellelorResponse OpenDraftOrder(Int64 orderId, bool showSplash = true)
        {
            // A named local makes the same query object as the inline form in the account voucher
            // class.
            var input = new
            {
                orderId,
            };

            // The encoded text is appended straight after the address, with nothing inserted
            // between them here.
            return PellelorHttpHelper.HttpsGet(GetUrl.AdjustPriceOrder_OpenDraftOrder() + input.getUrlEnCode(), Com.Token, showSplash);
        }

        /// <summary>
        /// 创建-修改订单
        /// </summary>
        /// <returns></returns>
        public PellelorResponse CreateUpdateOrder(CreateUpdateAdjustPriceOrder order, bool showSplash = true)
        {
            return PellelorHttpHelper.HttpsPost(PostUrl.AdjustPriceOrder_CreateUpdateOrder(), Com.Token, order, showSplash);
        }


        /// <summary>
        /// 删除订单
        /// </summary>
        /// <returns></returns>
        public PellelorResponse DeleteOrder(Model.Input.DeleteOrder order, bool showSplash = true)
        {
            // The input type is the same Model.Input.DeleteOrder that the account voucher delete
            // posts, so one model serves both endpoints.
            return PellelorHttpHelper.HttpsPost(PostUrl.AdjustPriceOrder_DeleteOrder(), Com.Token, order, showSplash);
        }
    }
}
