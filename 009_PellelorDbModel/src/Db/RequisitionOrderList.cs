/*
 * Transfer line that holds the id of its transfer order and a CostPrice, which
 * RequisitionInOrderList multiplies by Qty.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 调拨单明细
    /// </summary>
    public class RequisitionOrderList : BaseOrderList
    {
        private long _requisitionorderid;
        private decimal _costprice = 0.00M;

        public long RequisitionOrderId { get => _requisitionorderid; set { _requisitionorderid = value; OnPropertyChanged("RequisitionOrderId"); } }
        public decimal CostPrice { get => _costprice; set { _costprice = value; OnPropertyChanged("CostPrice"); } }
    }
}
