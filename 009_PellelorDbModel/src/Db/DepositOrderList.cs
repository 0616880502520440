/*
 * A bindable line holding cash, discount and deposit amounts for a deposit order id. Each setter
 * raises PropertyChanged, and the three amounts are stored independently with nothing computed
 * between them.
 */
using Pellelor.Interface;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class DepositOrderList : INotifyPropertyChanged, IClone
    {
        private long _id = 0;
        private long _depositorderid = 0;
        private decimal _cash = 0.00M;
        private decimal _discount = 0.00M;
        private decimal _deposit = 0.00M;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// This is a shallow copy: the clone also carries over the PropertyChanged delegate, so it
        /// notifies the same subscribers. A T that the object cannot convert to throws
        /// InvalidCastException.
        /// </summary>
        public T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }

        public long Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public long DepositOrderId { get => _depositorderid; set { _depositorderid = value; OnPropertyChanged("DepositOrderId"); } }
        public decimal Cash { get => _cash; set { _cash = value; OnPropertyChanged("Cash"); } }
        public decimal Discount { get => _discount; set { _discount = value; OnPropertyChanged("Discount"); } }
        public decimal Deposit { get => _deposit; set { _deposit = value; OnPropertyChanged("Deposit"); } }
    }
}
