/*
 * Defines a requisition-in permission item with no members of its own. It lists only Enabled,
 * AllowPrint and AllowExport, and offers five store and sales roles Enabled and AllowPrint.
 */
using Pellelor.Limit.Base;
using Pellelor.Limit.Interface;

namespace Pellelor.Limit.LimitItems
{
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.DistrictManager | Pellelor.Limit.Enum.LimitRoleType.StoreManager  | Pellelor.Limit.Enum.LimitRoleType.SalesMan | Pellelor.Limit.Enum.LimitRoleType.GroupLeader | Pellelor.Limit.Enum.LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorRequisitionInOrderItem : PellelorLimitQueryItem
    {
    }
}
