using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 调价单限
    /// </summary>

    //通用类属性权限配置
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Created","Deleted", "Edited", "Made", "Enabled", "AllowPrint", "AllowExport" })]

    //角色权限属性配置
    [LimitUIEnable(RoleType = LimitRoleType.Finance | LimitRoleType.Market, BoolPropertys = new string[] { "Created", "Deleted", "Edited", "Made", "Enabled", "AllowPrint" })]
    public class PellelorAdjustPriceOrderItem : PellelorLimitEditItem
    {

    }
}
