/*
 * Carries one deposit order's header for a query list: id, optional date, code, customer, remark
 * and four money figures. The class raises PropertyChanged itself after every assignment, even
 * when the new value equals the old one, and DepositRecreaseOrderQueryInfo builds on it. The money
 * fields start at 0 and are plain stored values. Amount is not derived here from Payment,
 * Preferential or PromotionAmount, so whatever fills the row must keep them consistent.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class DepositOrderQueryInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // The null-conditional invoke reads the delegate once, so with no subscribers the call
            // is skipped rather than throwing.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        private long _id = 0;
        /// <summary>
        /// 单据Id
        /// </summary>
        public long Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        /// <summary>
        /// Left null until assigned, so an unfilled row carries no date rather than
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _date = null;
        /// <summary>
        /// 单据日期
        /// </summary>
        public Nullable<DateTime> Date
        {
            get { return _date; }
            set { _date = value; OnPropertyChanged("Date"); }
        }


        private string _code = "";
        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }

        private string _agent = "";
        /// <summary>
        /// 客户
        /// </summary>
        public string Agent
        {
            get { return _agent; }
            set { _agent = value; OnPropertyChanged("Agent"); }
        }

        private string _remark = "";
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; OnPropertyChanged("Remark"); }
        }

        private decimal _payment = (decimal)0.00;
        /// <summary>
        /// 充值额
        /// </summary>
        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; OnPropertyChanged("Payment"); }
        }

        private decimal _preferential = (decimal)0.00;
        /// <summary>
        /// 赠送额
        /// </summary>
        public decimal Preferential
        {
            get { return _preferential; }
            set { _preferential = value; OnPropertyChanged("Preferential"); }
        }

        private decimal _amount = (decimal)0.00;
        /// <summary>
        /// 结算额
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; OnPropertyChanged("Amount"); }
        }

        /// <summary>
        /// The setter adds nothing beyond the notification, so a negative or very large value is
        /// stored unchanged.
        /// </summary>
        private decimal _promotionamount = (decimal)0.00;
        /// <summary>
        /// 促销额
        /// </summary>
        public decimal PromotionAmount
        {
            get { return _promotionamount; }
            set { _promotionamount = value; OnPropertyChanged("PromotionAmount"); }
        }

    }
}
