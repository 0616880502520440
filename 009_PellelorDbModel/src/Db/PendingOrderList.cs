/*
 * One pending order line on BaseOrderList. PendingOrderId is an auto-property and raises no
 * notification.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 挂单列表
    /// </summary>
    public class PendingOrderList : BaseOrderList
    {
        public long PendingOrderId { get; set; }
    }
}
