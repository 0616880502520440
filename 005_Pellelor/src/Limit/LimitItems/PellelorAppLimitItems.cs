using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// App基础参数板块权限
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled" })]
    public class PellelorAppBasicItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// App统计首页
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled" })]
    public class PellelorAppStatisticsHomeItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// App经营报表
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled" })]
    public class PellelorAppInventoryReportItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// App数据分析
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled" })]
    public class PellelorAppDataAnalysisItem : PellelorLimitQueryItem
    {
    }
}
