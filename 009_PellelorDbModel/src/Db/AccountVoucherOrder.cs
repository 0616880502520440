/*
 * Holds one account voucher order header as a change-notifying entity. Each value lives in a
 * private backing field, and each public setter writes that field and then calls OnPropertyChanged
 * with the property's own name, which raises PropertyChanged for any bound listener. Defaults are
 * fixed at construction: text fields start as empty strings, State starts as Draft, and Date and
 * OperationDate capture the local clock when the object is created, not when it is saved. Setters
 * do no validation and no equality check, so assigning the same value again still raises a
 * notification.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// AccountVoucherOrder对象
    /// </summary>
    public class AccountVoucherOrder : INotifyPropertyChanged
    {
        /// <summary>
        /// 主键
        /// </summary>
        private Int64 _id;

        /// <summary>
        /// 单据编号
        /// </summary>
        private string _code = "";

        /// <summary>
        /// 单据日期
        /// </summary>
        private DateTime _date = DateTime.Now;

        /// <summary>
        /// 站点编号
        /// </summary>
        private Int32 _departmentid;

        /// <summary>
        /// 操作人
        /// </summary>
        private String _registerid = "";

        /// <summary>
        /// 商家或组织编号
        /// </summary>
        private Int32 _companyid;

        /// <summary>
        /// 代理相关商家编号
        /// </summary>
        private Int32 _agentid;

        /// <summary>
        /// 代理相关商家名称
        /// </summary>
        private String _agent = "";

        /// <summary>
        /// 代理相关商家类型
        /// </summary>
        private PellelorOrganType _companytype;

        /// <summary>
        /// 原订单类型
        /// </summary>
        private PellelorOrderType _sourceordertype;

        /// <summary>
        /// 原订单主键
        /// </summary>
        private Int64 _sourceorderid;

        /// <summary>
        /// 备注
        /// </summary>
        private String _remark = "";

        /// <summary>
        /// 操作人
        /// </summary>
        private Int32 _createuserid;

        /// <summary>
        /// 时间戳
        /// </summary>
        private Byte[] _timestamp;

        /// <summary>
        /// 操作日期
        /// </summary>
        private DateTime _operationdate = DateTime.Now;

        /// <summary>
        /// 订单状态
        /// </summary>
        private PellelorOrderState _state = PellelorOrderState.Draft;

        /// <summary>
        /// 是否冲减
        /// </summary>
        private Boolean _isreverse;

        /// <summary>
        /// 主键
        /// </summary>
        public Int64 Id
        {
            get { return _id; }
            // The name passed to OnPropertyChanged must match the property name exactly, because a
            // listener that filters on the name, such as data binding, ignores any other string.
            // Renaming a property therefore means editing this literal as well.
            set { _id = value; OnPropertyChanged("Id"); }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            // Date starts as DateTime.Now at construction. An object built at 09:00 and saved at
            // 09:30 still holds 09:00 unless this setter is called.
            set { _date = value; OnPropertyChanged("Date"); }
        }

        /// <summary>
        /// 站点编号
        /// </summary>
        public Int32 DepartmentId
        {
            get { return _departmentid; }
            set { _departmentid = value; OnPropertyChanged("DepartmentId"); }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        public String RegisterId
        {
            get { return _registerid; }
            set { _registerid = value; OnPropertyChanged("RegisterId"); }
        }

        /// <summary>
        /// 商家或组织编号
        /// </summary>
        public Int32 CompanyId
        {
            get { return _companyid; }
            set { _companyid = value; OnPropertyChanged("CompanyId"); }
        }

        /// <summary>
        /// 代理相关商家编号
        /// </summary>
        public Int32 AgentId
        {
            get { return _agentid; }
            set { _agentid = value; OnPropertyChanged("AgentId"); }
        }

        /// <summary>
        /// 代理相关商家类型
        /// </summary>
        public PellelorOrganType CompanyType
        {
            get { return _companytype; }
            set { _companytype = value; OnPropertyChanged("CompanyType"); }
        }

        /// <summary>
        /// 原订单类型
        /// </summary>
        public PellelorOrderType SourceOrderType
        {
            get { return _sourceordertype; }
            set { _sourceordertype = value; OnPropertyChanged("SourceOrderType"); }
        }

        /// <summary>
        /// 原订单主键
        /// </summary>
        public Int64 SourceOrderId
        {
            get { return _sourceorderid; }
            set { _sourceorderid = value; OnPropertyChanged("SourceOrderId"); }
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
        /// 操作人
        /// </summary>
        public Int32 CreateUserId
        {
            get { return _createuserid; }
            set { _createuserid = value; OnPropertyChanged("CreateUserId"); }
        }

        /// <summary>
        /// 时间戳
        /// </summary>
        public Byte[] TimeStamp
        {
            get { return _timestamp; }
            // TimeStamp has no initializer and stays null until it is assigned. The setter stores
            // the given array reference itself, so later changes made to that array show through
            // this property without any notification.
            set { _timestamp = value; OnPropertyChanged("TimeStamp"); }
        }

        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime OperationDate
        {
            get { return _operationdate; }
            set { _operationdate = value; OnPropertyChanged("OperationDate"); }
        }

        /// <summary>
        /// 订单状态
        /// </summary>
        public PellelorOrderState State
        {
            get { return _state; }
            // State starts as Draft. This setter accepts any value of the enum, and this class
            // enforces no transition rule.
            set { _state = value; OnPropertyChanged("State"); }
        }

        /// <summary>
        /// 是否冲减
        /// </summary>
        public Boolean IsReverse
        {
            get { return _isreverse; }
            set { _isreverse = value; OnPropertyChanged("IsReverse"); }
        }

        /// <summary>
        /// 代理相关人员
        /// </summary>
        public string Agent
        {
            get { return _agent; }
            // Agent is backed by _agent, which is declared with the other fields. Like the other
            // strings, it starts empty but accepts null.
            set { _agent = value; OnPropertyChanged("Agent"); }
        }

        /// <summary>
        /// 属性改变通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with this instance as the sender and the given name. All the
        /// setters above go through here.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            // With no subscriber the event field is null and the call is skipped. Setting
            // properties with no listener therefore only stores the value.
            if (PropertyChanged != null)
            {
                // The event field is read twice, once in the check and once here. The handlers
                // invoked are whatever the field holds at this second read.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
