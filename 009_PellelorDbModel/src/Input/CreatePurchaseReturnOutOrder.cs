/*
 * Purchase-return outbound order with lines that start null, a PellelorOrderAction, and an
 * AllOfLocal flag that defaults to false.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建采购退货出库单
    /// </summary>
    public class CreatePurchaseReturnOutOrder
    {
        public PurchaseReturnOutOrder Order { get; set; } = new PurchaseReturnOutOrder();
        public List<PurchaseReturnOutOrderList> OrderList { get; set; }
        public PellelorOrderAction Action { get; set; }
        public bool AllOfLocal { get; set; }
    }
}
