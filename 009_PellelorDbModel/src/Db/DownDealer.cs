/*
 * Holds one dealer's names, bank details, region, contacts, balances and flags as properties, each
 * raising PropertyChanged on assignment, and Clone gives a shallow copy. The ids it carries are
 * plain ints, and nothing here validates, relates or persists any value.
 */
using Pellelor.Interface;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class DownDealer : INotifyPropertyChanged, IClone
    {
        private int _id = 0;
        private string _code = "";
        private string _company = "";
        private string _short = "";
        /// <summary>
        /// TypeId, ClassId and CustomerCategoryId are bare ints defaulting to 0. No object
        /// references are kept, and assignment checks nothing.
        /// </summary>
        private int _typeid = 0;
        private int _classid = 0;
        private string _accountname = "";
        private string _bank = "";
        private string _bankcardcode = "";
        private int _customercategoryid = 0;
        /// <summary>
        /// Balance and InitialBalance are separate fields. Nothing here derives one from the other
        /// or updates Balance when InitialBalance changes.
        /// </summary>
        private decimal _balance = 0.00M;
        private string _pym = "";
        private string _province = "";
        private string _city = "";
        private string _area = "";
        private string _companytelephone = "";
        private string _companyfax = "";
        private string _contact = "";
        private string _mobile = "";
        /// <summary>
        /// Invalid and Delete are independent flags. Setting one leaves the other untouched, and
        /// neither removes the object from anywhere.
        /// </summary>
        private bool _invalid = false;
        private string _address = "";
        private string _email = "";
        private string _remark = "";
        private bool _delete = false;
        /// <summary>
        /// Unlike the string fields, which start as empty strings, this array starts null until it
        /// is assigned, so code reading TimeStamp must handle null.
        /// </summary>
        private byte[] _timestamp;
        private decimal _initialbalance = 0.00M;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// MemberwiseClone copies the array reference, so a clone and its original share one
        /// TimeStamp array. Changing an element shows in both, while assigning a new array on one
        /// does not. The PropertyChanged delegate is copied too, so the clone notifies the same
        /// subscribers.
        /// </summary>
        public T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }

        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        public string Code { get => _code; set { _code = value; OnPropertyChanged("Code"); } }
        public string Company { get => _company; set { _company = value; OnPropertyChanged("Company"); } }
        public string Short { get => _short; set { _short = value; OnPropertyChanged("Short"); } }
        public int TypeId { get => _typeid; set { _typeid = value; OnPropertyChanged("TypeId"); } }
        public int ClassId { get => _classid; set { _classid = value; OnPropertyChanged("ClassId"); } }
        public string AccountName { get => _accountname; set { _accountname = value; OnPropertyChanged("AccountName"); } }
        public string Bank { get => _bank; set { _bank = value; OnPropertyChanged("Bank"); } }
        public string BankCardCode { get => _bankcardcode; set { _bankcardcode = value; OnPropertyChanged("BankCardCode"); } }
        public int CustomerCategoryId { get => _customercategoryid; set { _customercategoryid = value; OnPropertyChanged("CustomerCategoryId"); } }
        public decimal Balance { get => _balance; set { _balance = value; OnPropertyChanged("Balance"); } }
        public string Pym { get => _pym; set { _pym = value; OnPropertyChanged("Pym"); } }
        public string Province { get => _province; set { _province = value; OnPropertyChanged("Province"); } }
        public string City { get => _city; set { _city = value; OnPropertyChanged("City"); } }
        public string Area { get => _area; set { _area = value; OnPropertyChanged("Area"); } }
        public string CompanyTelephone { get => _companytelephone; set { _companytelephone = value; OnPropertyChanged("CompanyTelephone"); } }
        public string CompanyFax { get => _companyfax; set { _companyfax = value; OnPropertyChanged("CompanyFax"); } }
        public string Contact { get => _contact; set { _contact = value; OnPropertyChanged("Contact"); } }
        public string Mobile { get => _mobile; set { _mobile = value; OnPropertyChanged("Mobile"); } }
        public bool Invalid { get => _invalid; set { _invalid = value; OnPropertyChanged("Invalid"); } }
        public string Address { get => _address; set { _address = value; OnPropertyChanged("Address"); } }
        public string Email { get => _email; set { _email = value; OnPropertyChanged("Email"); } }
        public string Remark { get => _remark; set { _remark = value; OnPropertyChanged("Remark"); } }
        public bool Delete { get => _delete; set { _delete = value; OnPropertyChanged("Delete"); } }
        public byte[] TimeStamp { get => _timestamp; set { _timestamp = value; OnPropertyChanged("TimeStamp"); } }
        public decimal InitialBalance { get => _initialbalance; set { _initialbalance = value; OnPropertyChanged("InitialBalance"); } }
    }
}
