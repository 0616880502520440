/*
 * Transfer-out order line that adds an order quantity and a read-only CostAmount: CostPrice times
 * Qty, rounded half away from zero to cents.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 调拨出库单明细
    /// </summary>
    public class RequisitionOutOrderList : RequisitionOrderList
    {
        private int _orderqty;

        public int OrderQty { get => _orderqty; set { _orderqty = value; OnPropertyChanged("OrderQty"); } }
        public decimal CostAmount { get => decimal.Round(CostPrice * Qty, 2, System.MidpointRounding.AwayFromZero); }
    }
}
