/*
 * Holds the header of a wholesale order. It records the dealers on either side, the sending and
 * receiving departments, the salesperson, the delivery type and the money totals. It also keeps a
 * ticket number, a linked retail order, a settlement state, a payment category and a sale type. It
 * overrides the base State with a field that starts at Draft and, unlike the other setters here,
 * raises no PropertyChanged. All the totals are stored values. No setter recalculates another, so
 * they stay consistent only if the caller sets them together.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 批发订单
    /// </summary>
    public class TradeOrder : Base.Order.BaseOrder
    {
        /// <summary>
        /// The down and up dealer ids are separate ints; neither is checked against the other.
        /// </summary>
        private int _downdealerid;
        /// <summary>
        /// 下级往来单位
        /// </summary>
        public int DownDealerId
        {
            get { return _downdealerid; }
            set
            {
                _downdealerid = value;
                OnPropertyChanged("DownDealerId");
            }
        }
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
        private int _receivedepartmentid;

        /// <summary>
        /// 接收门店编号
        /// </summary>
        public int ReceiveDepartmentId
        {
            get { return _receivedepartmentid; }
            set
            {
                _receivedepartmentid = value;
                OnPropertyChanged("ReceiveDepartmentId");
            }
        }
        /// <summary>
        /// The send and receive department ids are independent; setting one does not change the
        /// other.
        /// </summary>
        private int _senddepartmentid;

        /// <summary>
        /// 发出门店编号
        /// </summary>
        public int SendDepartmentId
        {
            get { return _senddepartmentid; }
            set
            {
                _senddepartmentid = value;
                OnPropertyChanged("SendDepartmentId");
            }
        }
        private int _salerid;

        /// <summary>
        /// 职员编号
        /// </summary>
        public int SalerId
        {
            get { return _salerid; }
            set
            {
                _salerid = value;
                OnPropertyChanged("SalerId");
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
        /// <summary>
        /// Named as an id but typed as PellelorDeliveryType. It starts at that enum's zero value.
        /// </summary>
        private Enums.PellelorDeliveryType _deliverytypeid;

        /// <summary>
        /// 送货方式
        /// </summary>
        public Enums.PellelorDeliveryType DeliveryTypeId
        {
            get { return _deliverytypeid; }
            set
            {
                _deliverytypeid = value;
                OnPropertyChanged("DeliveryTypeId");
            }
        }
        /// <summary>
        /// Set directly; this class does not sum it from TradeOrderList rows.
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

        private decimal _payment=0.00M;

        /// <summary>
        /// 已收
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
        /// Not recomputed from Amount, Preferential and Payment; it keeps the last value assigned.
        /// </summary>
        private decimal _balance = 0.00M;

        /// <summary>
        /// 未收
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
        private decimal _preferential=0.00M;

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
        /// An empty string until set.
        /// </summary>
        private string _sideregisterid=string.Empty;

        /// <summary>
        /// 票据号
        /// </summary>
        public string SideRegisterId
        {
            get { return _sideregisterid; }
            set
            {
                _sideregisterid = value;
                OnPropertyChanged("SideRegisterId");
            }
        }

        /// <summary>
        /// Overrides the base State with its own backing field, starting at Draft.
        /// </summary>
        private Enums.PellelorOrderState _state = Enums.PellelorOrderState.Draft;

        /// <summary>
        /// 状态:(准备状态,提交状态,关闭状态,删除状态);
        /// </summary>
        public override Enums.PellelorOrderState State
        {
            // Because State is overridden, every read or write through a TradeOrder uses _state
            // here, even through a BaseOrder reference, and not any storage in the base class.
            get { return _state; }
            set
            {
                // Only stores the value. No PropertyChanged is raised, so a view bound to State
                // sees the change only when it reads the property again.
                _state = value;
            }
        }
        private long _saleorderid;

        /// <summary>
        /// 批发订单对应的零售订单
        /// </summary>
        public long SaleOrderId
        {
            get { return _saleorderid; }
            set
            {
                _saleorderid = value;
                OnPropertyChanged("SaleOrderId");
            }
        }

        /// <summary>
        /// Starts marked as settled (Process) until set otherwise.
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
        /// A stored total, unlike ScrapOrderList.CostAmount, which is computed on read. Nothing
        /// here sums it from detail lines.
        /// </summary>
        private decimal _costamount=0.00M;

        /// <summary>
        /// 成本总额
        /// </summary>
        public decimal CostAmount
        {
            get { return _costamount; }
            set
            {
                _costamount = value;
                OnPropertyChanged("CostAmount");
            }
        }
        /// <summary>
        /// A plain int with no range or existence check.
        /// </summary>
        private int _classgroupid;

        /// <summary>
        /// 款项类型
        /// </summary>
        public int ClassGroupId
        {
            get { return _classgroupid; }
            set
            {
                _classgroupid = value;
                OnPropertyChanged("ClassGroupId");
            }
        }

        /// <summary>
        /// Stored separately from Payment and SourceOrderPayment; none of the three is adjusted
        /// when another changes.
        /// </summary>
        private decimal _advance = 0.00M;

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
        /// 源单已付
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
        /// Uses PellelorPurchaseType, the same enum as StockOrder.PurchaseType, and starts at its
        /// zero value.
        /// </summary>
        private Enums.PellelorPurchaseType _saletype;

        /// <summary>
        /// 销售类型
        /// </summary>
        public Enums.PellelorPurchaseType SaleType
        {
            get { return _saletype; }
            set
            {
                _saletype = value;
                OnPropertyChanged("SaleType");
            }
        }
    }
}
