/*
 * Per-product totals across stock orders: average purchase, trade and three retail prices, total
 * sales, the completed-state amount, sold and purchased quantities, and the source orders' total
 * payable, plus lists of price rows and order rows. Each scalar setter stores its value and then
 * calls the inherited OnPropertyChanged with nameof its own property, so a bound grid refreshes
 * that cell as soon as the loader assigns it. Nothing here derives one figure from another: every
 * total, average and list entry is filled in from outside, and setters accept any value without
 * checks. Equality is handed to the base product comparison.
 */
using Pellelor.Db.Model.Base.Product;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// IEquatable lets generic lookups that use EqualityComparer&lt;T&gt;.Default, such as
    /// List.Contains, call the Equals at the bottom instead of comparing references.
    /// </summary>
    public class StockOrderProductListInfo : BaseProduct,IEquatable<StockOrderProductListInfo>
    {
        /// <summary>
        /// Money fields start at 0.00m, so a product with no orders still holds a two-decimal zero.
        /// </summary>
        private decimal _purchaseaverageprice = 0.00m;
        /// <summary>
        /// 所有单据的采购均价
        /// </summary>
        public decimal PurchaseAveragePrice
        {
            get
            {
                return _purchaseaverageprice;
            }
            set
            {
                _purchaseaverageprice = value;
                // Raised on every assignment, even when the value does not change, because the
                // setter never compares old and new.
                OnPropertyChanged(nameof(PurchaseAveragePrice));
            }
        }

        private decimal _sellamount = 0.00m;
        /// <summary>
        /// 所有单据的总销售额
        /// </summary>
        public decimal SellAmount
        {
            get
            {
                return _sellamount;
            }
            set
            {
                _sellamount = value;
                OnPropertyChanged(nameof(SellAmount));
            }
        }

        private decimal _tradeaverageprice = 0.00m;
        /// <summary>
        /// 所有单据的总成交价
        /// </summary>
        public decimal TradeAveragePrice
        {
            get
            {
                return _tradeaverageprice;
            }
            set
            {
                _tradeaverageprice = value;
                OnPropertyChanged(nameof(TradeAveragePrice));
            }
        }

        private decimal _retailaverageprice1 = 0.00m;
        /// <summary>
        /// 所有单据的零售均价
        /// </summary>
        public decimal RetailAveragePrice1
        {
            get
            {
                return _retailaverageprice1;
            }
            set
            {
                _retailaverageprice1 = value;
                OnPropertyChanged(nameof(RetailAveragePrice1));
            }
        }

        private decimal _retailaverageprice2 = 0.00m;
        /// <summary>
        /// 所有单据的零售均价
        /// </summary>
        public decimal RetailAveragePrice2
        {
            get
            {
                return _retailaverageprice2;
            }
            set
            {
                _retailaverageprice2 = value;
                OnPropertyChanged(nameof(RetailAveragePrice2));
            }
        }

        private decimal _retailaverageprice3 = 0.00m;
        /// <summary>
        /// Has no doc comment of its own; it stores and notifies exactly like RetailAveragePrice1
        /// and RetailAveragePrice2.
        /// </summary>
        public decimal RetailAveragePrice3
        {
            get
            {
                return _retailaverageprice3;
            }
            set
            {
                _retailaverageprice3 = value;
                OnPropertyChanged(nameof(RetailAveragePrice3));
            }
        }

        /// <summary>
        /// Both lists start empty rather than null, so rows can be added at once. BindingList
        /// reports its own adds and removes through ListChanged, but replacing a whole list through
        /// the setter raises no PropertyChanged.
        /// </summary>
        public BindingList<StockOrderPriceInfo> PriceList { get; set; } = new BindingList<StockOrderPriceInfo>();

        public BindingList<StockOrderListInfo> OrderList { get; set; } = new BindingList<StockOrderListInfo>();

        private int _qty;
        /// <summary>
        /// 销售总数
        /// </summary>
        public int Qty
        {
            get
            {
                return _qty;
            }
            set
            {
                _qty = value;
                OnPropertyChanged(nameof(Qty));
            }
        }

        private int _purchaseqty;
        /// <summary>
        /// 采购总数
        /// </summary>
        public int PurchaseQty
        {
            get
            {
                return _purchaseqty;
            }
            set
            {
                _purchaseqty = value;
                OnPropertyChanged(nameof(PurchaseQty));
            }
        }

        private decimal _amount = 0.00m;
        /// <summary>
        /// 完成状态的总金额
        /// </summary>
        public decimal Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
                OnPropertyChanged(nameof(Amount));
            }
        }

        private decimal _sourceorderpayment = 0.00m;
        /// <summary>
        /// 来源订单的总应付额
        /// </summary>
        public decimal SourceOrderPayment
        {
            get
            {
                return _sourceorderpayment;
            }
            set
            {
                _sourceorderpayment = value;
                OnPropertyChanged(nameof(SourceOrderPayment));
            }
        }

        /// <summary>
        /// The result depends only on what the base Equals for BaseProductInfo compares; none of
        /// the prices, quantities or lists declared in this class are looked at.
        /// </summary>
        public bool Equals(StockOrderProductListInfo other)
        {
            return base.Equals((BaseProductInfo)other);
        }
    }
}
