/*
 * Holds one set of trade and retail prices for a product spec, identified by ProductSpecsId.
 * Equality and hashing look only at ProductSpecsId. Two instances with different Ids but the same
 * ProductSpecsId therefore count as equal and collide as HashSet entries or dictionary keys.
 * Clone<T> returns a shallow copy, and setters raise PropertyChanged by name.
 */
using System;
using System.ComponentModel;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Db
{
    public class ProductPrice : INotifyPropertyChanged, IEquatable<ProductPrice>, IClone
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #region 属性

        private Int64 _id;
        public Int64 Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        private Int64 _productspecsid;
        public Int64 ProductSpecsId
        {
            get { return _productspecsid; }
            set { _productspecsid = value; OnPropertyChanged("ProductSpecsId"); }
        }

        private decimal _tradeprice = 0.00M;
        /// <summary>
        /// 批价
        /// </summary>
        public decimal TradePrice
        {
            get { return _tradeprice; }
            set { _tradeprice = value; OnPropertyChanged("TradePrice"); }
        }

        /// <summary>
        /// Starts at 1.000 rather than the 0.000 used for discount factors on the import row types.
        /// </summary>
        private decimal _tradeagio = 1.000M;
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal TradeAgio
        {
            get { return _tradeagio; }
            set { _tradeagio = value; OnPropertyChanged("TradeAgio"); }
        }

        private decimal _retailprice1 = 0.00M;
        /// <summary>
        /// 柜售价1
        /// </summary>
        public decimal RetailPrice1
        {
            get { return _retailprice1; }
            set { _retailprice1 = value; OnPropertyChanged("RetailPrice1"); }
        }

        private decimal _retailprice2 = 0.00M;
        /// <summary>
        /// 柜售价2
        /// </summary>
        public decimal RetailPrice2
        {
            get { return _retailprice2; }
            set { _retailprice2 = value; OnPropertyChanged("RetailPrice2"); }
        }

        private decimal _retailprice3 = 0.00M;
        /// <summary>
        /// 柜售价3
        /// </summary>
        public decimal RetailPrice3
        {
            get { return _retailprice3; }
            set { _retailprice3 = value; OnPropertyChanged("RetailPrice3"); }
        }




        #endregion

        #region IEquatable
        /// <summary>
        /// A null argument goes to object.Equals, which returns false for this non-null instance.
        /// Any other argument is cast with as, so an object that is not a ProductPrice becomes null
        /// and also compares false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);
            return Equals(obj as ProductPrice);
        }

        /// <summary>
        /// Hashes the decimal text of ProductSpecsId, so equal ProductSpecsId values always give
        /// equal hashes, which matches Equals; for example, 42 on both sides hashes "42" both
        /// times.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ProductSpecsId.ToString().GetHashCode();
        }

        public bool Equals(ProductPrice other)
        {
            if (other == null) return base.Equals(other);
            return this.ProductSpecsId == other.ProductSpecsId;
        }
        #endregion

        #region IClone
        /// <summary>
        /// Declared virtual so a derived type can replace the copy. MemberwiseClone copies fields
        /// as they are, including the PropertyChanged handler list.
        /// </summary>
        public virtual T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }
        #endregion
    }
}
