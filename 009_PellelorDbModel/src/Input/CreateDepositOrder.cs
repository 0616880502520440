/*
 * Bundles a deposit order with its lines and its payment subjects for one submission. All three
 * start as new, empty objects, so none of them is null by default.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建寄存单
    /// </summary>
    public class CreateDepositOrder
    {
        public DepositOrder Order { get; set; } = new DepositOrder();
        public List<DepositOrderList> OrderList { get; set; } = new List<DepositOrderList>();
        public List<DepositSubjectList> SubjectList { get; set; } = new List<DepositSubjectList>();
    }
}
