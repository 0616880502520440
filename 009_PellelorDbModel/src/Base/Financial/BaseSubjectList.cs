/*
 * Abstract base for subject line items. Each item carries an id, a subject id, an optional amount
 * and a remark, and raises PropertyChanged on every assignment. Two items are equal when their
 * SubjectId values match. The hash is taken from the SubjectId string, so equal items hash alike.
 * Clone makes a shallow copy.
 */
using System;
using System.ComponentModel;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Base.Financial
{
    /// <summary>
    /// 科目
    /// </summary>
    public abstract class BaseSubjectList : INotifyPropertyChanged,IEquatable<BaseSubjectList>, IClone
    {
        private long _id;

        private int _subjectid;

        private string _remark = "";

        /// <summary>
        /// Nullable, so an amount that was never entered stays null instead of reading as zero.
        /// </summary>
        private decimal? _amount;

        public event PropertyChangedEventHandler PropertyChanged;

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

        public int SubjectId
        {
            get => _subjectid;
            set
            {
                _subjectid = value;
                OnPropertyChanged("SubjectId");
            }
        }

        public decimal? Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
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

        /// <summary>
        /// A non-null object of another type becomes null through the as-cast and so compares
        /// unequal. Id, Amount and Remark play no part in equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return base.Equals(obj);
            return Equals(obj as BaseSubjectList);
        }
        public override int GetHashCode()
        {
            return SubjectId.ToString().GetHashCode();
        }
        public bool Equals(BaseSubjectList other)
        {
            if (other == null) return base.Equals(other);
            return SubjectId== other.SubjectId;
        }

        public virtual T Clone<T>() => (T)MemberwiseClone();
    }
}
