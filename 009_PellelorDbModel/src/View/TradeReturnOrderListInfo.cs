/*
 * Extends a trade return order line with product text, trade price and TradeAgio, and exposes
 * Amount computed from the inherited Qty and Price.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 批发退货单明细
    /// </summary>
    public class TradeReturnOrderListInfo : TradeReturnOrderList
    {
        private string _productcode = "";
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _specs = "";
        private string _model = "";
        private decimal _tradeprice = 0.00M;
        /// <summary>
        /// Both TradeAgio and TradePrice start at 0.00, and neither enters Amount.
        /// </summary>
        private decimal _tradeagio = 0.00M;

        public string ProductCode { get => _productcode; set { _productcode = value; OnPropertyChanged("ProductCode"); } }
        public string No { get => _no; set { _no = value; OnPropertyChanged("No"); } }
        public string Band { get => _band; set { _band = value; OnPropertyChanged("Band"); } }
        public string Commodity { get => _commodity; set { _commodity = value; OnPropertyChanged("Commodity"); } }
        public string Specs { get => _specs; set { _specs = value; OnPropertyChanged("Specs"); } }
        public string Model { get => _model; set { _model = value; OnPropertyChanged("Model"); } }
        public decimal TradePrice { get => _tradeprice; set { _tradeprice = value; OnPropertyChanged("TradePrice"); } }
        public decimal TradeAgio { get => _tradeagio; set { _tradeagio = value; OnPropertyChanged("TradeAgio"); } }
        /// <summary>
        /// The line's return amount: Qty at the return price (Price), to the cent, e.g. 2 x 40.50 = 81.00.
        /// </summary>
        public decimal Amount => decimal.Round(Qty * Price, 2, System.MidpointRounding.AwayFromZero);
        /// <summary>
        /// Stores through the base setter, then raises Amount's notification, because Amount has no
        /// setter of its own. For example, Qty 3 at Price 12.345 gives 37.035, which rounds away
        /// from zero to 37.04.
        /// </summary>
        public override int Qty { get => base.Qty; set { base.Qty = value; OnPropertyChanged("Amount"); } }
    }
}
