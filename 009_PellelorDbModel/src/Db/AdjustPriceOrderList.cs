/*
 * Holds one product line of a price adjustment order: retail price tiers, trade price, discounts
 * and sell prices. Each value sits in a protected field behind a virtual property whose setter
 * raises PropertyChanged, so subclasses can read the fields directly or override the properties.
 * Equality and hashing rest only on ProductCodeId and accept any IProductCode, so a line matches
 * an object of a different class that reports the same ProductCodeId. Clone returns a shallow
 * member-by-member copy.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// AdjustPriceOrderList对象
    /// </summary>
    public class AdjustPriceOrderList : Pellelor.Interface.IProductCode, INotifyPropertyChanged, Pellelor.Interface.IClone, IEquatable<Pellelor.Interface.IProductCode>
    {

        /// <summary>
        /// 主键
        /// </summary>
        protected Int64 _id;

        /// <summary>
        /// 调价单编号
        /// </summary>
        protected Int64 _adjustpriceorderid;

        /// <summary>
        /// 商品编码编号
        /// </summary>
        protected Int64 _productcodeid;

        /// <summary>
        /// 零售价格顺序
        /// </summary>
        protected PellelorRetailPriceType _retailpriceindex;

        /// <summary>
        /// 零售折扣
        /// </summary>
        protected Decimal _retailagio = 0.000m;

        /// <summary>
        /// 零售价1
        /// </summary>
        protected Decimal _retailprice1 = 0.00m;

        /// <summary>
        /// 零售价2
        /// </summary>
        protected Decimal _retailprice2 = 0.00m;

        /// <summary>
        /// 零售价3
        /// </summary>
        protected Decimal _retailprice3 = 0.00m;

        /// <summary>
        /// 采购价
        /// </summary>
        protected Decimal _tradeprice = 0.00m;

        /// <summary>
        /// 采购折扣
        /// </summary>
        protected Decimal _tradeagio = 0.000m;

        /// <summary>
        /// 采购出售价
        /// </summary>
        protected Decimal _tradesellprice = 0.00m;

        /// <summary>
        /// 零售出售价
        /// </summary>
        protected Decimal _retailsellprice = 0.00m;

        /// <summary>
        /// 主键
        /// </summary>
        public virtual Int64 Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        /// <summary>
        /// 调价单编号
        /// </summary>
        public virtual Int64 AdjustPriceOrderId
        {
            get { return _adjustpriceorderid; }
            set { _adjustpriceorderid = value; OnPropertyChanged("AdjustPriceOrderId"); }
        }

        /// <summary>
        /// 商品编码编号
        /// </summary>
        public virtual Int64 ProductCodeId
        {
            get { return _productcodeid; }
            set { _productcodeid = value; OnPropertyChanged("ProductCodeId"); }
        }

        /// <summary>
        /// 零售价格顺序
        /// </summary>
        public virtual PellelorRetailPriceType RetailPriceIndex
        {
            get { return _retailpriceindex; }
            // RetailPriceIndex holds a PellelorRetailPriceType value and is stored as given.
            // Nothing in this class ties it to RetailPrice1 through RetailPrice3.
            set { _retailpriceindex = value; OnPropertyChanged("RetailPriceIndex"); }
        }

        /// <summary>
        /// 零售折扣
        /// </summary>
        public virtual Decimal RetailAgio
        {
            get { return _retailagio; }
            // Discount fields default to 0.000m and price fields to 0.00m. Decimal keeps that
            // scale, so an untouched discount prints as 0.000 and an untouched price as 0.00.
            set { _retailagio = value; OnPropertyChanged("RetailAgio"); }
        }

        /// <summary>
        /// 零售价1
        /// </summary>
        public virtual Decimal RetailPrice1
        {
            get { return _retailprice1; }
            set { _retailprice1 = value; OnPropertyChanged("RetailPrice1"); }
        }

        /// <summary>
        /// 零售价2
        /// </summary>
        public virtual Decimal RetailPrice2
        {
            get { return _retailprice2; }
            set { _retailprice2 = value; OnPropertyChanged("RetailPrice2"); }
        }

        /// <summary>
        /// 零售价3
        /// </summary>
        public virtual Decimal RetailPrice3
        {
            get { return _retailprice3; }
            set { _retailprice3 = value; OnPropertyChanged("RetailPrice3"); }
        }

        /// <summary>
        /// 采购价
        /// </summary>
        public virtual Decimal TradePrice
        {
            get { return _tradeprice; }
            set { _tradeprice = value; OnPropertyChanged("TradePrice"); }
        }

        /// <summary>
        /// 采购折扣
        /// </summary>
        public virtual Decimal TradeAgio
        {
            get { return _tradeagio; }
            set { _tradeagio = value; OnPropertyChanged("TradeAgio"); }
        }

        /// <summary>
        /// 零售出售价
        /// </summary>
        public virtual Decimal RetailSellPrice
        {
            get { return _retailsellprice; }
            set { _retailsellprice = value; OnPropertyChanged("RetailSellPrice"); }
        }

        /// <summary>
        /// 采购出售价
        /// </summary>
        public virtual Decimal TradeSellPrice
        {
            get { return _tradesellprice; }
            set { _tradesellprice = value; OnPropertyChanged("TradeSellPrice"); }
        }

        public T Clone<T>()
        {
            // MemberwiseClone copies every field, including the PropertyChanged delegate, so the
            // copy starts with the same subscribers as the original. The cast throws
            // InvalidCastException when T is not a type this object converts to, for example
            // Clone<string>().
            return (T)MemberwiseClone();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return base.Equals(obj);
            }
            // Any object that is not an IProductCode becomes null through as and compares unequal.
            return this.Equals(obj as Pellelor.Interface.IProductCode);
        }

        public override int GetHashCode()
        {
            // Only ProductCodeId feeds the hash, which is consistent with Equals. Changing
            // ProductCodeId while the line sits in a hash set or dictionary key leaves it filed
            // under its old hash.
            return this.ProductCodeId.GetHashCode();
        }

        public bool Equals(Pellelor.Interface.IProductCode other)
        {
            if (other == null)
            {
                // With a null argument, base.Equals is a reference check against this non-null
                // instance and returns false.
                return base.Equals(other);
            }
            // Compares only ProductCodeId. For example, two lines that both hold product code 42
            // but have different prices are equal.
            return this.ProductCodeId == other.ProductCodeId;
        }

        /// <summary>
        /// 属性改变通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The ?. operator reads the event field once and invokes it only when at least one
            // handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
