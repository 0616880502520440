/*
 * Outbound transfer header that adds RequisitionOrderId to link its transfer order, and a stored
 * CostAmount starting at 0.00M.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 调拨出库单
    /// </summary>
    public class RequisitionOutOrder : RequisitionOrder
    {
        private long _requisitionorderid;
        private decimal _costamount = 0.00M;

        public long RequisitionOrderId { get => _requisitionorderid; set { _requisitionorderid = value; OnPropertyChanged("RequisitionOrderId"); } }
        public decimal CostAmount { get => _costamount; set { _costamount = value; OnPropertyChanged("CostAmount"); } }
    }
}
