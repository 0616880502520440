/*
 * Represents an attendance group with an id, title, remark, attendance type and timestamp. Each
 * setter stores the value and raises PropertyChanged with the property name, with no validation
 * and no equality check.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 考勤组
    /// </summary>
    public class AttenceGroup : INotifyPropertyChanged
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
        /// 备注
        /// </summary>
        private String _remark = "";

        /// <summary>
        /// 考勤类型
        /// </summary>
        private PellelorAttenceType _attencetype;

        /// <summary>
        /// 时间戳
        /// </summary>
        private Byte[] _timestamp;

        /// <summary>
        /// 自动编号 * MARK 
        /// </summary>
        public Int32 Id
        {
            get { return _id; }
            // Id stays at zero until it is assigned.
            set { _id = value; OnPropertyChanged("Id"); }
        }

        /// <summary>
        /// 标题名称
        /// </summary>
        public String Title
        {
            get { return _title; }
            // Title and Remark start as empty strings but accept null.
            set { _title = value; OnPropertyChanged("Title"); }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public String Remark
        {
            get { return _remark; }
            set { _remark = value; OnPropertyChanged("Remark"); }
        }

        /// <summary>
        /// 考勤类型
        /// </summary>
        public PellelorAttenceType AttenceType
        {
            get { return _attencetype; }
            // AttenceType holds a PellelorAttenceType value. A new group starts with the enum's
            // default, which is the value zero.
            set { _attencetype = value; OnPropertyChanged("AttenceType"); }
        }

        /// <summary>
        /// 时间戳
        /// </summary>
        public Byte[] TimeStamp
        {
            get { return _timestamp; }
            // TimeStamp is null until assigned, and the setter stores the given array reference
            // itself.
            set { _timestamp = value; OnPropertyChanged("TimeStamp"); }
        }

        /// <summary>
        /// 属性改变通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Invokes PropertyChanged only when a handler is attached, reading the event field
            // once.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
