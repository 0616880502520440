/*
 * Represents an attendance shift with an Id and a Title, raising PropertyChanged on each set. Two
 * shifts are treated as equal when their Ids match, regardless of title.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// AttenceGroupShift对象
    /// </summary>
    public class AttenceGroupShift : INotifyPropertyChanged, IEquatable<AttenceGroupShift>
    {
        /// <summary>
        /// 自动编号 * MARK 
        /// </summary>
        private Int32 _id;

        /// <summary>
        /// 标题名称
        /// </summary>
        private String _title = "";

        /// <summary>
        /// 自动编号 * MARK 
        /// </summary>
        public Int32 Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        /// <summary>
        /// 标题名称
        /// </summary>
        public String Title
        {
            get { return _title; }
            set { _title = value; OnPropertyChanged("Title"); }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return base.Equals(obj);
            }
            // A non-null object of another type becomes null through as and yields false.
            return this.Equals(obj as AttenceGroupShift);
        }

        public override int GetHashCode()
        {
            // Hashes only Id, matching Equals. Changing Id while a shift sits in a hash set or
            // dictionary key leaves it filed under the old hash.
            return this.Id.GetHashCode();
        }

        public bool Equals(AttenceGroupShift other)
        {
            if (other == null)
            {
                // With a null argument, base.Equals compares this instance by reference and
                // returns false.
                return base.Equals(other);
            }
            return this.Id == other.Id;
        }

        /// <summary>
        /// 属性改变通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
