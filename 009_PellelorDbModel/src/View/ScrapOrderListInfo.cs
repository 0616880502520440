/*
 * Extends a scrap order line with product text, specs, model and DepotQty. It also derives trade
 * and retail amounts from the inherited prices, agios and Qty.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 报损单明细
    /// </summary>
    public class ScrapOrderListInfo : ScrapOrderList
    {
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _specs = "";
        private string _model = "";
        private int _depotqty;

        public string No { get => _no; set { _no = value; OnPropertyChanged("No"); } }
        public string Band { get => _band; set { _band = value; OnPropertyChanged("Band"); } }
        public string Commodity { get => _commodity; set { _commodity = value; OnPropertyChanged("Commodity"); } }
        public string Specs { get => _specs; set { _specs = value; OnPropertyChanged("Specs"); } }
        public string Model { get => _model; set { _model = value; OnPropertyChanged("Model"); } }
        public int DepotQty { get => _depotqty; set { _depotqty = value; OnPropertyChanged("DepotQty"); } }
        /// <summary>
        /// Multiplies first and rounds once to two places: 0.85 × 9.99 × 3 = 25.4745, which becomes
        /// 25.47. Being computed, it raises no notification of its own, and RetailAmount below
        /// works the same way.
        /// </summary>
        public decimal TradeAmount { get => decimal.Round(TradeAgio * TradePrice * Qty, 2, System.MidpointRounding.AwayFromZero); }
        public decimal RetailAmount { get => decimal.Round(RetailAgio * RetailPrice * Qty, 2, System.MidpointRounding.AwayFromZero); }
    }
}
