/*
 * Defines a permission item for purchase-return-out documents that adds no members. It lists seven
 * inherited bool names, including Reject and Made, and offers StoreManager and GroupLeader all of
 * them except AllowExport.
 */
using Pellelor.Limit.Base;
using Pellelor.Limit.Interface;
using Pellelor.Class;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Reject", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.StoreManager | Pellelor.Limit.Enum.LimitRoleType.GroupLeader, BoolPropertys = new string[] { "Enabled", "Created", "Reject", "Edited", "Made", "AllowPrint" })]
    public class PellelorPurchaseReturnOutItem : PellelorLimitEditItem
    {

    }
}
