/*
 * Extends the stored GatheringIncrease with a department name, company name and company balance.
 * Each setter stores its value, then notifies using the property's name. Strings start empty and
 * the balance at 0.00.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 其他收款单
    /// </summary>
    public class GatheringIncreaseInfo : GatheringIncrease
    {
        private string _department = "";
        private string _company = "";
        private decimal _companybalance = 0.00M;

        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
        public string Company { get => _company; set { _company = value; OnPropertyChanged("Company"); } }
        public decimal CompanyBalance { get => _companybalance; set { _companybalance = value; OnPropertyChanged("CompanyBalance"); } }
    }
}
