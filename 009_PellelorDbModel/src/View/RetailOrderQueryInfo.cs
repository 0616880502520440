/*
 * Holds one summary row of a retail order query: identity, date, code, department, quantity, the
 * money totals (amount, preferential, averages, cash, other payments, deposit, collected total,
 * change, score, promotion) and the salesperson and creating user. It implements
 * INotifyPropertyChanged itself, and every setter stores its field and raises its own name whether
 * or not the value changed. All values are kept as assigned; Gathering is the only derived member
 * and is computed on read.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View {
    public class RetailOrderQueryInfo : INotifyPropertyChanged
    {
        private long _id;
        /// <summary>
        /// Nullable, so a row without a date stays empty.
        /// </summary>
        private DateTime? _date;
        private string _code="";
        private string _department="";
        private string _remark="";
        private int _qty=0;
        /// <summary>
        /// Money fields start at 0.00, so a fresh row formats with two decimals; _averageretailagio
        /// uses three, and _score, without an initializer, is a plain 0.
        /// </summary>
        private decimal _amount=0.00m;
        private decimal _preferential=0.00m;
        /// <summary>
        /// Averages are stored as delivered; this class computes none of them from Amount or Qty.
        /// </summary>
        private decimal _averageretailprice=0.00m;
        private decimal _averageretailagio = 0.000m;
        private decimal _cashamount=0.00m;
        private decimal _othergathering=0.00m;
        private decimal _deposit=0.00m;
        private decimal _gatheringamount=0.00m;
        private decimal _changeamount=0.00m;
        private decimal _score;
        private decimal _promotionamount=0.00m;
        private string _saler="";
        private string _createuser="";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the ?. invoke does nothing; names are literal strings that must
        /// match the property names.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public long Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public DateTime? Date
        {
            get => _date;
            set
            {
                _date = value;
                OnPropertyChanged("Date");
            }
        }

        public string Code
        {
            get => _code;
            set
            {
                _code = value;
                OnPropertyChanged("Code");
            }
        }

        public string Department
        {
            get => _department;
            set {
                _department = value;
                OnPropertyChanged("Department");
            }
        }

        public string Remark
        {
            get => _remark;
            set
            {
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }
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
        /// 合计金额 ： 未折扣
        /// </summary>
        public decimal Amount
        {
            get => _amount;
            set
            {
                // Raises only Amount, not Gathering, although Gathering reads this field; the same
                // holds for the Preferential setter.
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }
        /// <summary>
        /// 折扣优惠 ： 被折扣的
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
        /// 平均零售价
        /// </summary>
        public decimal AverageRetailPrice
        {
            get => _averageretailprice;
            set
            {
                _averageretailprice = value;
                OnPropertyChanged("AverageRetailPrice");
            }
        }

        /// <summary>
        /// 平均折扣率
        /// </summary>
        public decimal AverageRetailAgio {
            get => _averageretailagio;
            set {
                _averageretailagio = value;
                OnPropertyChanged("AverageRetailAgio");
            }
        }

        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal CashAmount
        {
            get => _cashamount;
            set
            {
                _cashamount = value;
                OnPropertyChanged("CashAmount");
            }
        }

        /// <summary>
        /// 其他收款
        /// </summary>
        public decimal OtherGathering
        {
            get => _othergathering;
            set
            {
                _othergathering = value;
                OnPropertyChanged("OtherGathering");
            }
        }

        /// <summary>
        /// 定金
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
        /// 收款合计
        /// </summary>
        public decimal GatheringAmount
        {
            // Stored as given; no code here checks it against CashAmount, OtherGathering or
            // ChangeAmount.
            get => _gatheringamount;
            set
            {
                _gatheringamount = value;
                OnPropertyChanged("GatheringAmount");
            }
        }

        /// <summary>
        /// 找零
        /// </summary>
        public decimal ChangeAmount
        {
            get => _changeamount;
            set
            {
                _changeamount = value;
                OnPropertyChanged("ChangeAmount");
            }
        }

        /// <summary>
        /// 得积分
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

        /// <summary>
        /// 活动优惠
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

        public string Saler
        {
            get => _saler;
            set
            {
                _saler = value;
                OnPropertyChanged("Saler");
            }
        }

        public string CreateUser
        {
            get => _createuser;
            set
            {
                _createuser = value;
                OnPropertyChanged("CreateUser");
            }
        }

        /// <summary>
        /// 实收结算金额
        /// </summary>
        public decimal Gathering
        {
            // Subtracts _preferential from _amount on every read, without rounding and without
            // PromotionAmount, Deposit or OtherGathering: Amount 500.00 and Preferential 75.50
            // give 424.50.
            get => _amount - _preferential;
        }

    }
}
