/*
 * Holds one editable row of a replenishment list: product descriptors, retail, trade and purchase
 * prices with their agio factors, stock and sales counts, the supplying dealer and the quantity to
 * order. Each settable property stores its backing field and raises a change notice through the
 * inherited OnPropertyChanged, so a bound cell redraws. PurchaseAmount has no field of its own and
 * is derived on every read from purchase price, purchase agio and Qty, and the setters of those
 * three also raise PurchaseAmount so the derived cell follows edits. Rows compare equal by
 * ProductCodeId and UpDealerId, so a hash set or List.Contains treats two rows with the same
 * product code and dealer as one.
 */
using Pellelor.Db.Model.Base.Product;
using System;

namespace Pellelor.Db.Model.View {
    /// <summary>
    /// 补货单现编辑界面
    /// </summary>
    public class ReplenishListInfo:BaseProductCode, IEquatable<ReplenishListInfo> {
        /// <summary>
        /// Leaves every field at its initializer; _year is read from the clock at this point, when
        /// the instance is built.
        /// </summary>
        public ReplenishListInfo() {
        }

        #region Private
        private string _production = "";
        private string _materials = "";
        private string _measureremark = "";
        private decimal _retailprice = 0.00m;
        private decimal _retailagio = 0.00m;
        private decimal _tradeprice = 0.00m;
        private decimal _tradeagio = 0.00m;
        private string _productclass = "";
        private decimal _purchaseprice = 0.00m;
        private decimal _purchaseagio = 0.00m;
        private int _depotqty=0;
        private int _retailsaleqty = 0;
        private int _tradesaleqty = 0;
        /// <summary>
        /// Null until a creation time is assigned; there is no default timestamp.
        /// </summary>
        private DateTime? _createdatetime;
        private string _updealer = "";
        private int _updealerid=0;
        private string _grade = "";
        private int _qty = 0;
        private long _productspecsid;
        private long _productid;
        /// <summary>
        /// Takes the local clock's year at construction, so the value is fixed when the row is
        /// created and does not move with later year changes.
        /// </summary>
        private int _year = DateTime.Now.Year;
        private string _season = "";
        private string _customclass = "";
        #endregion

        #region Public Property
        public string Production {
            get => _production;
            set {
                _production = value;
                OnPropertyChanged("Production");
            }
        }

        public string Materials {
            get => _materials;
            set {
                _materials = value;
                OnPropertyChanged("Materials");
            }
        }

        public string MeasureRemark {
            get => _measureremark;
            set {
                _measureremark = value;
                OnPropertyChanged("MeasureRemark");
            }
        }        

        public int DepotQty {
            get => _depotqty;
            set {
                _depotqty = value;
                OnPropertyChanged("DepotQty");
            }
        }

        public decimal RetailPrice {
            get => _retailprice;
            set {
                _retailprice = value;
                OnPropertyChanged("RetailPrice");
            }
        }

        public decimal RetailAgio {
            get => _retailagio;
            set {
                _retailagio = value;
                OnPropertyChanged("RetailAgio");
            }
        }

        public decimal TradePrice {
            get => _tradeprice;
            set {
                _tradeprice = value;
                OnPropertyChanged("TradePrice");
            }
        }

        public decimal TradeAgio {
            get => _tradeagio;
            set {
                _tradeagio = value;
                OnPropertyChanged("TradeAgio");
            }
        }

        public string ProductClass {
            get => _productclass;
            set {
                _productclass = value;
                OnPropertyChanged("ProductClass");
            }
        }

        /// <summary>
        /// Also raises PurchaseAmount because that property has no setter and is recomputed from
        /// this field; without the second notice a bound amount cell would keep the old total.
        /// </summary>
        public decimal PurchasePrice {
            get => _purchaseprice;
            set {
                _purchaseprice = value;
                OnPropertyChanged("PurchasePrice");
                OnPropertyChanged("PurchaseAmount");
            }
        }

        /// <summary>
        /// Same double notice as PurchasePrice, since the agio is the second factor of
        /// PurchaseAmount.
        /// </summary>
        public decimal PurchaseAgio {
            get => _purchaseagio;
            set {
                _purchaseagio = value;
                OnPropertyChanged("PurchaseAgio");
                OnPropertyChanged("PurchaseAmount");
            }
        }

        public int RetailSaleQty {
            get => _retailsaleqty;
            set {
                _retailsaleqty = value;
                OnPropertyChanged("RetailSaleQty");
            }
        }

        public int TradeSaleQty {
            get => _tradesaleqty;
            set {
                _tradesaleqty = value;
                OnPropertyChanged("TradeSaleQty");
            }
        }

        public DateTime? CreateDateTime {
            get => _createdatetime;
            set {
                _createdatetime = value;
                OnPropertyChanged("CreateDateTime");
            }
        }

        public string UpDealer {
            get => _updealer;
            set {
                _updealer = value;
                OnPropertyChanged("UpDealer");
            }
        }

        public int UpDealerId {
            get => _updealerid;
            set {
                _updealerid = value;
                OnPropertyChanged("UpDealerId");
            }
        }

        public string Grade {
            get => _grade;
            set {
                _grade = value;
                OnPropertyChanged("Grade");
            }
        }

        /// <summary>
        /// Qty is the third factor of PurchaseAmount, hence its extra notice.
        /// </summary>
        public int Qty {
            get => _qty;
            set {
                _qty = value;
                OnPropertyChanged("Qty");
                OnPropertyChanged("PurchaseAmount");
            }
        }

        public long ProductSpecsId {
            get => _productspecsid;
            set {
                _productspecsid = value;
                OnPropertyChanged("ProductSpecsId");
            }
        }

        public long ProductId {
            get => _productid;
            set {
                _productid = value;
                OnPropertyChanged("ProductId");
            }
        }
        #endregion

        #region 相加字段
        /// <summary>
        /// 进货金额 = 四舍五入进货价*进货折扣*数量
        /// </summary>
        public decimal PurchaseAmount {
            // Multiplies the three fields first and rounds the product once to two places, halves
            // away from zero: price 10.05, agio 0.5, Qty 1 gives 5.025, which becomes 5.03; a zero
            // in any factor gives 0.
            get { return Decimal.Round(_purchaseprice * _purchaseagio * _qty,2,MidpointRounding.AwayFromZero); }
        }

        #endregion

        public int Year
        {
            get => _year;
            set
            {
                _year = value;
                OnPropertyChanged("Year");
            }
        }

        public string Season
        {
            get => _season;
            set
            {
                _season = value;
                OnPropertyChanged("Season");
            }
        }

        public string CustomClass
        {
            get => _customclass;
            set
            {
                _customclass = value;
                OnPropertyChanged("CustomClass");
            }
        }

        #region Object
        /// <summary>
        /// A null argument goes to the base class's Equals; anything else is cast with as, so an
        /// object of another type reaches the typed overload as null and is handed to the base
        /// Equals there.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is null)
                return base.Equals(obj);

            return Equals(obj as ReplenishListInfo);
        }
        public override int GetHashCode()
        {
            // Built from the same two ids that Equals compares, joined as text: ProductCodeId 12
            // with UpDealerId 3 and 1 with 23 both hash "123", which only shares a bucket because
            // Equals still tells them apart. Changing either id while the row is a key in a hash
            // set or dictionary leaves it filed under the old hash.
            return (ProductCodeId.ToString() + UpDealerId.ToString()).GetHashCode();
        }
        #endregion

        #region IEquatable
        /// <summary>
        /// Product code and dealer id are the whole identity; prices, Qty and every other field are
        /// ignored, so two rows that differ only in quantity are equal.
        /// </summary>
        public bool Equals(ReplenishListInfo other)
        {
            if (other == null)
                return base.Equals(other);

            return ProductCodeId == other.ProductCodeId && UpDealerId == other.UpDealerId;
        }
        #endregion
    }
}
