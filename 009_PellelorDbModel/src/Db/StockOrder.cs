/*
 * Holds the header of a purchase order. To the base order it adds the dealer and department,
 * quantity and money totals, a link to a source order, a settlement state and a purchase type.
 * Each setter stores its value and raises PropertyChanged with the property's own name. Qty,
 * Amount, Payment and Balance are plain stored values. None is derived from another or from detail
 * lines here, so whoever fills the order keeps them consistent.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 进货订单
    /// </summary>
    public class StockOrder : Base.Order.BaseOrder
    {
        private int _updealerid;

        /// <summary>
        /// 上级往来单位
        /// </summary>
        public int UpDealerId
        {
            get { return _updealerid; }
            set
            {
                _updealerid = value;
                OnPropertyChanged("UpDealerId");
            }
        }
        private int _departmentid;

        /// <summary>
        /// 门店编号
        /// </summary>
        public int DepartmentId
        {
            get { return _departmentid; }
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }

        /// <summary>
        /// Set directly; this class does not sum it from StockOrderList rows.
        /// </summary>
        private int _qty;

        /// <summary>
        /// 数量
        /// </summary>
        public int Qty
        {
            get { return _qty; }
            set
            {
                _qty = value;
                OnPropertyChanged("Qty");
            }
        }
        /// <summary>
        /// Money fields start at 0.00, so an unsaved order reads as zero without a null check.
        /// </summary>
        private decimal _amount=0.00M;

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }
        private int _subjectid;

        /// <summary>
        /// 科目编号
        /// </summary>
        public int SubjectId
        {
            get { return _subjectid; }
            set
            {
                _subjectid = value;
                OnPropertyChanged("SubjectId");
            }
        }
        private decimal _preferential = 0.00M;

        /// <summary>
        /// 优惠
        /// </summary>
        public decimal Preferential
        {
            get { return _preferential; }
            set
            {
                _preferential = value;
                OnPropertyChanged("Preferential");
            }
        }
        /// <summary>
        /// Not recalculated when Amount, Preferential or Payment change; it keeps whatever was last
        /// assigned.
        /// </summary>
        private decimal _balance = 0.00M;

        /// <summary>
        /// 未付
        /// </summary>
        public decimal Balance
        {
            get { return _balance; }
            set
            {
                _balance = value;
                OnPropertyChanged("Balance");
            }
        }
        private decimal _payment = 0.00M;

        /// <summary>
        /// 已付
        /// </summary>
        public decimal Payment
        {
            get { return _payment; }
            set
            {
                _payment = value;
                OnPropertyChanged("Payment");
            }
        }
       
        /// <summary>
        /// SourceOrderId and SourceOrderType are independent fields. Setting one neither changes
        /// nor validates the other.
        /// </summary>
        private long _sourceorderid;

        /// <summary>
        /// 源单号
        /// </summary>
        public long SourceOrderId
        {
            get { return _sourceorderid; }
            set
            {
                _sourceorderid = value;
                OnPropertyChanged("SourceOrderId");
            }
        }
        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value, unlike Checked.
        /// </summary>
        private Enums.PellelorOrderType _sourceordertype;

        /// <summary>
        /// 源单类型
        /// </summary>
        public Enums.PellelorOrderType SourceOrderType
        {
            get { return _sourceordertype; }
            set
            {
                _sourceordertype = value;
                OnPropertyChanged("SourceOrderType");
            }
        }

        /// <summary>
        /// New orders start marked as settled (Process) until something sets it otherwise.
        /// </summary>
        private Enums.PellelorState2 _checked = Enums.PellelorState2.Process;

        /// <summary>
        /// 结清
        /// </summary>
        public Enums.PellelorState2 Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                OnPropertyChanged("Checked");
            }
        }
        /// <summary>
        /// Stored alongside Payment, as is SourceOrderPayment; neither is added to or subtracted
        /// from it here.
        /// </summary>
        private decimal _advance=0.00M;

        /// <summary>
        /// 预收
        /// </summary>
        public decimal Advance
        {
            get { return _advance; }
            set
            {
                _advance = value;
                OnPropertyChanged("Advance");
            }
        }
        private decimal _sourceorderpayment=0.00M;

        /// <summary>
        /// 源单已收
        /// </summary>
        public decimal SourceOrderPayment
        {
            get { return _sourceorderpayment; }
            set
            {
                _sourceorderpayment = value;
                OnPropertyChanged("SourceOrderPayment");
            }
        }

        /// <summary>
        /// Also starts at the enum's zero value until assigned.
        /// </summary>
        private Enums.PellelorPurchaseType _purchasetype;

        /// <summary>
        /// 进货类型
        /// </summary>
        public Enums.PellelorPurchaseType PurchaseType
        {
            get { return _purchasetype; }
            set
            {
                _purchasetype = value;
                OnPropertyChanged("PurchaseType");
            }
        }
    }
}
