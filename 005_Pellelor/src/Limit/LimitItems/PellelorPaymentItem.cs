/*
 * Defines the payment edit permission item with no members of its own. Finance is the only listed
 * role and receives every declared name except AllowExport.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Limit.Enum;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// The role list is the first list minus AllowExport.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint" })]
    public class PellelorPaymentItem : PellelorLimitEditItem
    {
    }
}
