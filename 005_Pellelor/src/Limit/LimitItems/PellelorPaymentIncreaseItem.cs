/*
 * Defines the payment increase edit permission item with no members of its own. Finance is the
 * only listed role and gets six of the seven names, all but AllowExport.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// Names in the role list must also appear in the first list.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint" })]
    public class PellelorPaymentIncreaseItem : PellelorLimitEditItem
    {
    }
}
