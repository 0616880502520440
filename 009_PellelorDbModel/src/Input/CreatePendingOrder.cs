/*
 * Pending order with its lines; both are created empty, so neither is null by default.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建挂单
    /// </summary>
    public class CreatePendingOrder
    {
        public PendingOrder Order { get; set; } = new PendingOrder();
        public List<PendingOrderList> OrderList { get; set; } = new List<PendingOrderList>();
    }
}
