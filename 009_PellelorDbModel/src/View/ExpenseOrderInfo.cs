/*
 * Expense order view over ExpenseOrder that adds a department name, company name, company balance
 * and payment subject. Each setter stores its value before raising a change notification with the
 * property's name. Strings default to empty and the balance to 0.00.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 费用单
    /// </summary>
    public class ExpenseOrderInfo : ExpenseOrder
    {
        private string _department = "";
        private string _company = "";
        private decimal _companybalance = 0.00M;
        private string _paymentsubject = "";

        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
        public string Company { get => _company; set { _company = value; OnPropertyChanged("Company"); } }
        public decimal CompanyBalance { get => _companybalance; set { _companybalance = value; OnPropertyChanged("CompanyBalance"); } }
        public string PaymentSubject { get => _paymentsubject; set { _paymentsubject = value; OnPropertyChanged("PaymentSubject"); } }
    }
}
