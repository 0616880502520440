/*
 * Holds an offer entry with an id, a department, an order state, audit and creation times, a
 * byte-array timestamp and a remark, and implements INotifyPropertyChanged directly. Every
 * property, Id and TimeStamp included, has a private backing field and a setter that assigns and
 * then raises PropertyChanged with the property's name.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// State starts as Draft and Remark as an empty string. The date fields stay null until they are
    /// assigned.
    /// </summary>
    public class OfferEntry : INotifyPropertyChanged
    {
        private int _id;
        private int _departmentid;
        private DateTime? _auditdatetime;
        /// <summary>
        /// An array is a reference, so the setter keeps the caller's array. Editing its bytes later
        /// raises no notification, because only reassignment goes through the setter.
        /// </summary>
        private byte[] _timestamp;
        private DateTime? _createdatetime;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// When nothing is subscribed, the null-conditional call makes this a no-op.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public int DepartmentId
        {
            get { return _departmentid; }
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }

        private PellelorOrderState _state = PellelorOrderState.Draft;
        public PellelorOrderState State
        {
            get { return _state; }
            set
            {
                _state = value;
                OnPropertyChanged("State");
            }
        }

        /// <summary>
        /// Nothing here ties AuditDateTime to State. Setting one neither changes nor announces the
        /// other.
        /// </summary>
        public DateTime? AuditDateTime
        {
            get { return _auditdatetime; }
            set
            {
                _auditdatetime = value;
                OnPropertyChanged("AuditDateTime");
            }
        }

        public byte[] TimeStamp
        {
            get { return _timestamp; }
            set
            {
                _timestamp = value;
                OnPropertyChanged("TimeStamp");
            }
        }

        public DateTime? CreateDateTime
        {
            get { return _createdatetime; }
            set
            {
                _createdatetime = value;
                OnPropertyChanged("CreateDateTime");
            }
        }

        private string _remark = "";
        public string Remark
        {
            get { return _remark; }
            set
            {
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }
    }
}
