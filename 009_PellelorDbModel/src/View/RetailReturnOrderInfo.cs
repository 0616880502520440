/*
 * Extends RetailReturnOrder with display data: department, customer, seller name and work id,
 * department address, telephone and the retail order's timestamp bytes. Every setter stores the
 * value, then calls the inherited OnPropertyChanged with the property's name.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class RetailReturnOrderInfo : RetailReturnOrder
    {
        public string Department
        {
            get { return _department; }
            set { _department = value; OnPropertyChanged("Department"); }
        }

        public string Customer
        {
            get { return _customer; }
            set { _customer = value; OnPropertyChanged("Customer"); }
        }

        public string Saler
        {
            get { return _saler; }
            set { _saler = value; OnPropertyChanged("Saler"); }
        }

        /// <summary>
        /// The setter keeps the array reference it is given, so later changes made inside that
        /// array show through this property without any notification.
        /// </summary>
        public byte[] RetailOrderTimeStamp
        {
            get { return _retailordertimestamp; }
            set { _retailordertimestamp = value; OnPropertyChanged("RetailOrderTimeStamp"); }
        }

        public int SalerWorkId
        {
            get { return _salerworkid; }
            set { _salerworkid = value; OnPropertyChanged("SalerWorkId"); }
        }

        public string DepartmentAddress
        {
            get { return _departmentaddress; }
            set { _departmentaddress = value; OnPropertyChanged("DepartmentAddress"); }
        }

        public string Telephone
        {
            get { return _telephone; }
            set { _telephone = value; OnPropertyChanged("Telephone"); }
        }

        #region private

        /// <summary>
        /// Three backing members are private auto-properties rather than fields; the public
        /// wrappers use them the same way, with work id 0 and empty texts by default.
        /// </summary>
        private int _salerworkid { get; set; }
        private string _departmentaddress { get; set; } = "";
        private string _telephone { get; set; } = "";
        private string _department = "";
        private string _customer = "";
        private string _saler = "";
        private byte[] _retailordertimestamp;

        #endregion
    }
}
