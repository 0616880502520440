/*
 * Transfer-in order submission: a new order, lines that start null until assigned, and the
 * PellelorOrderAction to apply.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建调拨入库单
    /// </summary>
    public class CreateRequisitionInOrder
    {
        public RequisitionInOrder Order { get; set; } = new RequisitionInOrder();
        public List<RequisitionInOrderList> OrderList { get; set; }
        public PellelorOrderAction Action { get; set; }
    }
}
