/*
 * Groups an outbound storage ticket's product lines with its order information. Both start
 * non-null, so callers can fill them in directly.
 */
using System.Collections.Generic;
using TorsaZo.Data;

namespace Pellelor.Class
{
    public class PellelorStorageOutOrder
    {
        /// <summary>
        /// 小票商品列表
        /// </summary>
        public List<StorageOutTicketProductInfo> SourceList { get; set; } = new List<StorageOutTicketProductInfo>();

        /// <summary>
        /// 小票订单信息
        /// </summary>
        public StorageOutTicketOrderInfo OrderInfo { get; set; } = new StorageOutTicketOrderInfo();
    }
}
