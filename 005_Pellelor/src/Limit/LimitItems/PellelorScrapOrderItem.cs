using Pellelor.Class;
using Pellelor.Limit.Attributes;
using System;


namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 报损单编辑权限信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "Created", "Deleted", "Edited", "Made", })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.StoreManager | Enum.LimitRoleType.DepotManger | Enum.LimitRoleType.GroupLeader, BoolPropertys = new string[] { "Enabled", "AllowPrint", "Created", "Deleted", "Edited", "Made" })]
    public class PellelorScrapOrderItem : Base.PellelorLimitEditItem {
        /// <summary>
        /// 报损单编辑权限信息
        /// </summary>
        public PellelorScrapOrderItem() {
        }
    }
}
