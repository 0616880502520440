/*
 * A bindable line holding cash, preferential and deposit amounts under a DepositRecreaseOrderId.
 * Setters raise PropertyChanged, Clone returns a shallow copy, and the amounts are independent of
 * one another.
 */
using Pellelor.Interface;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class DepositRecreaseOrderList : INotifyPropertyChanged, IClone
    {
        /// <summary>
        /// These two fields have no initializer, but long fields start at 0 anyway, the same as the
        /// explicitly zeroed fields in the sibling classes.
        /// </summary>
        private long _id;
        private long _depositrecreaseorderid;
        private decimal _cash = 0.00M;
        private decimal _preferential = 0.00M;
        private decimal _deposit = 0.00M;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        public T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }

        public long Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public long DepositRecreaseOrderId { get => _depositrecreaseorderid; set { _depositrecreaseorderid = value; OnPropertyChanged("DepositRecreaseOrderId"); } }
        public decimal Cash { get => _cash; set { _cash = value; OnPropertyChanged("Cash"); } }
        public decimal Preferential { get => _preferential; set { _preferential = value; OnPropertyChanged("Preferential"); } }
        public decimal Deposit { get => _deposit; set { _deposit = value; OnPropertyChanged("Deposit"); } }
    }
}
