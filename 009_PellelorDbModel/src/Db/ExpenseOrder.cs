using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class ExpenseOrder : BaseOrder
    {
        private int _departmentid = 0;
        private int _companyid = 0;
        /// <summary>
        /// With no initializer, CompanyType starts at the zero value of PellelorOrganType.
        /// </summary>
        private PellelorOrganType _companytype;
        private int _paymentsubjectid = 0;
        private decimal _amount = 0.00M;
        private decimal _payment = 0.00M;
        private decimal _balance = 0.00M;
        /// <summary>
        /// New expense orders start as PellelorState2.Process. Amount, Payment and Balance are stored
        /// independently, and this class never derives one from another.
        /// </summary>
        private PellelorState2 _checked = PellelorState2.Process;
        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public int CompanyId { get => _companyid; set { _companyid = value; OnPropertyChanged("CompanyId"); } }
        public PellelorOrganType CompanyType { get => _companytype; set { _companytype = value; OnPropertyChanged("CompanyType"); } }
        public int PaymentSubjectId { get => _paymentsubjectid; set { _paymentsubjectid = value; OnPropertyChanged("PaymentSubjectId"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
        public decimal Payment { get => _payment; set { _payment = value; OnPropertyChanged("Payment"); } }
        public decimal Balance { get => _balance; set { _balance = value; OnPropertyChanged("Balance"); } }
        public PellelorState2 Checked { get => _checked; set { _checked = value; OnPropertyChanged("Checked"); } }
    }
}
