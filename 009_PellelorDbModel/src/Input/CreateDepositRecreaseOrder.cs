/*
 * Bundles a deposit-withdrawal order, its line and its subjects. Unlike CreateDepositOrder,
 * OrderList here is a single DepositRecreaseOrderList, not a list, and all three members start
 * non-null.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建取寄存单
    /// </summary>
    public class CreateDepositRecreaseOrder
    {
        public DepositRecreaseOrder Order { get; set; } = new DepositRecreaseOrder();
        public DepositRecreaseOrderList OrderList { get; set; } = new DepositRecreaseOrderList();
        public List<DepositRecreaseSubjectList> SubjectList { get; set; } = new List<DepositRecreaseSubjectList>();
    }
}
