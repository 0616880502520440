/*
 * Defines the inventory order edit permission item, adding import and settings flags to its edit
 * base. The first attribute lists nine names, and seven roles share one subset of eight that
 * leaves out AllowExport. Both new properties store a bool and raise PropertyChanged, so a bound
 * UI sees each change.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// Import and AllowSetting must be spelled exactly as the property names below, because these
    /// strings are not checked against the class.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Import", "AllowSetting", "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.DepotManger | LimitRoleType.Finance | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market, BoolPropertys = new string[] { "Import", "AllowSetting", "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint" })]
    public class PellelorInventoryOrderItem : PellelorLimitEditItem
    {
        // Holds Import and starts false.
        private bool _import;
        // Holds AllowSetting and starts false.
        private bool _allowsetting;
        /// <summary>
        /// 允许导入数据
        /// </summary>
        [LimitItem(Caption = "允许导入数据", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Import
        {
            get { return _import; }
            // The event is raised after the field is written, so a handler that reads Import sees
            // the new value.
            set { _import = value; OnPropertyChanged(nameof(Import)); }
        }

        /// <summary>
        /// 允许设置
        /// </summary>
        [LimitItem(Caption = "允许设置", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool AllowSetting
        {
            get { return _allowsetting; }
            // nameof keeps the event name matched to the property if it is renamed.
            set { _allowsetting = value; OnPropertyChanged(nameof(AllowSetting)); }
        }
    }
}
