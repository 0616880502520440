/*
 * Holds the header of a wholesale return order: the dealer and department, quantity and money
 * totals, a subject id, a settlement state, a cost total and a linked order id. Every setter
 * stores its value and raises PropertyChanged with its own property name. None recalculates
 * another value. Unlike TradeOrder, it does not override State, so State behaves as the base class
 * defines it.
 */
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 批退 订单
    /// </summary>
    public class TradeReturnOrder : Base.Order.BaseOrder
    {
        private int _downdealerid;

        /// <summary>
        /// 往来单位编号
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
        /// Stored directly; not summed from TradeReturnOrderList rows here.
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

        /// <summary>
        /// Stored as given; it is not subtracted from Amount here.
        /// </summary>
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
        /// Kept as assigned. Changes to Amount, Preferential or Payment do not update it.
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
        /// The field is spelled _costaomunt, while the property and its notification use
        /// CostAmount. Renames must keep the notification string equal to the property name.
        /// </summary>
        private decimal _costaomunt = 0.00M;

        /// <summary>
        /// 成本总额
        /// </summary>
        public decimal CostAmount
        {
            get { return _costaomunt; }
            set
            {
                _costaomunt = value;
                OnPropertyChanged("CostAmount");
            }
        }
        /// <summary>
        /// A long order id; the class does not check what kind of order it points to.
        /// </summary>
        private long _purchasereturnoutorderid;

        /// <summary>
        /// 批退订单对应的零售订单
        /// </summary>
        public long PurchaseReturnOutOrderId
        {
            get { return _purchasereturnoutorderid; }
            set
            {
                _purchasereturnoutorderid = value;
                OnPropertyChanged("PurchaseReturnOutOrderId");
            }
        }
    }
}
