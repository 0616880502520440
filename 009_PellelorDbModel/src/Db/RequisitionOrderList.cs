using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 调拨单明细
    /// </summary>
    public class RequisitionOrderList : BaseOrderList
    {
        private long _requisitionorderid;

        public long RequisitionOrderId { get => _requisitionorderid; set { _requisitionorderid = value; OnPropertyChanged("RequisitionOrderId"); } }
    }
}
