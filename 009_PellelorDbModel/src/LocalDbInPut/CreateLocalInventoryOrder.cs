/*
 * Carries one local inventory order submission: the header, the current and previous detail lists,
 * and the PellelorOrderAction to apply.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.View;
using Pellelor.Enums;

namespace Pellelor.Db.Model.LocalDbInPut
{
    /// <summary>
    /// 本地盘点单提交
    /// </summary>
    public class CreateLocalInventoryOrder
    {
        public InventoryOrderInfo Order { get; set; } = new InventoryOrderInfo();
        /// <summary>
        /// Unlike Order, both lists start null and stay null until the caller assigns them.
        /// </summary>
        public List<InventoryOrderListInfo> OrderList { get; set; }
        public List<InventoryOrderListInfo> OldOrderList { get; set; }
        public PellelorOrderAction Action { get; set; }
    }
}
