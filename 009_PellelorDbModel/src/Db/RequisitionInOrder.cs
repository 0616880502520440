/*
 * Inbound transfer header that inherits DepartmentId, ToDepartmentId and Qty from
 * RequisitionOrder. SourceOrderId and SourceOrderType point at the originating order, and
 * ShipmentQty sits beside the inherited Qty.
 */
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 调拨入库单
    /// </summary>
    public class RequisitionInOrder : RequisitionOrder
    {
        private long _sourceorderid;
        private PellelorOrderType _sourceordertype;
        private int _shipmentqty;
        private decimal _costamount = 0.00M;

        public long SourceOrderId { get => _sourceorderid; set { _sourceorderid = value; OnPropertyChanged("SourceOrderId"); } }
        /// <summary>
        /// Until it is set, SourceOrderType holds the enum's zero value.
        /// </summary>
        public PellelorOrderType SourceOrderType { get => _sourceordertype; set { _sourceordertype = value; OnPropertyChanged("SourceOrderType"); } }
        public int ShipmentQty { get => _shipmentqty; set { _shipmentqty = value; OnPropertyChanged("ShipmentQty"); } }
        /// <summary>
        /// This stored CostAmount is assigned, not computed, unlike the line-level CostAmount.
        /// </summary>
        public decimal CostAmount { get => _costamount; set { _costamount = value; OnPropertyChanged("CostAmount"); } }
    }
}
