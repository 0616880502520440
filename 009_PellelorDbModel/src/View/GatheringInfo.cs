/*
 * Every property here follows one pattern: a private backing field initialized to empty or 0.00,
 * and a setter that writes the field and then calls OnPropertyChanged with the literal property
 * name.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 收款单：在存储的收款单上加部门、往来单位名称与单位余额（同 PaymentInfo）。
    /// </summary>
    public class GatheringInfo : Db.Gathering
    {
        private string _department = "";
        private string _company = "";
        private decimal _companybalance = 0.00M;

        public string Department
        {
            get { return _department; }
            set
            {
                // The field is written before the notification, so handlers reading Department
                // already get the new value. Renaming the property without changing this string
                // would leave listeners unaware of the change.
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
