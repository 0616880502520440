/*
 * Defines the income order edit permission item with no members of its own. Nine roles share a
 * single subset of six flags, leaving out AllowExport, so the item is open to a much wider set of
 * roles than the finance-only documents.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// These nine role flags are ORed into one value, so all nine roles receive exactly the same
    /// six flag names.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "Created", "Deleted", "Edited", "Made" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Purchase | LimitRoleType.DepotManger | LimitRoleType.HumanResources | LimitRoleType.Finance | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint", "Created", "Deleted", "Edited", "Made" })]
    public class PellelorIncomeOrderItem : PellelorLimitEditItem
    {
    }
}
