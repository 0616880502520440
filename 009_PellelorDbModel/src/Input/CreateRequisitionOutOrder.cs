/*
 * Transfer-out order submission: a new order, lines that start null until assigned, and the
 * PellelorOrderAction to apply.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建调拨出库单
    /// </summary>
    public class CreateRequisitionOutOrder
    {
        public RequisitionOutOrder Order { get; set; } = new RequisitionOutOrder();
        public List<RequisitionOutOrderList> OrderList { get; set; }
        public PellelorOrderAction Action { get; set; }
    }
}
