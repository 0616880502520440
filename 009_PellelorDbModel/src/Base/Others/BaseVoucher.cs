/*
 * Defines a small generic id holder and the abstract voucher model. The voucher holds a code, a
 * type, a validity window, a donation value, counts of issued, used and picked vouchers,
 * thresholds and flags. Each setter stores the value and then raises PropertyChanged. Most
 * properties carry a PellelorColumn caption in Chinese; Id and UsedMemberShip have none. Defaults
 * are zero, false, the empty string or null, with Type starting as Cash. Clone is a shallow
 * MemberwiseClone that also copies the event subscriber list.
 */
using System;
using System.ComponentModel;
using Pellelor.Attributes;
using Pellelor.Enums;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Base.Others
{
    /// <summary>
    /// Wraps a single value-type id, with the same struct and IConvertible constraint as
    /// BaseDelete.
    /// </summary>
    public class OrderId<T> where T : struct, IConvertible
    {
        public T Id { get; set; }
    }
    public abstract class BaseVoucher : INotifyPropertyChanged, IClone
    {
        private long _id=0;

        private string _code = "" ;

        /// <summary>
        /// A new voucher is Cash until Type is assigned.
        /// </summary>
        private PellelorVoucherType _type= PellelorVoucherType.Cash;

        /// <summary>
        /// Both ends of the validity window are nullable; null means that end is unset.
        /// </summary>
        private DateTime? _begindatetime = null;

        private DateTime? _enddatetime = null;

        /// <summary>
        /// A decimal literal with two places keeps its scale at two, so an untouched Donation
        /// prints as 0.00.
        /// </summary>
        private decimal _donation = 0.00m;

        /// <summary>
        /// Circulation, Used and Picked are independent counters. No setter checks that Used or
        /// Picked stays within Circulation.
        /// </summary>
        private int _circulation=0;

        private int _used=0;

        private int _picked=0;

        private decimal _amountat = 0.00m;

        private int _numat=0;

        private bool _originalprice=false;

        private bool _usedmembership=false;

        private int _canpickcount=0;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Not virtual, unlike the Clone in the other bases, so a subclass can hide it but cannot
        /// override it.
        /// </summary>
        public T Clone<T>() => (T)MemberwiseClone();

        public long Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        [PellelorColumn(Caption = "券号")]
        public string Code
        {
            get => _code;
            set
            {
                _code = value;
                OnPropertyChanged("Code");
            }
        }

        [PellelorColumn(Caption = "类型")]
        public PellelorVoucherType Type
        {
            get => _type;
            set
            {
                _type = value;
                OnPropertyChanged("Type");
            }
        }

        [PellelorColumn(Caption = "开始日期")]
        public DateTime? BeginDateTime
        {
            get => _begindatetime;
            set
            {
                _begindatetime = value;
                OnPropertyChanged("BeginDateTime");
            }
        }

        [PellelorColumn(Caption = "结束日期")]
        public DateTime? EndDateTime
        {
            get => _enddatetime;
            set
            {
                _enddatetime = value;
                OnPropertyChanged("EndDateTime");
            }
        }

        [PellelorColumn(Caption = "赠送参数")]
        public decimal Donation
        {
            get => _donation;
            set
            {
                _donation = value;
                OnPropertyChanged("Donation");
            }
        }

        [PellelorColumn(Caption = "发行量")]
        public int Circulation
        {
            get => _circulation;
            set
            {
                _circulation = value;
                OnPropertyChanged("Circulation");
            }
        }

        [PellelorColumn(Caption = "已使用")]
        public int Used
        {
            get => _used;
            set
            {
                _used = value;
                OnPropertyChanged("Used");
            }
        }

        [PellelorColumn(Caption = "已领取")]
        public int Picked
        {
            get => _picked;
            set
            {
                _picked = value;
                OnPropertyChanged("Picked");
            }
        }



        /// <summary>
        /// AmountAt and NumAt are stored as given. Nothing here compares them with an order's
        /// amount or item count.
        /// </summary>
        [PellelorColumn(Caption = "满额")]
        public decimal AmountAt
        {
            get => _amountat;
            set
            {
                _amountat = value;
                OnPropertyChanged("AmountAt");
            }
        }

        [PellelorColumn(Caption = "满件")]
        public int NumAt
        {
            get => _numat;
            set
            {
                _numat = value;
                OnPropertyChanged("NumAt");
            }
        }

        /// <summary>
        /// OriginalPrice and UsedMemberShip are plain flags that default to false.
        /// </summary>
        [PellelorColumn(Caption = "原价可用")]
        public bool OriginalPrice
        {
            get => _originalprice;
            set
            {
                _originalprice = value;
                OnPropertyChanged("OriginalPrice");
            }
        }

        public bool UsedMemberShip
        {
            get => _usedmembership;
            set
            {
                _usedmembership = value;
                OnPropertyChanged("UsedMemberShip");
            }
        }

        /// <summary>
        /// Accepts any int, including zero and negatives; the setter does no range check.
        /// </summary>
        [PellelorColumn(Caption = "单人限领")]
        public int CanPickCount
        {
            get => _canpickcount;
            set
            {
                _canpickcount = value;
                OnPropertyChanged("CanPickCount");
            }
        }
    }
}
