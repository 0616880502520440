/*
 * Holds a pending order header with a long id, a nullable time, a salesperson id, a department and
 * a remark, and implements INotifyPropertyChanged directly. Each setter stores its value and then
 * raises PropertyChanged with the property name, whether or not the value changed.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 挂单
    /// </summary>
    public class PendingOrder : INotifyPropertyChanged
    {
        /// <summary>
        /// Id is a long here while the other ids are int, and PendingOrderList.PendingOrderId is
        /// also a long.
        /// </summary>
        private long _id;
        /// <summary>
        /// The time is null until assigned. Nothing fills it in when the order is created.
        /// </summary>
        private DateTime? _datetime;
        private int _salerid;
        private int _departmentid;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// 挂单Id
        /// </summary>
        public long Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// 挂单时间
        /// </summary>
        public DateTime? DateTime
        {
            get { return _datetime; }
            set
            {
                _datetime = value;
                OnPropertyChanged("DateTime");
            }
        }

        /// <summary>
        /// 营业员
        /// </summary>
        public int SalerId
        {
            get { return _salerid; }
            set
            {
                _salerid = value;
                OnPropertyChanged("SalerId");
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

        /// <summary>
        /// Remark starts empty rather than null, but the setter still accepts null.
        /// </summary>
        private string _remark = "";
        /// <summary>
        /// 备注
        /// </summary>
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
