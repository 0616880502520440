/*
 * Income order view over IncomeOrder that adds a department name, company name, company balance
 * and gathering subject. Every setter stores its value, then calls OnPropertyChanged with the
 * property's name. Strings default to empty and the balance to 0.00.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 收入单
    /// </summary>
    public class IncomeOrderInfo : IncomeOrder
    {
        private string _department = "";
        private string _company = "";
        private decimal _companybalance = 0.00M;
        private string _gatheringsubject = "";

        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
        public string Company { get => _company; set { _company = value; OnPropertyChanged("Company"); } }
        public decimal CompanyBalance { get => _companybalance; set { _companybalance = value; OnPropertyChanged("CompanyBalance"); } }
        public string GatheringSubject { get => _gatheringsubject; set { _gatheringsubject = value; OnPropertyChanged("GatheringSubject"); } }
    }
}
