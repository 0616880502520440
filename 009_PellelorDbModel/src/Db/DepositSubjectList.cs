/*
 * Pairs a subject id and an amount with a DepositOrderId. Setters raise PropertyChanged, and Clone
 * returns a shallow MemberwiseClone cast to T.
 */
using Pellelor.Interface;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class DepositSubjectList : INotifyPropertyChanged, IClone
    {
        private long _id = 0;
        private long _depositorderid = 0;
        private int _subjectid = 0;
        private decimal _amount = 0.00M;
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
        public long DepositOrderId { get => _depositorderid; set { _depositorderid = value; OnPropertyChanged("DepositOrderId"); } }
        public int SubjectId { get => _subjectid; set { _subjectid = value; OnPropertyChanged("SubjectId"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
        /// <summary>
        /// Assigning CreateUserId raises no PropertyChanged, because it has no backing field or
        /// setter body like the other properties.
        /// </summary>
        public int CreateUserId { get; set; }
    }
}
