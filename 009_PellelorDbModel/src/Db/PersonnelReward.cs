/*
 * Holds one reward entry for a person (PersonnelId) with BillerId and BillDate, DisposalerId,
 * Disposal and DisposalDate, an Amount, and a PellelorOrderState that starts at Draft. Setters
 * store the value and then raise PropertyChanged with the property name. Clone<T> returns a
 * shallow, field-by-field copy.
 */
using System;
using System.ComponentModel;
using Pellelor.Enums;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Db
{
    public class PersonnelReward : INotifyPropertyChanged, IClone
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Null-conditional invoke: with no subscribers nothing is called and no exception is
        /// thrown.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// MemberwiseClone copies every field as is, so the copy shares the same TimeStamp array
        /// and the same PropertyChanged handler list as the original. The cast to T throws
        /// InvalidCastException when T is neither PersonnelReward nor one of its base types or
        /// interfaces.
        /// </summary>
        public T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }

        #region 属性

        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        private string _code = "";
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }

        private int _personnelid;
        public int PersonnelId
        {
            get { return _personnelid; }
            set { _personnelid = value; OnPropertyChanged("PersonnelId"); }
        }

        private DateTime? _date;
        public DateTime? Date
        {
            get { return _date; }
            set { _date = value; OnPropertyChanged("Date"); }
        }

        private PellelorRewardType _type = PellelorRewardType.Reward;
        public PellelorRewardType Type
        {
            get { return _type; }
            set { _type = value; OnPropertyChanged("Type"); }
        }

        private string _subject = "";
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; OnPropertyChanged("Subject"); }
        }

        private string _description = "";
        public string Description
        {
            get { return _description; }
            set { _description = value; OnPropertyChanged("Description"); }
        }

        /// <summary>
        /// BillerId and DisposalerId are plain ints with no nullable form, so an unassigned id
        /// reads as 0.
        /// </summary>
        private int _billerid;
        public int BillerId
        {
            get { return _billerid; }
            set { _billerid = value; OnPropertyChanged("BillerId"); }
        }

        private DateTime? _billdate;
        public DateTime? BillDate
        {
            get { return _billdate; }
            set { _billdate = value; OnPropertyChanged("BillDate"); }
        }

        private int _disposalerid;
        public int DisposalerId
        {
            get { return _disposalerid; }
            set { _disposalerid = value; OnPropertyChanged("DisposalerId"); }
        }

        /// <summary>
        /// Disposal has no initializer, so it starts at the enum's zero value.
        /// </summary>
        private PellelorDisposalType _disposal;
        public PellelorDisposalType Disposal
        {
            get { return _disposal; }
            set { _disposal = value; OnPropertyChanged("Disposal"); }
        }

        private DateTime? _disposaldate;
        public DateTime? DisposalDate
        {
            get { return _disposaldate; }
            set { _disposaldate = value; OnPropertyChanged("DisposalDate"); }
        }

        /// <summary>
        /// Amount uses decimal, so values such as 0.10 add exactly, without binary rounding.
        /// </summary>
        private decimal _amount = 0.00M;
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; OnPropertyChanged("Amount"); }
        }

        /// <summary>
        /// New records start in the Draft state.
        /// </summary>
        private PellelorOrderState _state = PellelorOrderState.Draft;
        public PellelorOrderState State
        {
            get { return _state; }
            set { _state = value; OnPropertyChanged("State"); }
        }

        /// <summary>
        /// Unlike the other properties, TimeStamp is an auto-property and raises no PropertyChanged
        /// when assigned.
        /// </summary>
        public byte[] TimeStamp { get; set; }
        #endregion

    }
}
