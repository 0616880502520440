/*
 * Extends a stock order line with product and specs ids, product code, specs, model and the
 * quantity on its source order. Each setter notifies under its literal property name.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 入库单明细
    /// </summary>
    public class StockOrderListInfo : StockOrderList
    {
        private long _productid;
        private long _productspecsid;
        private string _productcode = "";
        private string _specs = "";
        private string _model = "";
        /// <summary>
        /// SourceOrderQty sits beside the line's inherited quantity; nothing here compares the two
        /// or limits one by the other.
        /// </summary>
        private int _sourceorderqty;

        public long ProductId { get => _productid; set { _productid = value; OnPropertyChanged("ProductId"); } }
        public long ProductSpecsId { get => _productspecsid; set { _productspecsid = value; OnPropertyChanged("ProductSpecsId"); } }
        public string ProductCode { get => _productcode; set { _productcode = value; OnPropertyChanged("ProductCode"); } }
        public string Specs { get => _specs; set { _specs = value; OnPropertyChanged("Specs"); } }
        public string Model { get => _model; set { _model = value; OnPropertyChanged("Model"); } }
        public int SourceOrderQty { get => _sourceorderqty; set { _sourceorderqty = value; OnPropertyChanged("SourceOrderQty"); } }
    }
}
