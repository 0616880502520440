/*
 * Assigns a department to a target group with a price group id, and supports value equality and
 * shallow cloning. Equality and hashing use Id, TargetGroupId and DepartmentId. ClassGroupId is
 * left out, so two entries that differ only in price group are equal.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Db
{
    public class TargetDepartment : INotifyPropertyChanged, IEquatable<TargetDepartment>, IClone
    {
        private int _id;
        private int _targetgroupid;
        private int _departmentid;
        private int _classgroupid;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public T Clone<T>()
        {
            // MemberwiseClone copies every field, including the PropertyChanged delegate, so
            // handlers subscribed to the original also receive the clone's notifications. The cast
            // throws InvalidCastException when T does not fit this object's type.
            return (T)this.MemberwiseClone();
        }
        public int Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public int TargetGroupId
        {
            get => _targetgroupid;
            set
            {
                _targetgroupid = value;
                OnPropertyChanged("TargetGroupId");
            }
        }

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
        /// 售价组ID
        /// </summary>
        public int ClassGroupId
        {
            get => _classgroupid;
            set
            {
                _classgroupid = value;
                OnPropertyChanged("ClassGroupId");
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return base.Equals(obj);
            else
                return Equals(obj as TargetDepartment);
        }

        public override int GetHashCode()
        {
            // The three numbers are joined as text without a separator. Id 1, TargetGroupId 23,
            // DepartmentId 4 and Id 12, TargetGroupId 3, DepartmentId 4 both hash "1234"; Equals
            // still tells them apart, and equal entries always share a hash.
            return (Id.ToString() + TargetGroupId.ToString() + DepartmentId.ToString()).GetHashCode();
        }

        public bool Equals(TargetDepartment other)
        {
            if(other==null)
            return base.Equals(other);
            else
            return Id == other.Id && DepartmentId == other.DepartmentId && TargetGroupId==other.TargetGroupId;
        }
    }
}
