using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 费用支出单
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint" })]
    public class PellelorExpenseOrderItem : PellelorLimitEditItem
    {
    }

    /// <summary>
    /// 费用支出单查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorExpenseOrderQueryItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 应收款增加
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint" })]
    public class PellelorGatheringIncreaseItem : PellelorLimitEditItem
    {
    }

    /// <summary>
    /// 资金增加单
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint" })]
    public class PellelorCapitalIncreaseItem : PellelorLimitEditItem
    {
    }

    /// <summary>
    /// 资金减少单
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint" })]
    public class PellelorCapitalRecreaseItem : PellelorLimitEditItem
    {
    }
}
