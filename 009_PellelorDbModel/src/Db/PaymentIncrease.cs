using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// Payment record built on BaseOrder, whose OnPropertyChanged these setters call.
    /// </summary>
    public class PaymentIncrease : BaseOrder
    {
        #region 属性

        private int _departmentid = 0;
        /// <summary>
        /// 部门
        /// </summary>
        public int DepartmentId
        {
            get { return _departmentid; }
            set { _departmentid = value; OnPropertyChanged("DepartmentId"); }
        }

        private int _companyid;
        /// <summary>
        /// 公司Id
        /// </summary>
        public int CompanyId
        {
            get { return _companyid; }
            set { _companyid = value; OnPropertyChanged("CompanyId"); }
        }

        /// <summary>
        /// New records start with Customer as the company type.
        /// </summary>
        private PellelorOrganType _companytype = PellelorOrganType.Customer;
        /// <summary>
        /// 公司类型
        /// </summary>
        public PellelorOrganType CompanyType
        {
            get { return _companytype; }
            set { _companytype = value; OnPropertyChanged("CompanyType"); }
        }

        /// <summary>
        /// New records start as Normal (正常), not yet ticked, as the other payment records do.
        /// </summary>
        private PellelorState2 _checked = PellelorState2.Normal;

        public PellelorState2 Checked
        {
            get { return _checked; }
            set { _checked = value; OnPropertyChanged("Checked"); }
        }

        /// <summary>
        /// 金额
        /// </summary>

        private decimal _amount = 0.00M;
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; OnPropertyChanged("Amount"); }
        }

        /// <summary>
        /// 余额
        /// </summary>
        private decimal _balance = 0.00M;
        /// <summary>
        /// Stored as given. Nothing here derives Balance from Amount, so each must be set on its
        /// own.
        /// </summary>
        public decimal Balance
        {
            get { return _balance; }
            set { _balance = value; OnPropertyChanged("Balance"); }
        }
        #endregion

    }
}
