/*
 * Defines the inventory order query permission item with no members of its own; nine roles share
 * one subset, Enabled and AllowPrint, out of three declared names.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// AllowExport is declared in the full list but given to none of these roles.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Purchase | LimitRoleType.DepotManger | LimitRoleType.HumanResources | LimitRoleType.Finance | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorInventoryOrderQueryItem : PellelorLimitQueryItem
    {
    }
}
