/*
 * Per-dealer statistics for stock orders. Each row holds the delivering dealer's id, code, name,
 * contacts and bank details, alongside total quantity, payable, discount, settled, overpaid and
 * unsettled amounts, weighted purchase price and discount rate, and returned quantity and amount.
 * Each stored value has a setter that raises PropertyChanged through the class's own helper.
 * ReturnRate is the one computed member: on every access it reads ReturnQty and Qty and gives a
 * two-place percentage, or -1 when Qty is 0. It raises no event, so a bound view sees a new rate
 * only when it rereads the row.
 */
using Pellelor.Extensions;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class StockOrderStatistics_Organ_Info : INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null until a binding subscribes; OnPropertyChanged uses ?. so raising with no
        /// subscriber does nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name passed in must match a property exactly, since bound views match on it; every
        /// setter here passes nameof its own property.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// An int id, unlike the long Id of the query rows; it notifies on every assignment,
        /// changed or not.
        /// </summary>
        private int _updealerid;
        public int UpdealerId
        {
            get
            {
                return _updealerid;
            }
            set
            {
                _updealerid = value;
                OnPropertyChanged(nameof(UpdealerId));
            }
        }
       
        /// <summary>
        /// Text fields start as "", so an unfilled row shows empty cells; the setters still accept
        /// null.
        /// </summary>
        private string _code = "";
        /// <summary>
        /// 送货单位编号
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

        private string _updealer = "";
        /// <summary>
        /// 送货单位名称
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

        private string _contact = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact
        {
            get
            {
                return _contact;
            }
            set
            {
                _contact = value;
                OnPropertyChanged(nameof(Contact));
            }
        }

        private string _mobile = "";
        /// <summary>
        /// 联系人电话
        /// </summary>
        public string Mobile
        {
            get
            {
                return _mobile;
            }
            set
            {
                _mobile = value;
                OnPropertyChanged(nameof(Mobile));
            }
        }

        private string _telephone = "";
        /// <summary>
        /// 单位电话
        /// </summary>
        public string Telephone
        {
            get
            {
                return _telephone;
            }
            set
            {
                _telephone = value;
                OnPropertyChanged(nameof(Telephone));
            }
        }

        /// <summary>
        /// Bank, AccountName and BankCardCode are plain strings with no format check; whatever the
        /// loader assigns is kept as is.
        /// </summary>
        private string _bank = "";
        /// <summary>
        /// 单位开户行
        /// </summary>
        public string Bank
        {
            get
            {
                return _bank;
            }
            set
            {
                _bank = value;
                OnPropertyChanged(nameof(Bank));
            }
        }

        private string _accountname = "";
        /// <summary>
        /// 账户户名
        /// </summary>
        public string AccountName
        {
            get
            {
                return _accountname;
            }
            set
            {
                _accountname = value;
                OnPropertyChanged(nameof(AccountName));
            }
        }

        private string _bankcardcode = "";
        /// <summary>
        /// 银行账号
        /// </summary>
        public string BankCardCode
        {
            get
            {
                return _bankcardcode;
            }
            set
            {
                _bankcardcode = value;
                OnPropertyChanged(nameof(BankCardCode));
            }
        }
       
        /// <summary>
        /// Denominator of ReturnRate; a Qty of 0 switches that rate to -1.
        /// </summary>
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

        private decimal _averagepurchaseprice = 0.00m;
        /// <summary>
        /// 加权采购均价
        /// </summary>
        public decimal AveragePurchasePrice
        {
            get
            {
                return _averagepurchaseprice;
            }
            set
            {
                _averagepurchaseprice = value;
                OnPropertyChanged(nameof(AveragePurchasePrice));
            }
        }

        /// <summary>
        /// Starts at 0.000m, one more decimal place than the money fields. Decimal keeps that
        /// scale, so an unset rate formats as 0.000.
        /// </summary>
        private decimal _averagepurchaseagio = 0.000m;
        /// <summary>
        /// 加权采购折扣率
        /// </summary>
        public decimal AveragePurchaseAgio
        {
            get
            {
                return _averagepurchaseagio;
            }
            set
            {
                _averagepurchaseagio = value;
                OnPropertyChanged(nameof(AveragePurchaseAgio));
            }
        }

        /// <summary>
        /// Numerator of ReturnRate. Nothing caps it at Qty, so a larger ReturnQty yields a rate
        /// above 100.
        /// </summary>
        private int _returnqty;
        /// <summary>
        /// 退货数量
        /// </summary>
        public int ReturnQty
        {
            get
            {
                return _returnqty;
            }
            set
            {
                _returnqty = value;
                OnPropertyChanged(nameof(ReturnQty));
            }
        }

        private decimal _returnamount = 0.00m;
        /// <summary>
        /// 退货金额
        /// </summary>
        public decimal ReturnAmount
        {
            get
            {
                return _returnamount;
            }
            set
            {
                _returnamount = value;
                OnPropertyChanged(nameof(ReturnAmount));
            }
        }

        /// <summary>
        /// 退货率
        /// </summary>
        public decimal ReturnRate
        {
            get
            {
                // Guards the division; with a zero Qty the double division would produce Infinity
                // or NaN rather than a rate.
                if(_qty != 0)
                {
                    // Both counts are cast to double first, so the division keeps its fraction
                    // instead of truncating as int division would. The result is then scaled to a
                    // percentage, turned into a decimal by getValue, and rounded to two places
                    // with halves going away from zero. Example: ReturnQty 3 and Qty 7 give 3 / 7
                    // * 100 = 42.857..., which rounds to 42.86.
                    return decimal.Round(((double)_returnqty / (double)_qty * 100).getValue<decimal>(), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // -1 marks a row with no quantity rather than a real percentage, so code that
                    // sums or averages rates has to leave such rows out.
                    return -1;
                }
            }
        }
    }
}
