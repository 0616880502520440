/*
 * Extends Db.Payment with department, company and company balance values. Each setter stores the
 * value and then calls the inherited OnPropertyChanged with the property's name.
 */
namespace Pellelor.Db.Model.View
{
    public class PaymentInfo : Db.Payment
    {
        private string _department = "";
        private string _company = "";
        /// <summary>
        /// Decimal keeps exact cents; the balance starts at zero and is only what the caller
        /// assigns.
        /// </summary>
        private decimal _companybalance = 0.00M;

        public string Department
        {
            get { return _department; }
            set
            {
                _department = value;
                OnPropertyChanged("Department");
            }
        }

        public string Company
        {
            get { return _company; }
            set
            {
                _company = value;
                OnPropertyChanged("Company");
            }
        }

        public decimal CompanyBalance
        {
            get { return _companybalance; }
            set
            {
                _companybalance = value;
                OnPropertyChanged("CompanyBalance");
            }
        }
    }
}
