/*
 * Holds one set of price-rounding settings. There are three numbered retail computations and one
 * trade computation. Each has a computation string, a flag for a custom arrears value, the arrears
 * byte itself and a rounding flag. The class only stores these values and announces each change
 * through PropertyChanged; none of them is evaluated here. Clone gives a shallow copy whose fields
 * can be changed without touching the original.
 */
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 四舍五入批次
    /// </summary>
    public class StockBatch : INotifyPropertyChanged, Interface.IClone
    {

        /// <summary>
        /// A field-like event. MemberwiseClone copies its delegate field, so a clone starts with
        /// the same subscribers as its source.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Property names are passed as literal strings, so renaming a property without changing
        /// its string leaves bindings listening for a name that is never raised.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            // Copies the delegate to a local first. A handler removed on another thread between
            // the null check and the call then cannot leave a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;

            // With no subscribers nothing is raised.
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public T Clone<T>()
        {
            // Makes a shallow copy. Value fields are duplicated and string fields point at the
            // same immutable strings, so setting a property on the copy changes only the copy. T
            // must be this type or one it converts to by reference; otherwise the cast throws
            // InvalidCastException.
            return (T)MemberwiseClone();
        }
        private int _id;

        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            get { return _id; }
            set
            {
                _id = value; OnPropertyChanged("Id");
            }
        }
        /// <summary>
        /// Each computation string starts empty, not null, until assigned.
        /// </summary>
        private string _retailcompute1=string.Empty;

        /// <summary>
        /// 零售价 默认计算方式1
        /// </summary>
        public string RetailCompute1
        {
            get { return _retailcompute1; }
            set
            {
                _retailcompute1 = value; OnPropertyChanged("RetailCompute1");
            }
        }

        private string _retailcompute2=string.Empty;

        /// <summary>
        /// 零售价 计算方式2
        /// </summary>
        public string RetailCompute2
        {
            get { return _retailcompute2; }
            set
            {
                _retailcompute2 = value; OnPropertyChanged("RetailCompute2");
            }
        }

        private string _retailcompute3=string.Empty;

        /// <summary>
        /// 零售价 计算方式3
        /// </summary>
        public string RetailCompute3
        {
            get { return _retailcompute3; }
            set
            {
                _retailcompute3 = value; OnPropertyChanged("RetailCompute3");
            }
        }
        /// <summary>
        /// The custom flag and the arrears byte below are separate settings. Nothing here ties
        /// RetailArrears1 to RetailCustomArrears1 or checks one before the other is read.
        /// </summary>
        private bool _retailcustomarrears1;

        /// <summary>
        /// 零售价是否自定义角分值1
        /// </summary>
        public bool RetailCustomArrears1
        {
            get { return _retailcustomarrears1; }
            set
            {
                _retailcustomarrears1 = value; OnPropertyChanged("RetailCustomArrears1");
            }
        }
        private bool _retailcustomarrears2;

        /// <summary>
        /// 零售价是否自定义角分值2
        /// </summary>
        public bool RetailCustomArrears2
        {
            get { return _retailcustomarrears2; }
            set
            {
                _retailcustomarrears2 = value; OnPropertyChanged("RetailCustomArrears2");
            }
        }
        private bool _retailcustomarrears3;

        /// <summary>
        /// 零售价是否自定义角分值3
        /// </summary>
        public bool RetailCustomArrears3
        {
            get { return _retailcustomarrears3; }
            set
            {
                _retailcustomarrears3 = value; OnPropertyChanged("RetailCustomArrears3");
            }
        }
        /// <summary>
        /// Being a byte, the stored value is limited to 0 through 255.
        /// </summary>
        private byte _retailarrears1;

        /// <summary>
        /// 零售价角分值1
        /// </summary>
        public byte RetailArrears1
        {
            get { return _retailarrears1; }
            set
            {
                _retailarrears1 = value; OnPropertyChanged("RetailArrears1");
            }
        }
        private byte _retailarrears2;

        /// <summary>
        /// 零售价角分值2
        /// </summary>
        public byte RetailArrears2
        {
            get { return _retailarrears2; }
            set
            {
                _retailarrears2 = value; OnPropertyChanged("RetailArrears2");
            }
        }
        private byte _retailarrears3;

        /// <summary>
        /// 零售价角分值3
        /// </summary>
        public byte RetailArrears3
        {
            get { return _retailarrears3; }
            set
            {
                _retailarrears3 = value; OnPropertyChanged("RetailArrears3");
            }
        }
        /// <summary>
        /// The rounding flags have no initializer, so they start false like the other bool fields.
        /// </summary>
        private bool _retailround1;

        /// <summary>
        /// 零售价四舍五入1
        /// </summary>
        public bool RetailRound1
        {
            get { return _retailround1; }
            set
            {
                _retailround1 = value; OnPropertyChanged("RetailRound1");
            }
        }
        private bool _retailround2;

        /// <summary>
        /// 零售价四舍五入2
        /// </summary>
        public bool RetailRound2
        {
            get { return _retailround2; }
            set
            {
                _retailround2 = value; OnPropertyChanged("RetailRound2");
            }
        }
        private bool _retailround3;

        /// <summary>
        /// 零售价四舍五入3
        /// </summary>
        public bool RetailRound3
        {
            get { return _retailround3; }
            set
            {
                _retailround3 = value; OnPropertyChanged("RetailRound3");
            }
        }

        /// <summary>
        /// The single trade setting keeps the field name _tradecompute1 but is exposed and
        /// announced as TradeCompute. Any rename must keep the notification string equal to the
        /// property name.
        /// </summary>
        private string _tradecompute1=string.Empty;

        /// <summary>
        /// 批发价 默认计算方式
        /// </summary>
        public string TradeCompute
        {
            get { return _tradecompute1; }
            set
            {
                _tradecompute1 = value; OnPropertyChanged("TradeCompute");
            }
        }

      
        /// <summary>
        /// Trade has one set of flag, arrears and rounding values, where retail has three numbered
        /// sets.
        /// </summary>
        private bool _tradecustomarrears;

        /// <summary>
        /// 批发价是否自定义角分值
        /// </summary>
        public bool TradeCustomArrears
        {
            get { return _tradecustomarrears; }
            set
            {
                _tradecustomarrears = value; OnPropertyChanged("TradeCustomArrears");
            }
        }
        /// <summary>
        /// Also a byte, so it is limited to 0 through 255.
        /// </summary>
        private byte _tradearrears;

        /// <summary>
        /// 批发价角分值
        /// </summary>
        public byte TradeArrears
        {
            get { return _tradearrears; }
            set
            {
                _tradearrears = value; OnPropertyChanged("TradeArrears");
            }
        }
        private bool _traderound;

        /// <summary>
        /// 批发价四舍五入
        /// </summary>
        public bool TradeRound
        {
            get { return _traderound; }
            set
            {
                _traderound = value; OnPropertyChanged("TradeRound");
            }
        }
    }
}
