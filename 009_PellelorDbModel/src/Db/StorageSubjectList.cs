/*
 * Represents one row that links a stored-value order, by StorageOrderId, to a subject, by
 * SubjectId, with an amount. Each setter stores the value and raises PropertyChanged with the
 * property name.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// Equals and GetHashCode are not overridden, so two rows with the same Id are still distinct
    /// objects in collections.
    /// </summary>
    public class StorageSubjectList : INotifyPropertyChanged
    {
        private long _id;
        private long _storageorderid;
        private int _subjectid;
        private decimal _amount;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // With no subscribers the null-conditional call raises nothing, so setting a property
            // on an unbound row only stores the value.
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

        public long StorageOrderId
        {
            get => _storageorderid;
            set
            {
                _storageorderid = value;
                OnPropertyChanged("StorageOrderId");
            }
        }

        public int SubjectId
        {
            get => _subjectid;
            set
            {
                _subjectid = value;
                OnPropertyChanged("SubjectId");
            }
        }

        public decimal Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

    }
}
