/*
 * Links a dealer id to a department id and gives the pair value equality: two instances are equal
 * when both ids match, whatever their Id. A null or a non-matching type compares unequal.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db 
{
    public class DownDealerPurchaseChannel : INotifyPropertyChanged, IEquatable<DownDealerPurchaseChannel>
    {
        private long _id = 0;
        private int _downdealerid;
        private int _departmentid;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        public long Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public int DownDealerId { get => _downdealerid; set { _downdealerid = value; OnPropertyChanged("DownDealerId"); } }
        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return base.Equals(obj);
            }
            return Equals(obj as DownDealerPurchaseChannel);
        }
        /// <summary>
        /// The two ids are joined as text, so dealer 1 with department 23 and dealer 12 with
        /// department 3 both hash "123", and Equals still tells them apart. The hash follows
        /// mutable ids, so changing either id while the object is a HashSet member or dictionary
        /// key leaves it unfindable.
        /// </summary>
        public override int GetHashCode()
        {
            return (DownDealerId.ToString() + DepartmentId.ToString()).GetHashCode();
        }
        public bool Equals(DownDealerPurchaseChannel other)
        {
            if (other == null)
            {
                return base.Equals(other);
            }
            return this.DownDealerId == other.DownDealerId && this.DepartmentId == other.DepartmentId;
        }
    }
}
