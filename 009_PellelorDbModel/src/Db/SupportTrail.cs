/*
 * Records one step in the history of an after-sales case: an id, a free-text remark, the step
 * type, the department that handled it and when. It raises PropertyChanged for every property
 * except ProcessDateTime, which is an auto-property. It has no Clone method, unlike StockBatch and
 * Terminal.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 来料售后过程
    /// </summary>
    public class SupportTrail : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The local copy keeps a handler removed between the check and the call from leaving a
            // null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        private long _id;

        /// <summary>
        /// ID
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
        /// Empty rather than null until assigned.
        /// </summary>
        private string _remark=string.Empty;

        /// <summary>
        /// 过程描述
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
        /// <summary>
        /// New steps start as None until set.
        /// </summary>
        private Enums.PellelorSupportProcessType _processtype=Enums.PellelorSupportProcessType.None;

        /// <summary>
        /// 过程类型
        /// </summary>
        public Enums.PellelorSupportProcessType ProcessType
        {
            get { return _processtype; }
            set
            {
                _processtype = value;
                OnPropertyChanged("ProcessType");
            }
        }
        /// <summary>
        /// A plain int with no range or existence check.
        /// </summary>
        private int _processdepartmentid;

        /// <summary>
        /// 处理人
        /// </summary>
        public int ProcessDepartmentId
        {
            get { return _processdepartmentid; }
            set
            {
                _processdepartmentid = value;
                OnPropertyChanged("ProcessDepartmentId");
            }
        }

        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessDateTime { get; set; }
    }
}
