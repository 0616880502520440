using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 考勤组
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.HumanResources, BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "AllowPrint" })]
    public class PellelorAttenceGroupItem : PellelorLimitEditItem
    {
    }

    /// <summary>
    /// 考勤记录
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.HumanResources, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorAttenceQueryItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// App部门管理
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled" })]
    [LimitUIEnable(RoleType = LimitRoleType.HumanResources, BoolPropertys = new string[] { "Enabled" })]
    public class PellelorDepartmentItem : PellelorLimitQueryItem
    {
    }
}
