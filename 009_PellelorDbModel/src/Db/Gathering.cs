/*
 * Holds a voucher header on top of BaseOrder: the department and company it belongs to, the
 * company's role, a preferential amount, an amount, a check state and a balance. Each property
 * pairs with a private field, and its setter stores the value first and then calls the inherited
 * OnPropertyChanged with the property's name, so listeners read the new value. Unlike the increase
 * and recrease vouchers, it also carries Preferential.
 */
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class Gathering : Base.Order.BaseOrder
    {
        /// <summary>
        /// No initializers, so both ids read 0 until assigned.
        /// </summary>
        private int _departmentid;
        private int _companyid;

        public int DepartmentId
        {
            get { return _departmentid; }
            set
            {
                _departmentid = value;
                // The name is passed as a literal string, so renaming the property means editing
                // this string too. No old and new values are compared, so reassigning the same id
                // still notifies.
                OnPropertyChanged("DepartmentId");
            }
        }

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
        /// Starts as Customer. The increase, recrease and payment recrease vouchers start as
        /// UpDealer instead.
        /// </summary>
        public PellelorOrganType CompanyType
        {
            get { return _companytype; }
            set
            {
                _companytype = value;
                OnPropertyChanged("CompanyType");
            }
        }

        public decimal Preferential
        {
            get { return _preferential; }
            set
            {
                _preferential = value;
                OnPropertyChanged("Preferential");
            }
        }

        public decimal Amount
        {
            get { return _amount; }
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

        public PellelorState2 Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                OnPropertyChanged("Checked");
            }
        }

        public decimal Balance
        {
            get { return _balance; }
            set
            {
                _balance = value;
                OnPropertyChanged("Balance");
            }
        }

        private PellelorOrganType _companytype = PellelorOrganType.Customer;
        /// <summary>
        /// Money fields start at 0.00, so they carry two decimal places of scale from the start.
        /// Checked starts as Normal.
        /// </summary>
        private decimal _preferential = 0.00M;
        private decimal _amount = 0.00M;
        private PellelorState2 _checked = PellelorState2.Normal;
        private decimal _balance = 0.00M;
    }
}
