using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 资金账户限
    /// </summary>

    //通用类属性权限配置
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Created", "Edited", "Deleted", "Enabled", "AllowPrint", "AllowExport", "Made" })]

    //角色权限属性配置
    [LimitUIEnable(RoleType = LimitRoleType.Finance, BoolPropertys = new string[] { "Created", "Edited", "Deleted", "Enabled", "AllowPrint", "Made" })]
    public class PellelorAccountVoucherItem : PellelorLimitEditItem
    {

    }
}
