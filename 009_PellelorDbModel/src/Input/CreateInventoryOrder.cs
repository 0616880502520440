/*
 * Stock-count submission: a new InventoryOrder, lines that start null until assigned, and the
 * PellelorOrderAction to apply.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 提交盘点单
    /// </summary>
    public class CreateInventoryOrder
    {
        public InventoryOrder Order { get; set; } = new InventoryOrder();
        public List<InventoryOrderList> OrderList { get; set; }
        public PellelorOrderAction Action { get; set; }
    }
}
