/*
 * Adds product id, specs and model to a purchase sell order line. ProductId is 0 until it is set,
 * and each setter raises a notification under the property's name.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购销售单明细
    /// </summary>
    public class PurchaseSellOrderListInfo : PurchaseSellOrderList
    {
        private long _productid;
        private string _specs = "";
        private string _model = "";

        public long ProductId { get => _productid; set { _productid = value; OnPropertyChanged("ProductId"); } }
        public string Specs { get => _specs; set { _specs = value; OnPropertyChanged("Specs"); } }
        public string Model { get => _model; set { _model = value; OnPropertyChanged("Model"); } }
    }
}
