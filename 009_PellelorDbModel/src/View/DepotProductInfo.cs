/*
 * Stock product view built on BaseProduct that adds code, specs, model, trade and retail prices
 * with their discounts, quantity and company. Each setter stores its value and then calls
 * OnPropertyChanged with the property's name. CompanyImage is excluded from JSON, so an instance
 * read back from JSON has it null.
 */
using System.Drawing;
using Newtonsoft.Json;
using Pellelor.Db.Model.Base.Product;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 库存商品
    /// </summary>
    public class DepotProductInfo : BaseProduct
    {
        /// <summary>
        /// String fields start empty and money fields at 0.00, so the getters return blanks rather
        /// than null before anything is set.
        /// </summary>
        private string _productcode = "";
        private string _specs = "";
        private string _model = "";
        private decimal _tradeprice = 0.00M;
        private decimal _tradeagio = 0.00M;
        private decimal _retailprice = 0.00M;
        private decimal _retailagio = 0.00M;
        private int _qty;
        private string _company = "";
        private Image _companyimage;

        /// <summary>
        /// Every setter assigns before notifying, so a handler that reads the property sees the new
        /// value. Notification fires even when the value is unchanged. The name strings must match
        /// the property names exactly, or listeners will not recognize the change.
        /// </summary>
        public string ProductCode { get => _productcode; set { _productcode = value; OnPropertyChanged("ProductCode"); } }
        public string Specs { get => _specs; set { _specs = value; OnPropertyChanged("Specs"); } }
        public string Model { get => _model; set { _model = value; OnPropertyChanged("Model"); } }
        public decimal TradePrice { get => _tradeprice; set { _tradeprice = value; OnPropertyChanged("TradePrice"); } }
        public decimal TradeAgio { get => _tradeagio; set { _tradeagio = value; OnPropertyChanged("TradeAgio"); } }
        public decimal RetailPrice { get => _retailprice; set { _retailprice = value; OnPropertyChanged("RetailPrice"); } }
        public decimal RetailAgio { get => _retailagio; set { _retailagio = value; OnPropertyChanged("RetailAgio"); } }
        public int Qty { get => _qty; set { _qty = value; OnPropertyChanged("Qty"); } }
        public string Company { get => _company; set { _company = value; OnPropertyChanged("Company"); } }
        /// <summary>
        /// 报表上的公司图标，不随 JSON 收发
        /// </summary>
        [JsonIgnore]
        public Image CompanyImage { get => _companyimage; set { _companyimage = value; OnPropertyChanged("CompanyImage"); } }
    }
}
