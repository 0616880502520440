using Pellelor.Class;
using Pellelor.Limit.Attributes;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 返积分单的查看限权信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.DistrictManager | Enum.LimitRoleType.StoreManager | Enum.LimitRoleType.Finance | Enum.LimitRoleType.SalesMan | Enum.LimitRoleType.GroupLeader | Enum.LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorScoreRecreaseOrderQueryItem : Base.PellelorLimitQueryItem {
        /// <summary>
        /// 返积分单的查看限权信息
        /// </summary>
        public PellelorScoreRecreaseOrderQueryItem() {
        }
    }
}
