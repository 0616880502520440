/*
 * Holds the header of an after-sales order linked to a retail order. It records the customer's
 * name, phone, document number and problem descriptions, plus the pickup date, warranty status,
 * whether repair is on site and the departments involved. String fields start empty rather than
 * null, so readers can use them without null checks until something assigns null. Every property
 * except CreateDepartmentId raises PropertyChanged with its own name when set.
 */
using System;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 售后订单
    /// </summary>
    public class SupportOrder : Base.Order.BaseOrder
    {
        /// <summary>
        /// A long, like the other order-number links in these models, while dealer and department
        /// ids are int.
        /// </summary>
        private long _retailorderid;

        /// <summary>
        /// 零零售订单号
        /// </summary>
        public long RetailOrderId
        {
            get { return _retailorderid; }
            set
            {
                _retailorderid = value;
                OnPropertyChanged("RetailOrderId");
            }
        }
        private string _customer = string.Empty;

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string Customer
        {
            get { return _customer; }
            set
            {
                _customer = value;
                OnPropertyChanged("Customer");
            }
        }
        private string _mobile = string.Empty;

        /// <summary>
        /// 客户电话
        /// </summary>
        public string Mobile
        {
            get { return _mobile; }
            set
            {
                _mobile = value;
                OnPropertyChanged("Mobile");
            }
        }
        /// <summary>
        /// Defaults to true, so a new order counts as within warranty until set otherwise.
        /// </summary>
        private bool _inwarranty=true;

        /// <summary>
        /// 是否在保修期内
        /// </summary>
        public bool InWarranty
        {
            get { return _inwarranty; }
            set
            {
                _inwarranty = value;
                OnPropertyChanged("InWarranty");
            }
        }
        /// <summary>
        /// Null means no pickup date has been recorded.
        /// </summary>
        private DateTime? _pickupdate;

        /// <summary>
        /// 客户取货日期
        /// </summary>
        public DateTime? PickUpDate
        {
            get { return _pickupdate; }
            set
            {
                _pickupdate = value;
                OnPropertyChanged("PickUpDate");
            }
        }
        /// <summary>
        /// The customer's account and the initial finding are kept in two separate strings, neither
        /// derived from the other.
        /// </summary>
        private string _customerdescription = string.Empty;

        /// <summary>
        /// 客户问题描述
        /// </summary>
        public string CustomerDescription
        {
            get { return _customerdescription; }
            set
            {
                _customerdescription = value;
                OnPropertyChanged("CustomerDescription");
            }
        }
        private string _initialdescription = string.Empty;

        /// <summary>
        /// 初步描述
        /// </summary>
        public string InitialDescription
        {
            get { return _initialdescription; }
            set
            {
                _initialdescription = value;
                OnPropertyChanged("InitialDescription");
            }
        }
        /// <summary>
        /// Held as a string rather than a number, so leading zeros and letters in the stored value
        /// are kept.
        /// </summary>
        private string _customerid = string.Empty;

        /// <summary>
        /// 客户证件号
        /// </summary>
        public string CustomerId
        {
            get { return _customerid; }
            set
            {
                _customerid = value;
                OnPropertyChanged("CustomerId");
            }
        }
        /// <summary>
        /// Defaults to InSite until assigned.
        /// </summary>
        private Enums.PellelorSupportSiteType _isinoroutsite = Enums.PellelorSupportSiteType.InSite;

        /// <summary>
        /// (来料维修<现场><返厂>)
        /// </summary>
        public Enums.PellelorSupportSiteType IsInOrOutSite
        {
            get { return _isinoroutsite; }
            set
            {
                _isinoroutsite = value;
                OnPropertyChanged("IsInOrOutSite");
            }
        }
        /// <summary>
        /// 维修门店
        /// </summary>
        public int CreateDepartmentId { get; set; }

        /// <summary>
        /// Unlike CreateDepartmentId above, which is an auto-property with no notification, this
        /// property announces changes. Bound views see a new value here but not a new
        /// CreateDepartmentId.
        /// </summary>
        private int _lastdepartmentid;

        /// <summary>
        /// 指定转单门店
        /// </summary>
        public int LastDepartmentId
        {
            get { return _lastdepartmentid; }
            set
            {
                _lastdepartmentid = value;
                OnPropertyChanged("LastDepartmentId");
            }
        }
    }
}
