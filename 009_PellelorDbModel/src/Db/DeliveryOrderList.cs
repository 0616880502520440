using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class DeliveryOrderList : BaseOrderList
    {
        private long _deliveryorderid = 0;
        private int _shipmentqty = 0;
        /// <summary>
        /// This field has no initializer, so it starts at the zero value of
        /// PellelorRetailPriceType.
        /// </summary>
        private PellelorRetailPriceType _retailpriceindex;
        /// <summary>
        /// The agio keeps three decimal places by default, like CustomerCategory.Agio, while the
        /// cost price keeps two; the cost amount is cost price × quantity, to two places.
        /// </summary>
        private decimal _retailagio = 0.000M;
        private decimal _costprice = 0.00M;
        public long DeliveryOrderId { get => _deliveryorderid; set { _deliveryorderid = value; OnPropertyChanged("DeliveryOrderId"); } }
        public int ShipmentQty { get => _shipmentqty; set { _shipmentqty = value; OnPropertyChanged("ShipmentQty"); } }
        public PellelorRetailPriceType RetailPriceIndex { get => _retailpriceindex; set { _retailpriceindex = value; OnPropertyChanged("RetailPriceIndex"); } }
        public decimal RetailAgio { get => _retailagio; set { _retailagio = value; OnPropertyChanged("RetailAgio"); } }
        public decimal CostPrice { get => _costprice; set { _costprice = value; OnPropertyChanged("CostPrice"); } }
        public decimal CostAmount { get => decimal.Round(_costprice * Qty, 2, System.MidpointRounding.AwayFromZero); }
    }
}
