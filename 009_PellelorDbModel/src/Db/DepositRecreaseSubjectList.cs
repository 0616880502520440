/*
 * Pairs a subject id and an amount with a DepositRecreaseOrderId. Setters raise PropertyChanged,
 * and Clone returns a shallow MemberwiseClone, including subscribers, cast to T.
 */
using Pellelor.Interface;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class DepositRecreaseSubjectList : INotifyPropertyChanged, IClone
    {
        private long _id = 0;
        private long _depositrecreaseorderid = 0;
        private int _subjectid;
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
        public long DepositRecreaseOrderId { get => _depositrecreaseorderid; set { _depositrecreaseorderid = value; OnPropertyChanged("DepositRecreaseOrderId"); } }
        public int SubjectId { get => _subjectid; set { _subjectid = value; OnPropertyChanged("SubjectId"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
        /// <summary>
        /// CreateUserId is an auto-property, so unlike the others, setting it raises no
        /// PropertyChanged and bound views are not told of the change.
        /// </summary>
        public int CreateUserId { get; set; }
    }
}
