/*
 * Adds a barcode printing switch alongside the inherited print and export switches, in the same
 * print group.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;

namespace Pellelor.Limit.Base
{
    /// <summary>
    /// 打印权限，另含打印条码
    /// </summary>
    public class PellelorPrintLimitPlus : PellelorPrintLimit
    {
        private bool _allowprintcode;

        /// <summary>
        /// 允许打印条码
        /// </summary>
        [LimitItem(Caption = "允许打印条码", Group = LimitItemGroupType.PrintGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool AllowPrintCode
        {
            get { return _allowprintcode; }
            // Notifies through the inherited OnPropertyChanged, since only PellelorPrintLimit
            // itself can raise the event.
            set { _allowprintcode = value; OnPropertyChanged(nameof(AllowPrintCode)); }
        }
    }
}
