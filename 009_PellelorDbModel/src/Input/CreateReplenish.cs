/*
 * Replenishment request built from view types: a new ReplenishOrderInfo, and lines that start
 * null.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.View;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建补货单
    /// </summary>
    public class CreateReplenish
    {
        public ReplenishOrderInfo Order { get; set; } = new ReplenishOrderInfo();
        public List<ReplenishList> OrderList { get; set; }
    }
}
