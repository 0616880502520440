/*
 * A notifying row for a stock order query. It carries order identity, parties, quantity, money
 * totals, weighted prices with discount rates, and several flags. The class raises PropertyChanged
 * itself through one OnPropertyChanged helper, which each setter calls after storing its value,
 * passing nameof the property so the event name follows renames. No member is computed: Amount,
 * Payment, OverPayment and Balance are each assigned from outside, and nothing checks that they
 * agree. Date is a plain auto-property, so changing it raises no event.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class StockOrderQueryInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null until a binding subscribes; the ?. in OnPropertyChanged makes raising with no
        /// subscriber a no-op.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected so a subclass can raise for its own properties; the name must match a property
        /// exactly or bound views ignore the event.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// A long id, wider than the int ids used by the statistics rows; it notifies like every
        /// other setter here.
        /// </summary>
        private long _id;
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        /// <summary>
        /// Strings start as "", so a row built without a code shows an empty cell; the setter will
        /// still accept null.
        /// </summary>
        private string _code = "";
        /// <summary>
        /// 单号
        /// </summary>
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
                OnPropertyChanged(nameof(Code));
            }
        }

        private string _department = "";
        /// <summary>
        /// 部门
        /// </summary>
        public string Department
        {
            get
            {
                return _department;
            }
            set
            {
                _department = value;
                OnPropertyChanged(nameof(Department));
            }
        }

        private string _updealer = "";
        /// <summary>
        /// 往来单位
        /// </summary>
        public string Updealer
        {
            get
            {
                return _updealer;
            }
            set
            {
                _updealer = value;
                OnPropertyChanged(nameof(Updealer));
            }
        }

        private string _agent = "";
        /// <summary>
        /// 经办人
        /// </summary>
        public string Agent
        {
            get
            {
                return _agent;
            }
            set
            {
                _agent = value;
                OnPropertyChanged(nameof(Agent));
            }
        }

        private int _qty;
        /// <summary>
        /// 总数量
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

        /// <summary>
        /// Amount and Preferential are separate totals, and neither is adjusted here when the other
        /// is set.
        /// </summary>
        private decimal _amount = 0.00m;
        /// <summary>
        /// 总应付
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

        private decimal _preferential = 0.00m;
        /// <summary>
        /// 总优惠
        /// </summary>
        public decimal Preferential
        {
            get
            {
                return _preferential;
            }
            set
            {
                _preferential = value;
                OnPropertyChanged(nameof(Preferential));
            }
        }

        private string _subject = "";
        /// <summary>
        /// 科目
        /// </summary>
        public string Subject
        {
            get
            {
                return _subject;
            }
            set
            {
                _subject = value;
                OnPropertyChanged(nameof(Subject));
            }
        }

        /// <summary>
        /// Payment, OverPayment and Balance are three independent stored values; setting one leaves
        /// the other two unchanged.
        /// </summary>
        private decimal _payment = 0.00m;
        /// <summary>
        /// 已结算
        /// </summary>
        public decimal Payment
        {
            get
            {
                return _payment;
            }
            set
            {
                _payment = value;
                OnPropertyChanged(nameof(Payment));
            }
        }

        private decimal _overpayment = 0.00m;
        /// <summary>
        /// 超付
        /// </summary>
        public decimal OverPayment
        {
            get
            {
                return _overpayment;
            }
            set
            {
                _overpayment = value;
                OnPropertyChanged(nameof(OverPayment));
            }
        }

        private decimal _balance = 0.00m;
        /// <summary>
        /// 未结算
        /// </summary>
        public decimal Balance
        {
            get
            {
                return _balance;
            }
            set
            {
                _balance = value;
                OnPropertyChanged(nameof(Balance));
            }
        }

        private decimal _averageretailprice = 0.00m;
        /// <summary>
        /// 加权零售均价
        /// </summary>
        public decimal AverageRetailPrice
        {
            get
            {
                return _averageretailprice;
            }
            set
            {
                _averageretailprice = value;
                OnPropertyChanged(nameof(AverageRetailPrice));
            }
        }

        /// <summary>
        /// Starts at 0.000m, one more decimal place than the money fields. Decimal keeps that
        /// scale, so an unset rate formats as 0.000.
        /// </summary>
        private decimal _averageretailagio = 0.000m;
        /// <summary>
        /// 加权零售折扣率
        /// </summary>
        public decimal AverageRetailAgio
        {
            get
            {
                return _averageretailagio;
            }
            set
            {
                _averageretailagio = value;
                OnPropertyChanged(nameof(AverageRetailAgio));
            }
        }

        private decimal _averagetradeprice = 0.00m;
        /// <summary>
        /// 加权批发均价
        /// </summary>
        public decimal AverageTradePrice
        {
            get
            {
                return _averagetradeprice;
            }
            set
            {
                _averagetradeprice = value;
                OnPropertyChanged(nameof(AverageTradePrice));
            }
        }

        private decimal _averagetradeagio = 0.000m;
        /// <summary>
        /// 加权批发折扣率
        /// </summary>
        public decimal AverageTradeAgio
        {
            get
            {
                return _averagetradeagio;
            }
            set
            {
                _averagetradeagio = value;
                OnPropertyChanged(nameof(AverageTradeAgio));
            }
        }

        /// <summary>
        /// 日期（多个订单时，为日期的最小值）
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Has no doc comment; it stores and notifies like the other text fields.
        /// </summary>
        private string _remark = "";

        public string Remark
        {
            get
            {
                return _remark;
            }
            set
            {
                _remark = value;
                OnPropertyChanged(nameof(Remark));
            }
        }

        /// <summary>
        /// Until assigned, the field holds the enum member whose value is 0.
        /// </summary>
        private PellelorPurchaseType _purchasetype;
        /// <summary>
        /// 订单类型（进货、退货）
        /// </summary>
        public PellelorPurchaseType PurchaseType
        {
            get
            {
                return _purchasetype;
            }
            set
            {
                _purchasetype = value;
                OnPropertyChanged(nameof(PurchaseType));
            }
        }

        /// <summary>
        /// A bool that defaults to false, so a row reads as not a stocktaking order unless the
        /// loader sets it.
        /// </summary>
        private bool _annotation;
        /// <summary>
        /// 是否是盘点单
        /// </summary>
        public bool Annotation
        {
            get
            {
                return _annotation;
            }
            set
            {
                _annotation = value;
                OnPropertyChanged(nameof(Annotation));
            }
        }

        /// <summary>
        /// Another stored amount, starting at 0.00m; nothing derives it from Balance or Payment.
        /// </summary>
        private decimal _supplement = 0.00m;
        /// <summary>
        /// 未补款
        /// </summary>
        public decimal Supplement
        {
            get
            {
                return _supplement;
            }
            set
            {
                _supplement = value;
                OnPropertyChanged(nameof(Supplement));
            }
        }

        /// <summary>
        /// Defaults to false and has no doc comment; it notifies on every assignment.
        /// </summary>
        private bool _isimport;
        public bool IsImport
        {
            get
            {
                return _isimport;
            }
            set
            {
                _isimport = value;
                OnPropertyChanged(nameof(IsImport));
            }
        }
    }
}
