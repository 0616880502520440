/*
 * Describes a query permission item that adds an Edited flag to its base class's flags. The
 * district manager, human resources and market roles get every listed name in their UI subset
 * except AllowExport.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 销售目标编辑权限信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Edited", "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.DistrictManager | Enum.LimitRoleType.HumanResources | Enum.LimitRoleType.Market, BoolPropertys = new string[] { "Edited", "Enabled", "AllowPrint" })]
    public class PellelorTargetItem : Base.PellelorLimitQueryItem {
        private bool _edited;
        /// <summary>
        /// 允许编辑
        /// </summary>
        [LimitItem(Caption = "允许编辑", Group = Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Edited {
            get { return _edited; }
            // Stores the value, then notifies under "Edited", the same string the attribute lists
            // use.
            set { _edited = value; OnPropertyChanged("Edited"); }
        }
    }
}
