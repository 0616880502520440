/*
 * Describes one product code within a sale order. It extends BaseProductSpecsModel with discount,
 * price, discounted price, code text, quantity and a number. The notifying setters store the
 * value, then call the inherited OnPropertyChanged; No is plain and raises nothing.
 */
using System;
using Pellelor.Db.Model.Base.Product;

namespace Pellelor.Db.Model.View
{
    public class SaleOrderProductCodeInfo : BaseProductSpecsModel, IEquatable<SaleOrderProductCodeInfo>
    {
        public decimal Agio
        {
            get { return _agio; }
            set { _agio = value; OnPropertyChanged("Agio"); }
        }

        public decimal Price
        {
            get { return _price; }
            set { _price = value; OnPropertyChanged("Price"); }
        }

        public string ProductCode
        {
            get { return _productCode; }
            set { _productCode = value; OnPropertyChanged("ProductCode"); }
        }

        public int Qty
        {
            get { return _qty; }
            set { _qty = value; OnPropertyChanged("Qty"); }
        }

        public decimal AgioPrice
        {
            get { return _agioprice; }
            set { _agioprice = value; OnPropertyChanged("AgioPrice"); }
        }

        public string No { get; set; } = "";

        /// <summary>
        /// Passes the same argument to the base class's Equals; none of the members declared in
        /// this class are compared here.
        /// </summary>
        public bool Equals(SaleOrderProductCodeInfo other)
        {
            return base.Equals(other);
        }

        #region private

        private decimal _agio = 0.000M;
        private decimal _price = 0.00M;
        private string _productCode = "";
        private int _qty;
        private decimal _agioprice = 0.00M;

        #endregion
    }
}
