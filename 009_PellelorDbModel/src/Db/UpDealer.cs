/*
 * Upstream dealer record with identity, naming, classification, balances, address and contact
 * details, banking data, flags and a timestamp byte array. Each setter stores the value and raises
 * PropertyChanged with the matching property name, even when the value is unchanged. There is no
 * Equals override, so two instances with the same Id are distinct unless they are the same
 * reference. Clone returns a shallow MemberwiseClone. UpDealerClass reuses DownDealerClass
 * unchanged.
 */
using Pellelor.Db.Model.Base.Others;
using Pellelor.Interface;
using Pellelor.Db.Model.Base.Product;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// Implements INotifyPropertyChanged and IClone directly instead of deriving from a base model,
    /// so it keeps its own event and helper.
    /// </summary>
    public class UpDealer : INotifyPropertyChanged, IClone
    {
        /// <summary>
        /// Id is an int here, while the order ids in BaseOrder are long.
        /// </summary>
        private int _id=0;

        private string _code="";

        private string _company="";

        private string _short="";

        /// <summary>
        /// TypeId and ClassId start at 0 and accept any int; nothing here looks them up or checks
        /// them.
        /// </summary>
        private int _typeid=0;

        private int _classid=0;

        /// <summary>
        /// Balance and InitialBalance are separate fields; setting one never changes the other.
        /// </summary>
        private decimal _balance = 0.00m;

        private string _pym = "";

        private string _province = "";

        private string _city = "";

        private string _area = "";

        private string _companytelephone = "";

        private string _companyfax = "";

        private string _contact = "";

        private string _mobile = "";

        /// <summary>
        /// Invalid and Delete are independent flags, both defaulting to false; neither setter
        /// touches the other.
        /// </summary>
        private bool _invalid=false;

        private string _address = "";

        private string _accountname = "";

        private string _bank = "";

        private string _bankcardcode = "";

        private string _email = "";

        private string _remark = "";

        /// <summary>
        /// Purchase agio defaults to 1.000m, the same starting value as
        /// PurchaseSellOrderList.PurchaseAgio.
        /// </summary>
        private decimal _purchaseagio = 1.000m;

        private bool _delete=false;

        /// <summary>
        /// Left null until assigned, unlike the string fields.
        /// </summary>
        private byte[] _timestamp;

        private decimal _initialbalance = 0.00m;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so subclasses can raise notifications. A null PropertyChanged means there are
        /// no listeners, and the call does nothing.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// The clone copies the PropertyChanged delegate and shares the TimeStamp array. The cast
        /// throws InvalidCastException when T is not compatible.
        /// </summary>
        public T Clone<T>()
        {
            return (T)MemberwiseClone();
        }

        public int Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Code and Company default to empty strings, but a setter accepts null and stores it.
        /// </summary>
        public string Code
        {
            get => _code;
            set
            {
                _code = value;
                OnPropertyChanged("Code");
            }
        }

        public string Company
        {
            get => _company;
            set
            {
                _company = value;
                OnPropertyChanged("Company");
            }
        }

        public string Short
        {
            get => _short;
            set
            {
                _short = value;
                OnPropertyChanged("Short");
            }
        }

        public int TypeId
        {
            get => _typeid;
            set
            {
                _typeid = value;
                OnPropertyChanged("TypeId");
            }
        }

        public int ClassId
        {
            get => _classid;
            set
            {
                _classid = value;
                OnPropertyChanged("ClassId");
            }
        }

        /// <summary>
        /// Balance has no range check, so negative values are stored as given.
        /// </summary>
        public decimal Balance
        {
            get => _balance;
            set
            {
                _balance = value;
                OnPropertyChanged("Balance");
            }
        }

        public string Pym
        {
            get => _pym;
            set
            {
                _pym = value;
                OnPropertyChanged("Pym");
            }
        }

        public string Province
        {
            get => _province;
            set
            {
                _province = value;
                OnPropertyChanged("Province");
            }
        }

        public string City
        {
            get => _city;
            set
            {
                _city = value;
                OnPropertyChanged("City");
            }
        }

        public string Area
        {
            get => _area;
            set
            {
                _area = value;
                OnPropertyChanged("Area");
            }
        }

        public string CompanyTelephone
        {
            get => _companytelephone;
            set
            {
                _companytelephone = value;
                OnPropertyChanged("CompanyTelephone");
            }
        }

        public string CompanyFax
        {
            get => _companyfax;
            set
            {
                _companyfax = value;
                OnPropertyChanged("CompanyFax");
            }
        }

        public string Contact
        {
            get => _contact;
            set
            {
                _contact = value;
                OnPropertyChanged("Contact");
            }
        }

        public string Mobile
        {
            get => _mobile;
            set
            {
                _mobile = value;
                OnPropertyChanged("Mobile");
            }
        }

        public bool Invalid
        {
            get => _invalid;
            set
            {
                _invalid = value;
                OnPropertyChanged("Invalid");
            }
        }

        public string Address
        {
            get => _address;
            set
            {
                _address = value;
                OnPropertyChanged("Address");
            }
        }

        public string AccountName
        {
            get => _accountname;
            set
            {
                _accountname = value;
                OnPropertyChanged("AccountName");
            }
        }

        public string Bank
        {
            get => _bank;
            set
            {
                _bank = value;
                OnPropertyChanged("Bank");
            }
        }

        public string BankCardCode
        {
            get => _bankcardcode;
            set
            {
                _bankcardcode = value;
                OnPropertyChanged("BankCardCode");
            }
        }

        public string Email
        {
            get => _email;
            set
            {
                _email = value;
                OnPropertyChanged("Email");
            }
        }

        public string Remark
        {
            get => _remark;
            set
            {
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }

        public decimal PurchaseAgio
        {
            get => _purchaseagio;
            set
            {
                _purchaseagio = value;
                OnPropertyChanged("PurchaseAgio");
            }
        }

        /// <summary>
        /// An ordinary property: setting it to true only changes the flag and raises
        /// PropertyChanged.
        /// </summary>
        public bool Delete
        {
            get => _delete;
            set
            {
                _delete = value;
                OnPropertyChanged("Delete");
            }
        }

        /// <summary>
        /// The setter keeps the caller's array, so later writes to that array are visible through
        /// this object.
        /// </summary>
        public byte[] TimeStamp
        {
            get => _timestamp;
            set
            {
                _timestamp = value;
                OnPropertyChanged("TimeStamp");
            }
        }

        /// <summary>
        /// Defaults to 0.00m, which keeps a scale of two, so an unset value prints as 0.00.
        /// </summary>
        public decimal InitialBalance
        {
            get => _initialbalance;
            set
            {
                _initialbalance = value;
                OnPropertyChanged("InitialBalance");
            }
        }
    }

    /// <summary>
    /// Adds no members, so it carries exactly what DownDealerClass defines, under its own name.
    /// </summary>
    public class UpDealerClass : DownDealerClass
    {

    }

}
