/*
 * Groups a storage ticket's product lines with its order information. Both start non-null, so
 * callers can fill them in directly.
 */
using System.Collections.Generic;
using TorsaZo.Data;

namespace Pellelor.Class
{
    public class PellelorStorageOrder
    {
        /// <summary>
        /// 小票商品列表
        /// </summary>
        public List<StorageTicketProductInfo> SourceList { get; set; } = new List<StorageTicketProductInfo>();

        /// <summary>
        /// 小票订单信息
        /// </summary>
        public StorageTicketOrderInfo OrderInfo { get; set; } = new StorageTicketOrderInfo();
    }
}
