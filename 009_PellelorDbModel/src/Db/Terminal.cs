/*
 * Holds the configuration for a data collector: an identifying code, a delimiter string, and two
 * integer positions named for the serial number and the quantity. The class only stores these
 * values, announces each change, and can be shallow-copied through Clone. None of the values is
 * applied to any input here.
 */
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 采集器
    /// </summary>
    public class Terminal : INotifyPropertyChanged, Interface.IClone
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the delegate to a local before the null check, so an unsubscribe between check
        /// and call cannot leave a null to invoke.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public T Clone<T>()
        {
            // Makes a shallow copy that also copies the event field, so the copy notifies the same
            // subscribers. The cast throws InvalidCastException if T is not compatible.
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
                _id = value;
                OnPropertyChanged("Id");
            }
        }
        private string _code = string.Empty;

        /// <summary>
        /// 采集字串代码
        /// </summary>
        public string Code
        {
            get { return _code; }
            set
            {
                _code = value;
                OnPropertyChanged("Code");
            }
        }
        private string _delimiter = string.Empty;

        /// <summary>
        /// 分割符
        /// </summary>
        public string Delimiter
        {
            get { return _delimiter; }
            set
            {
                _delimiter = value;
                OnPropertyChanged("Delimiter");
            }
        }
        /// <summary>
        /// Plain ints with no range check; negative or out-of-range positions are stored as given.
        /// </summary>
        private int _codeindex;

        /// <summary>
        /// 查找串号位置
        /// </summary>
        public int CodeIndex
        {
            get { return _codeindex; }
            set
            {
                _codeindex = value;
                OnPropertyChanged("CodeIndex");
            }
        }
        private int _qtyindex;

        /// <summary>
        /// 查找数量位置
        /// </summary>
        public int QtyIndex
        {
            get { return _qtyindex; }
            set
            {
                _qtyindex = value;
                OnPropertyChanged("QtyIndex");
            }
        }
    }
}
