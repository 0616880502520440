/*
 * A payment order header that extends BaseOrder with a company name and a department. Each setter
 * stores the value and then calls OnPropertyChanged with the property's name.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class PaymentRecreaseInfo: BaseOrder
    {
		private string _companyname = "";
		public string CompanyName
		{
			get => _companyname;
			set
			{
				_companyname = value;
				OnPropertyChanged("CompanyName");
			}
		}

		private string _department = "";
		public string Department
		{
			get => _department;
			set
			{
				_department = value;
				OnPropertyChanged("Department");
			}
		}
    }
}
