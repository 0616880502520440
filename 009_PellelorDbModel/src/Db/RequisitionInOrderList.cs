/*
 * Inbound transfer line that links back to an outbound transfer order and adds OrderQty and a
 * computed CostAmount.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 调拨入库单明细
    /// </summary>
    public class RequisitionInOrderList : RequisitionOrderList
    {
        private long _requisitionoutorderid;
        private int _orderqty;

        public long RequisitionOutOrderId { get => _requisitionoutorderid; set { _requisitionoutorderid = value; OnPropertyChanged("RequisitionOutOrderId"); } }
        public int OrderQty { get => _orderqty; set { _orderqty = value; OnPropertyChanged("OrderQty"); } }
        /// <summary>
        /// Rounds to two places away from zero, so CostPrice 0.469 × Qty 5 = 2.345 gives 2.35, not
        /// 2.34. It raises no change notification when CostPrice or Qty changes.
        /// </summary>
        public decimal CostAmount { get => decimal.Round(CostPrice * Qty, 2, System.MidpointRounding.AwayFromZero); }
    }
}
