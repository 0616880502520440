/*
 * Holds an income or expense order header on BaseOrder: department and company, the company's
 * role, a gathering subject id, an expense amount, a received amount, a balance and a check state.
 * Each property wraps a private field declared just above it, and its setter assigns and then
 * calls the inherited OnPropertyChanged with the property name. Balance is stored, not derived, so
 * changing Amount or Gathering leaves Balance as it was unless Balance is set as well.
 */
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 收入单/支出单
    /// </summary>
    public class IncomeOrder : Base.Order.BaseOrder
    {
        private int _departmentid;

        public int DepartmentId
        {
            get { return _departmentid; }
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }

        private int _companyid;

        public int CompanyId
        {
            get { return _companyid; }
            set
            {
                _companyid = value;
                OnPropertyChanged("CompanyId");
            }
        }

        /// <summary>
        /// This field has no initializer, so it starts at the enum's zero value rather than at
        /// Customer or UpDealer as on the voucher classes.
        /// </summary>
        private PellelorOrganType _companytype;

        public PellelorOrganType CompanyType
        {
            get { return _companytype; }
            set
            {
                _companytype = value;
                OnPropertyChanged("CompanyType");
            }
        }

        /// <summary>
        /// No initializer, so the subject id reads 0 until assigned.
        /// </summary>
        private int _gatheringsubjectid;

        /// <summary>
        /// 收退科目id
        /// </summary>
        public int GatheringSubjectId
        {
            get { return _gatheringsubjectid; }
            set
            {
                _gatheringsubjectid = value;
                OnPropertyChanged("GatheringSubjectId");
            }
        }

        /// <summary>
        /// Amount and Gathering are independent fields. Setting one notifies only under its own
        /// name.
        /// </summary>
        private decimal _amount = 0.00M;

        /// <summary>
        /// 费用
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

        /// <summary>
        /// Inside this class, the simple name Gathering resolves to this property, not to the
        /// Gathering class in the same namespace.
        /// </summary>
        private decimal _gathering = 0.00M;

        /// <summary>
        /// 收款
        /// </summary>
        public decimal Gathering
        {
            get { return _gathering; }
            set
            {
                _gathering = value;
                OnPropertyChanged("Gathering");
            }
        }

        private decimal _balance = 0.00M;

        public decimal Balance
        {
            get { return _balance; }
            set
            {
                _balance = value;
                OnPropertyChanged("Balance");
            }
        }

        /// <summary>
        /// Starts as Normal, the same as on the voucher headers.
        /// </summary>
        private PellelorState2 _checked = PellelorState2.Normal;

        public PellelorState2 Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                OnPropertyChanged("Checked");
            }
        }
    }
}
