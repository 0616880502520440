/*
 * Adds lookup fields to a purchase return outbound order line: product code, No, Band, Commodity,
 * specs, model and TradePrice. Each setter stores the value, then calls the inherited
 * OnPropertyChanged with a literal name.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购退货出库单明细
    /// </summary>
    public class PurchaseReturnOutOrderListInfo : PurchaseReturnOutOrderList
    {
        private string _productcode = "";
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _specs = "";
        private string _model = "";
        /// <summary>
        /// TradePrice starts at zero, and nothing in this class derives an amount from it or from
        /// inherited fields.
        /// </summary>
        private decimal _tradeprice = 0.00M;

        /// <summary>
        /// Each literal passed to OnPropertyChanged must match its property name exactly, so
        /// renaming a property means editing its string too.
        /// </summary>
        public string ProductCode { get => _productcode; set { _productcode = value; OnPropertyChanged("ProductCode"); } }
        public string No { get => _no; set { _no = value; OnPropertyChanged("No"); } }
        public string Band { get => _band; set { _band = value; OnPropertyChanged("Band"); } }
        public string Commodity { get => _commodity; set { _commodity = value; OnPropertyChanged("Commodity"); } }
        public string Specs { get => _specs; set { _specs = value; OnPropertyChanged("Specs"); } }
        public string Model { get => _model; set { _model = value; OnPropertyChanged("Model"); } }
        public decimal TradePrice { get => _tradeprice; set { _tradeprice = value; OnPropertyChanged("TradePrice"); } }
    }
}
