using Pellelor.Class;
using Pellelor.Limit.Attributes;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 进货单统计权限信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.Purchase | Enum.LimitRoleType.Finance | Enum.LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorSupportOrderStaticsItem : Base.PellelorLimitQueryItem {
        /// <summary>
        /// 进货单统计权限信息
        /// </summary>
        public PellelorSupportOrderStaticsItem() {
        }
    }
}
