/*
 * Holds one receivable or payable entry as a bindable object, linked to a dealer, a source order
 * and two subject ids. Each property setter stores its value and raises PropertyChanged with the
 * property's name. Amount and Payment also keep Balance equal to Amount minus Payment. Balance can
 * still be set directly, and that value stands only until Amount or Payment is set again. Clone
 * gives a shallow copy cast to the caller's type.
 */
using Pellelor.Enums;
using Pellelor.Interface;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 应收或应付款。3
    /// </summary>
    public class ExpenseSettlement : INotifyPropertyChanged, IClone
    {
        /// <summary>
        /// 对往来单据的148行成本，来源于对货物单和货款单的，来源于有往来科目的关系，比如 手续、利息、运费、销售、付款 科目有往来关系
        /// </summary>
        private long _id;
        private int _dealerid; //上家
        private long _sourceorderid; //来原单据
        private PellelorOrderType _sourceordertype; //来原单据类型
        private int _settlementsubjectid;  //科目-1
        private int _paymentsubjectid;  //科目
        /// <summary>
        /// A new entry starts as a customer entry, unchecked, in the Draft state, with zero amounts
        /// and an empty remark.
        /// </summary>
        private PellelorOrganType _dealertype = PellelorOrganType.Customer;   //上家类型
        /// <summary>
        /// The three amounts start at zero, so the starting Balance agrees with Amount minus
        /// Payment.
        /// </summary>
        private decimal _amount = 0.00M;
        private decimal _payment = 0.00M;  
        private decimal _balance = 0.00M;
        private PellelorState2 _checked = PellelorState2.Normal;
        /// <summary>
        /// Remark starts as an empty string rather than null, but its setter accepts null.
        /// </summary>
        private string _remark = "";
        private PellelorOrderState _state = PellelorOrderState.Draft;

        /// <summary>
        /// 属性变化事件，可以用来检测一个类里面所有的属性是否变化
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the name of the calling property, so setters call this with no
        /// argument. The null-conditional call skips raising the event when nothing has subscribed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// Like every setter here, this raises PropertyChanged even when the new value equals the
        /// old one.
        /// </summary>
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
                this.OnPropertyChanged();
            }
        }
        public int DealerId
        {
            get
            {
                return this._dealerid;
            }
            set
            {
                this._dealerid = value;
                this.OnPropertyChanged();
            }
        }
        public PellelorOrganType DealerType
        {
            get
            {
                return this._dealertype;
            }
            set
            {
                this._dealertype = value;
                this.OnPropertyChanged();
            }
        }
        public long SourceOrderId
        {
            get
            {
                return this._sourceorderid;
            }
            set
            {
                this._sourceorderid = value;
                this.OnPropertyChanged();
            }
        }
        public PellelorOrderType SourceOrderType
        {
            get
            {
                return this._sourceordertype;
            }
            set
            {
                this._sourceordertype = value;
                this.OnPropertyChanged();
            }
        }
        public int SettlementSubjectId
        {
            get
            {
                return this._settlementsubjectid;
            }
            set
            {
                this._settlementsubjectid = value;
                this.OnPropertyChanged();
            }
        }
        public int PaymentSubjectId
        {
            get
            {
                return this._paymentsubjectid;
            }
            set
            {
                this._paymentsubjectid = value;
                this.OnPropertyChanged();
            }
        }
        public decimal Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
                // For example, with Payment at 30, setting Amount to 100 makes Balance 70. Balance
                // is notified before Amount here.
                this._balance = this._amount - this._payment;
                this.OnPropertyChanged("Balance");
                this.OnPropertyChanged();
            }
        }
        public decimal Payment
        {
            get
            {
                return this._payment;
            }
            set
            {
                this._payment = value;
                // For example, with Amount at 100, setting Payment to 100 makes Balance 0, and
                // overpaying gives a negative Balance. Nothing clamps the result. Payment is
                // notified before Balance here, the reverse of the order in Amount.
                this._balance = this._amount - this._payment;
                this.OnPropertyChanged();
                this.OnPropertyChanged("Balance");
            }
        }
        public decimal Balance
        {
            get
            {
                return this._balance;
            }
            set
            {
                // Amount and Payment are left unchanged, so Balance can disagree with them until
                // one of those two is set again.
                this._balance = value;
                this.OnPropertyChanged();
            }
        }
        public PellelorState2 Checked
        {
            get
            {
                return this._checked;
            }
            set
            {
                this._checked = value;
                this.OnPropertyChanged();
            }
        }
        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
                this.OnPropertyChanged();
            }
        }
        public PellelorOrderState State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                OnPropertyChanged();
            }
        }
        public virtual T Clone<T>()
        {
            // MemberwiseClone copies fields one by one, including the PropertyChanged delegate.
            // The clone therefore starts with the same subscribers, although later subscriptions
            // on either object do not affect the other. The cast throws InvalidCastException when
            // T is not a type this object can be cast to.
            return (T)this.MemberwiseClone();
        }
    }
}
