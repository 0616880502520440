/*
 * Holds a voucher header like Gathering's, built on BaseOrder, with department and company ids,
 * the company's role, a check state, an amount and a balance. Every setter writes its backing
 * field and then calls the inherited OnPropertyChanged with the property name as a literal string.
 * It has the same members as GatheringRecrease and PaymentRecrease and lacks Gathering's
 * Preferential.
 */
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class GatheringIncrease : Base.Order.BaseOrder
    {
        /// <summary>
        /// Neither id has an initializer, so both read 0 until set.
        /// </summary>
        private int _departmentid;
        private int _companyid;

        public int DepartmentId
        {
            get { return _departmentid; }
            set
            {
                _departmentid = value;
                // Notifies after the store even when the value did not change, because there is no
                // equality check.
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
        /// Defaults to UpDealer, unlike Gathering, which defaults to Customer.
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

        public PellelorState2 Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                OnPropertyChanged("Checked");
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
        /// Initializers apply before construction wherever they sit in the file. Checked starts as
        /// Normal and the money fields start at 0.00.
        /// </summary>
        private PellelorOrganType _companytype = PellelorOrganType.UpDealer;
        private PellelorState2 _checked = PellelorState2.Normal;
        private decimal _amount = 0.00M;
        private decimal _balance = 0.00M;
    }
}
