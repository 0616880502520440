/*
 * Groups a trade order's product lines with its order information. Both start non-null, so callers
 * can fill them in directly.
 */
using System.Collections.Generic;
using TorsaZo.Data;

namespace Pellelor.Class
{
    public class PellelorTradeOrder
    {
        /// <summary>
        /// 小票商品列表
        /// </summary>
        public List<TradeProductInfo> SourceList { get; set; } = new List<TradeProductInfo>();

        /// <summary>
        /// 小票订单信息
        /// </summary>
        public TradeOrderInfo OrderInfo { get; set; } = new TradeOrderInfo();
    }
}
