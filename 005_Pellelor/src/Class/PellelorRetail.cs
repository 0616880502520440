/*
 * Groups a retail ticket's product lines with its order information. Both start non-null, so
 * callers can add lines or set fields without creating them first.
 */
using System.Collections.Generic;
using TorsaZo.Data;

namespace Pellelor.Class
{
    public class PellelorRetail
    {
        /// <summary>
        /// 小票商品列表
        /// </summary>
        public List<RetailTicketProductInfo> Ticket { get; set; } = new List<RetailTicketProductInfo>();

        /// <summary>
        /// 小票订单信息
        /// </summary>
        public RetailTicketOrderInfo TicketOrderInfo { get; set; } = new RetailTicketOrderInfo();
    }
}
