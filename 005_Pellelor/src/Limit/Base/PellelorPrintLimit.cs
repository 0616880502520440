/*
 * Holds the print and export switches of a permission item. Both are placed in the print group and
 * written to and read from JSON through BoolConverter.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Pellelor.Limit.Base
{
    /// <summary>
    /// 打印权限
    /// </summary>
    public class PellelorPrintLimit : INotifyPropertyChanged
    {
        /// <summary>
        /// Both start false, so printing and exporting are off until granted.
        /// </summary>
        private bool _allowprint;
        private bool _allowexport;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This method is protected so subclasses can raise the event for their own switches. A
        /// derived class cannot invoke the event directly.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// 允许打印
        /// </summary>
        [LimitItem(Caption = "允许打印", Group = LimitItemGroupType.PrintGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool AllowPrint
        {
            get { return _allowprint; }
            set { _allowprint = value; OnPropertyChanged(nameof(AllowPrint)); }
        }

        /// <summary>
        /// 允许导出
        /// </summary>
        [LimitItem(Caption = "允许导出", Group = LimitItemGroupType.PrintGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool AllowExport
        {
            get { return _allowexport; }
            set { _allowexport = value; OnPropertyChanged(nameof(AllowExport)); }
        }
    }
}
