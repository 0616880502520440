/*
 * Outbound return line that adds OrderQty beside the inherited Qty; setting it raises
 * OnPropertyChanged.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 采购退货出库单明细
    /// </summary>
    public class PurchaseReturnOutOrderList : BaseOrderList
    {
        private int _orderqty;

        public int OrderQty { get => _orderqty; set { _orderqty = value; OnPropertyChanged("OrderQty"); } }
    }
}
