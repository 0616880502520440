/*
 * Holds one detail line of a purchase order, tied to its parent through StockOrderId. It adds
 * purchase and retail prices with their discount rates, a retail price choice, a creation time and
 * an ordered quantity. Setters store their value and announce their own property name; no value is
 * computed from another here. Equality is delegated to the base line class.
 */
using System;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 进货订单明细
    /// </summary>
    public class StockOrderList : Model.Base.Order.BaseOrderList, IEquatable<StockOrderList>
    {
        /// <summary>
        /// 进货订单编号
        /// </summary>
        private long _stockorderid;

        /// <summary>
        /// 进货订单编号
        /// </summary>
        public long StockOrderId
        {
            get { return _stockorderid; }
            set
            {
                _stockorderid = value;
                OnPropertyChanged("StockOrderId");
            }
        }

        private decimal _purchaseprice = 0.00M;

        /// <summary>
        /// 拿货价
        /// </summary>
        public decimal PurchasePrice
        {
            get { return _purchaseprice; }
            set
            {
                _purchaseprice = value;
                OnPropertyChanged("PurchasePrice");
            }
        }

        /// <summary>
        /// Starts at 1.000, as does RetailAgio. ScrapOrderList and TradeOrderList start their rates
        /// at 0.000, so a new line here begins with a different rate from theirs.
        /// </summary>
        private decimal _purchaseagio = 1.000M;
        /// <summary>
        /// 拿货扣率
        /// </summary>
        public decimal PurchaseAgio
        {
            get { return _purchaseagio; }
            set
            {
                _purchaseagio = value;
                OnPropertyChanged("PurchaseAgio");
            }
        }
        /// <summary>
        /// The enum choice and the RetailPrice decimal are separate. Changing the choice does not
        /// update the price.
        /// </summary>
        private Enums.PellelorRetailPriceType _retailpriceindex;

        /// <summary>
        /// 零售价(string,id)
        /// </summary>
        public Enums.PellelorRetailPriceType RetailPriceIndex
        {
            get { return _retailpriceindex; }
            set
            {
                _retailpriceindex = value;
                OnPropertyChanged("RetailPriceIndex");
            }
        }

        private decimal _retailprice=0.00M;

        /// <summary>
        /// 零售价(decimal)
        /// </summary>
        public decimal RetailPrice
        {
            get { return _retailprice; }
            set
            {
                _retailprice = value;
                OnPropertyChanged("RetailPrice");
            }
        }

        private decimal _retailagio = 1.000M;

        /// <summary>
        /// 零售扣率
        /// </summary>
        public decimal RetailAgio
        {
            get { return _retailagio; }
            set
            {
                _retailagio = value;
                OnPropertyChanged("RetailAgio");
            }
        }
        /// <summary>
        /// Null until assigned, which tells "never set" apart from any real date.
        /// </summary>
        private DateTime? _createdatetime;
        /// <summary>
        /// 创建日期(为了条码打印统计日期)
        /// </summary>
        public DateTime? CreateDateTime
        {
            get { return _createdatetime; }
            set
            {
                _createdatetime = value;
                OnPropertyChanged("CreateDateTime");
            }
        }

        /// <summary>
        /// Kept apart from the base quantity; neither is derived from the other here.
        /// </summary>
        private int _orderqty;


        /// <summary>
        /// 订货数量
        /// </summary>
        public int OrderQty
        {
            get { return _orderqty; }
            set
            {
                _orderqty = value; OnPropertyChanged("OrderQty");
            }
        }

        #region IEquatable<StockOrderList> 成员

        public bool Equals(StockOrderList other)
        {
            // Compares as the base class defines; no field of this type is consulted.
            return base.Equals(other);
        }

        #endregion
    }
}
