/*
 * Defines the overflow order edit permission item, adding an ignore flag to its edit base.
 * StoreManager, DepotManger and GroupLeader share one subset of seven flags that includes
 * AllowIgnore but leaves out AllowExport.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 溢余单
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowIgnore", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.StoreManager | LimitRoleType.DepotManger | LimitRoleType.GroupLeader, BoolPropertys = new string[] { "Enabled", "AllowIgnore", "Created", "Deleted", "Edited", "Made", "AllowPrint" })]
    public class PellelorOverflowOrderItem : PellelorLimitEditItem
    {
        // Holds AllowIgnore and starts false.
        bool _allowignore;
        /// <summary>
        /// 允许忽略
        /// </summary>
        [LimitItem(Caption = "允许忽略", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]

        public bool AllowIgnore
        {
            get { return _allowignore; }
            // Raises PropertyChanged after every assignment, even when the value does not change.
            set { _allowignore = value; OnPropertyChanged(nameof(AllowIgnore)); }
        }

    }
}
