/*
 * Holds a product code row used for retail entry. It extends BaseProductCode with descriptive
 * texts, price, discount, stock quantity, class data and an entered quantity. Each setter stores
 * the value first and only then calls the inherited OnPropertyChanged with the property's own
 * name, so a listener that reads the property sees the new value. Strings start empty rather than
 * null, RetailPrice starts at 0.00 and Agio starts at 1.000.
 */
using Pellelor.Enums;
using Pellelor.Extensions;
using Pellelor.Db.Model.Base.Product;
namespace Pellelor.Db.Model.View
{
    public class RetailProductInfo : BaseProductCode
    { 
        public string MeasureRemark
        {
            get { return _measureremark; }
            set { _measureremark = value; OnPropertyChanged("MeasureRemark"); }
        }

        public string Production
        {
            get { return _production; }
            set { _production = value; OnPropertyChanged("Production"); }
        }

        public string Grade
        {
            get { return _grade; }
            set { _grade = value; OnPropertyChanged("Grade"); }
        }

        public string Materials
        {
            get { return _materials; }
            set { _materials = value; OnPropertyChanged("Materials"); }
        }

        public decimal RetailPrice
        {
            get { return _retailprice; }
            set { _retailprice = value; OnPropertyChanged("RetailPrice"); }
        }

        /// <summary>
        /// Starts at 1.000 rather than zero; nothing in this class multiplies it into RetailPrice,
        /// so any discounted price is worked out outside it.
        /// </summary>
        public decimal Agio
        {
            get { return _agio; }
            set { _agio = value; OnPropertyChanged("Agio"); }
        }

        /// <summary>
        /// DepotQty and Qty are separate counters with no link between them here; setting one never
        /// changes or checks the other, and neither is bounded.
        /// </summary>
        public int DepotQty
        {
            get { return _depotqty; }
            set { _depotqty = value; OnPropertyChanged("DepotQty"); }
        }

        public int ProductClassId
        {
            get { return _productclassid; }
            set { _productclassid = value; OnPropertyChanged("ProductClassId"); }
        }

        public string ProductClass
        {
            get { return _productclass; }
            set { _productclass = value; OnPropertyChanged("ProductClass"); }
        }

        public int Qty
        {
            get { return _qty; }
            set { _qty = value; OnPropertyChanged("Qty"); }
        }

        #region private

        private string _measureremark = "";
        private string _production = "";
        private string _grade = "";
        private string _materials = "";
        private decimal _retailprice = 0.00M;
        private decimal _agio = 1.000M;
        private int _depotqty;
        private int _productclassid;
        private string _productclass = "";
        private int _qty;

        #endregion
    }
}
