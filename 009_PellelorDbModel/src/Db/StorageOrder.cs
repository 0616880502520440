/*
 * Models a stored-value card sales order and its lines as bindable objects. StorageOrder extends
 * BaseOrder with customer, department, quantity, money totals, promotion, voucher, seller and card
 * term fields. StorageOrderList extends BaseOrderList with per-line prices, discount, used
 * quantity, amounts, deposit and score, and points back to its order through StorageOrderId. Every
 * setter assigns its field and then raises change notification by property name through the
 * inherited OnPropertyChanged. No property derives its value from another, so whoever sets totals
 * such as Amount, Payment and Preferential must keep them consistent.
 */
using System.Diagnostics.CodeAnalysis;
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 储值卡销售单
    /// </summary>
    public class StorageOrder : BaseOrder
    {
        /// <summary>
        /// CustomerId starts as an empty string instead of null. The money fields start at 0.00m,
        /// which keeps two decimal places of scale when formatted.
        /// </summary>
        private string _customerid = "";
        private int _departmentid;
        private int _qty;
        private decimal _payment = 0.00m;
        private decimal _amount = 0.00m;
        private decimal _preferential = 0.00m;
        /// <summary>
        /// Id fields such as _promotionid and _voucherid stay 0 until they are set.
        /// </summary>
        private long _promotionid;
        private decimal _promotionamount = 0.00m;
        private int _classgroupid;
        private long _voucherid;
        private int _vouchercount;
        private int _salerid;
        private byte _expiryyear;

        /// <summary>
        /// 会员ID
        /// </summary>
        public string CustomerId
        {
            get => _customerid;
            set
            {
                _customerid = value;
                // The literal must match the property name; if the property is renamed, this
                // string must change too or bound views stop refreshing.
                OnPropertyChanged("CustomerId");
            }
        }

        /// <summary>
        /// 归属部门
        /// </summary>
        public int DepartmentId
        {
            get => _departmentid;
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int Qty
        {
            get => _qty;
            set
            {
                _qty = value;
                OnPropertyChanged("Qty");
            }
        }

        /// <summary>
        /// 实收金额(不包含使用代金券、优惠券、积分等折抵的金额)
        /// </summary>
        public decimal Payment
        {
            get => _payment;
            set
            {
                _payment = value;
                OnPropertyChanged("Payment");
            }
        }

        /// <summary>
        /// 总金额(合计金额，包含折扣金额、代金券金额、优惠券金额等)
        /// </summary>
        public decimal Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal Preferential
        {
            get => _preferential;
            set
            {
                _preferential = value;
                OnPropertyChanged("Preferential");
            }
        }

        /// <summary>
        /// 优惠活动ID
        /// </summary>
        public long PromotionId
        {
            get => _promotionid;
            set
            {
                _promotionid = value;
                OnPropertyChanged("PromotionId");
            }
        }

        /// <summary>
        /// 活动金额
        /// </summary>
        public decimal PromotionAmount
        {
            get => _promotionamount;
            set
            {
                _promotionamount = value;
                OnPropertyChanged("PromotionAmount");
            }
        }

        /// <summary>
        /// 售价组(0:零售价组 1:VIP价组)
        /// </summary>
        public int ClassGroupId
        {
            // Held as a plain int, so values other than those the summary lists are stored without
            // complaint.
            get => _classgroupid;
            set
            {
                _classgroupid = value;
                OnPropertyChanged("ClassGroupId");
            }
        }
        /// <summary>
        /// 代金券编号
        /// </summary>
        public long VoucherId
        {
            get => _voucherid;
            set
            {
                _voucherid = value;
                OnPropertyChanged("VoucherId");
            }
        }

        /// <summary>
        /// 代金券数量
        /// </summary>
        public int VoucherCount
        {
            get => _vouchercount;
            set
            {
                _vouchercount = value;
                OnPropertyChanged("VoucherCount");
            }
        }

        /// <summary>
        /// 开单员
        /// </summary>
        public int SalerId
        {
            get => _salerid;
            set
            {
                _salerid = value;
                OnPropertyChanged("SalerId");
            }
        }

        /// <summary>
        /// 卡的有效期
        /// </summary>
        public byte ExpiryYear
        {
            // As a byte it holds 0 to 255. An int cast into it in unchecked code wraps, so
            // (byte)300 gives 44.
            get => _expiryyear;
            set
            {
                _expiryyear = value;
                OnPropertyChanged("ExpiryYear");
            }
        }
    }

    /// <summary>
    /// 储值卡销售单
    /// </summary>
    public class StorageOrderList : BaseOrderList
    {
        /// <summary>
        /// Points at the owning StorageOrder by its Id; nothing here checks that the order exists.
        /// </summary>
        private long _storageorderid;
        private decimal _retailprice = 0.00m;
        private decimal _retailagio = 0.00m;
        private int _usedqty;
        private decimal _amount = 0.00m;
        /// <summary>
        /// The backing field is spelled _preferenital, while the property and its notification name
        /// are Preferential.
        /// </summary>
        private decimal _preferenital = 0.00m;
        private decimal _deposit = 0.00m;
        private decimal _score;

        public long StorageOrderId
        {
            get => _storageorderid;
            set
            {
                _storageorderid = value;
                OnPropertyChanged("StorageOrderId");
            }
        }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal RetailPrice
        {
            get => _retailprice;
            set
            {
                _retailprice = value;
                OnPropertyChanged("RetailPrice");
            }
        }

        /// <summary>
        /// 零售折扣
        /// </summary>
        public decimal RetailAgio
        {
            get => _retailagio;
            set
            {
                _retailagio = value;
                OnPropertyChanged("RetailAgio");
            }
        }

        /// <summary>
        /// 已使用的数量
        /// </summary>
        public int UsedQty
        {
            // Stored independently of any quantity; nothing here keeps UsedQty within a limit.
            get => _usedqty;
            set
            {
                _usedqty = value;
                OnPropertyChanged("UsedQty");
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public virtual decimal Amount
        {
            // Amount is virtual, so a derived class can replace both the getter and the setter,
            // including whether the notification is raised.
            get => _amount;
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal Preferential
        {
            get => _preferenital;
            set
            {
                _preferenital = value;
                OnPropertyChanged("Preferential");
            }
        }

        /// <summary>
        /// 扣除押金
        /// </summary>
        public decimal Deposit
        {
            get => _deposit;
            set
            {
                _deposit = value;
                OnPropertyChanged("Deposit");
            }
        }

        /// <summary>
        /// 赠送积分
        /// </summary>
        public decimal Score
        {
            get => _score;
            set
            {
                _score = value;
                OnPropertyChanged("Score");
            }
        }
    }

}
