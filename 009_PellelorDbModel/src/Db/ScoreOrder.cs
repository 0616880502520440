/*
 * Holds a score order and its line rows as bindable objects. ScoreOrder extends BaseOrder with a
 * customer, a department and a score. Its constructor sets the starting State to End. Each setter
 * stores the value and then raises change notification through the inherited OnPropertyChanged.
 * ScoreOrderList is a standalone row with its own PropertyChanged event, and its equality and hash
 * both rest on Id alone.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 积分单(需要开票据)
    /// </summary>
    public class ScoreOrder : BaseOrder
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a new order reads CustomerId as "" until
        /// it is set.
        /// </summary>
        private string _customerid = "";
        private int _departmentid;

        private decimal _score;
        /// <summary>
        /// The base constructor runs first, so this overrides any state it set. Every new score
        /// order starts as End, and a caller wanting another state must set State afterwards.
        /// </summary>
        public ScoreOrder()
        {
            State = PellelorOrderState.End;
        }

        /// <summary>
        /// 会员ID
        /// </summary>
        public string CustomerId
        {
            get => _customerid;
            set
            {
                _customerid = value;
                // The string passed must match the property name exactly, because binding
                // listeners match on it; renaming the property means changing this literal too.
                OnPropertyChanged("CustomerId");
            }
        }

        /// <summary>
        /// 归属部门
        /// </summary>
        public int DepartmentId
        {
            get => _departmentid;
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }


        /// <summary>
        /// 积分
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
    }
    /// <summary>
    /// Two rows are equal when their Id values match. ScoreOrerId and Score play no part, so two
    /// rows with Id 5 and different scores count as one in a HashSet.
    /// </summary>
    public class ScoreOrderList : INotifyPropertyChanged, System.IEquatable<ScoreOrderList>
    {
        private long _id;
        private decimal _score;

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

        /// <summary>
        /// 积分单ID
        /// </summary>
        public long ScoreOrerId { get; set; }

        public decimal Score
        {
            get => _score;
            set
            {
                _score = value;
                OnPropertyChanged("Score");
            }
        }

        public override bool Equals(object obj)
        {
            if(obj == null)
            {
                // Null never equals an instance, because object.Equals with a null argument
                // returns false here.
                return base.Equals(obj);
            }
            else
            {
                // A non-null object of another type becomes null through as, so the typed Equals
                // returns false for it.
                return Equals(obj as ScoreOrderList);
            }
        }

        public override int GetHashCode()
        {
            // Hashes the decimal text of Id, so equal Ids give equal hashes, as Equals requires.
            // Id must not change while the row is in a hash-based collection, or lookups will miss
            // it.
            return Id.ToString().GetHashCode();
        }

        public bool Equals(ScoreOrderList other)
        {
            if (other == null)
            {
                return base.Equals(other);
            }
            else
            { 
                // Only Id is compared.
                return Id == other.Id;
            }
        }
    }
}
