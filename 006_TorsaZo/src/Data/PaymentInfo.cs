/*
 * A payment order header that extends BaseOrder with a receiving company, a department and a
 * preferential amount. Each setter first stores the value and then calls OnPropertyChanged with
 * its own property name. It calls OnPropertyChanged even when the new value equals the old one.
 * The strings start empty and the decimal starts at 0.00.
 */
using System.ComponentModel;
using TorsaZo.Base;

namespace TorsaZo.Data
{
	public class PaymentInfo : BaseOrder, INotifyPropertyChanged
    {
		private string _gatheringcompany = "";
		public string GatheringCompany
		{
			get => _gatheringcompany;
			set
			{
				_gatheringcompany = value;
				OnPropertyChanged("GatheringCompany");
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

		private decimal _preferential = 0.00M;
		public decimal Preferential
		{
			get => _preferential;
			set
			{
				_preferential = value;
				OnPropertyChanged("Preferential");
			}
		}
    }
}
