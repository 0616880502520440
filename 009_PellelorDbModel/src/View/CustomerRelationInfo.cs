/*
 * Extends the customer-relation create/update input with display and bookkeeping fields such as
 * department, score, deposit, state and key dates, and makes each one observable. Every setter
 * stores its value and then calls OnPropertyChanged with the property's name, so a bound view
 * hears of each assignment, even one that repeats the current value. Clone<T> returns a shallow
 * copy cast to the requested type.
 */
using System;
using Pellelor.Enums;
using Pellelor.Interface;
using System.ComponentModel;
namespace Pellelor.Db.Model.View
{
    public class CustomerRelationInfo : Input.CreateUpdateCustomerRelation, IClone, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised after a setter below has stored its value; it is null when nothing has
        /// subscribed, which OnPropertyChanged handles with ?. before invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// MemberwiseClone copies every field, inherited ones and the PropertyChanged delegate
        /// included, so the copy starts with the same subscribers and shares any reference-typed
        /// values; the cast throws InvalidCastException when T is not this type or one of its bases
        /// or interfaces.
        /// </summary>
        public T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }

        private string _createdepartment = "";
        /// <summary>
        /// 开单部门
        /// </summary>
        public string CreateDepartment
        {
            get => _createdepartment;
            set
            {
                _createdepartment = value;
                this.OnPropertyChanged(nameof(CreateDepartment));
            }
        }

        /// <summary>
        /// Starts at 0, as does Deposit, so an object that was never filled reads as having no
        /// score and no deposit.
        /// </summary>
        private decimal _score = 0;
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Score
        {
            get => _score;
            set
            {
                _score = value;
                this.OnPropertyChanged(nameof(Score));
            }
        }

        private decimal _deposit = 0.00m;
        /// <summary>
        /// 定金
        /// </summary>
        public decimal Deposit
        {
            get => _deposit;
            set
            {
                _deposit = value;
                this.OnPropertyChanged(nameof(Deposit));
            }
        }

        /// <summary>
        /// Null means no creation date is recorded; the same holds for the other nullable dates in
        /// this class.
        /// </summary>
        private DateTime? _createdatetime;
        /// <summary>
        /// 建档日期
        /// </summary>
        public DateTime? CreateDateTime
        {
            get => _createdatetime;
            set
            {
                _createdatetime = value;
                this.OnPropertyChanged(nameof(CreateDateTime));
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
                this.OnPropertyChanged(nameof(CreatePersonnel));
            }
        }

        /// <summary>
        /// Holds the enum's default value until a caller assigns State.
        /// </summary>
        private PellelorCustomerState _state;

        /// <summary>
        /// 状态
        /// </summary>
        public PellelorCustomerState State
        {
            get => _state;
            set
            {
                _state = value;
                this.OnPropertyChanged(nameof(State));
            }
        }

        private string _nickname = "";
        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName
        {
            get => _nickname;
            set
            {
                _nickname = value;
                this.OnPropertyChanged(nameof(NickName));
            }
        }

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
                this.OnPropertyChanged(nameof(Category));
            }
        }

        /// <summary>
        /// Null means no score expiry date is set; ExpiryDate and ActiveDate are independent, and
        /// nothing here checks their order.
        /// </summary>
        private DateTime? _expirydate;
        /// <summary>
        /// 积分到期时间
        /// </summary>
        public DateTime? ExpiryDate
        {
            get => _expirydate;
            set
            {
                _expirydate = value;
                this.OnPropertyChanged(nameof(ExpiryDate));
            }
        }
        private DateTime? _activedate;
        /// <summary>
        /// 积分激活时间
        /// </summary>
        public DateTime? ActiveDate
        {
            get => _activedate;
            set
            {
                _activedate = value;
                this.OnPropertyChanged(nameof(ActiveDate));
            }
        }

        private long _rowindex;
        /// <summary>
        /// 唯一标识
        /// </summary>
        public long RowIndex
        {
            get => _rowindex;
            set
            {
                _rowindex = value;
                this.OnPropertyChanged(nameof(RowIndex));
            }
        }
        private DateTime? _lastsaledate;
        /// <summary>
        /// 最后消费日期
        /// </summary>
        public DateTime? LastSaleDate
        {
            get => _lastsaledate;
            set
            {
                _lastsaledate = value;
                this.OnPropertyChanged(nameof(LastSaleDate));
            }
        }
    }
}
