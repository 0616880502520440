using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建零售单：单据、明细、收款科目与收银合计
    /// </summary>
    public class CreateRetailOrder : INotifyPropertyChanged
    {
        private decimal _totalamount = 0.00m;
        private decimal _totalpayment = 0.00m;
        private decimal _payment = 0.00m;
        private decimal _deposit = 0.00m;
        private decimal _preferential = 0.00m;
        private decimal _collectedamount = 0.00m;
        private bool _round;

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public RetailOrder Order { get; set; } = new RetailOrder();

        public BindingList<RetailOrderListInfo> OrderList { get; } = new BindingList<RetailOrderListInfo>();

        public List<RetailSubjectList> SubjectList { get; set; } = new List<RetailSubjectList>();

        [JsonIgnore]
        public BindingList<RetailSubjectList> BindingSubjctList { get; } = new BindingList<RetailSubjectList>();

        public long PickId { get; set; }

        [JsonIgnore]
        public MemberCardInfo MemberCard { get; set; }

        [JsonIgnore]
        public RetailVoucherInfo Voucher { get; set; }

        /// <summary>
        /// 已付(订金)
        /// </summary>
        public decimal Paymented { get; set; } = 0.00m;

        public decimal OriginalPreferential { get; set; } = 0.00m;

        public int TotalQty => OrderList.Sum(x => x.Qty);

        public decimal TotalAmount
        {
            get => _totalamount;
            set { _totalamount = value; OnPropertyChanged("TotalAmount"); }
        }

        /// <summary>
        /// 应收；设置时优惠随之变为 合计 - 已付 - 应收
        /// </summary>
        public decimal TotalPayment
        {
            get => _totalpayment;
            set
            {
                _totalpayment = value;
                _preferential = TotalAmount - Paymented - _totalpayment;
                OnPropertyChanged("TotalPayment");
                OnPropertyChanged("Preferential");
                OnPropertyChanged("Change");
            }
        }

        public decimal Payment
        {
            get => _payment;
            set { _payment = value; OnPropertyChanged("Payment"); }
        }

        public decimal Deposit
        {
            get => _deposit;
            set { _deposit = value; OnPropertyChanged("Deposit"); }
        }

        public decimal Preferential
        {
            get => _preferential;
            set
            {
                _preferential = value;
                _totalpayment = TotalAmount - Paymented - _preferential;
                OnPropertyChanged("Preferential");
                OnPropertyChanged("TotalPayment");
                OnPropertyChanged("Change");
            }
        }

        public bool Round
        {
            get => _round;
            set { _round = value; OnPropertyChanged("Round"); }
        }

        public decimal CollectedAmount
        {
            get => _collectedamount;
            set { _collectedamount = value; OnPropertyChanged("CollectedAmount"); OnPropertyChanged("Change"); }
        }

        /// <summary>
        /// 找零 = 实收 - 应收
        /// </summary>
        public decimal Change => CollectedAmount - TotalPayment;

        /// <summary>
        /// 按明细重算合计
        /// </summary>
        public void ReLoad()
        {
            TotalAmount = OrderList.Sum(x => x.Amount);
            OnPropertyChanged("TotalPayment");
        }

        public void RefreshPreferential()
        {
            OnPropertyChanged("Preferential");
        }
    }
}
