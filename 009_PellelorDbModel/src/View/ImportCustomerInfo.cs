/*
 * Adds display and import fields to the imported-customer input: category, department and creating
 * staff names plus a discount, each stored and then announced through the inherited
 * OnPropertyChanged.
 */
namespace Pellelor.Db.Model.View
{
    public class ImportCustomerInfo : Input.ImportCustomer
    {
        private string _category = "";
        /// <summary>
        /// 类别
        /// </summary>
        public string Category
        {
            get => _category;
            set
            {
                _category = value;
                OnPropertyChanged(nameof(Category));
            }
        }
        private string _department = "";
        /// <summary>
        /// 部门
        /// </summary>
        public string Department
        {
            get => _department;
            set
            {
                _department = value;
                OnPropertyChanged(nameof(Department));
            }
        }
        private string _createpersonnel = "";
        /// <summary>
        /// 建档人员
        /// </summary>
        public string CreatePersonnel
		{
			get => _createpersonnel;
			set
			{
				_createpersonnel = value;
				OnPropertyChanged(nameof(CreatePersonnel));
			}
		}
        /// <summary>
        /// Agio starts at 0.00m, so a row that never sets it reads as a zero discount; the three
        /// string fields likewise start empty, not null.
        /// </summary>
        private decimal _agio = 0.00m;
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Agio
        {
            get => _agio;
            set
            {
                _agio = value;
                OnPropertyChanged(nameof(Agio));
            } 
        }
    }
}
