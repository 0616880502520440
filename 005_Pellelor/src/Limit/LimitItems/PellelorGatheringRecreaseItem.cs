/*
 * Defines the edit permission item for receipt decrease documents and adds no members. The full
 * list has seven flag names, and Finance is granted six of them, all except AllowExport.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// The order of the names differs from the Gathering item, but both lists hold the same seven
    /// strings.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint" })]
    public class PellelorGatheringRecreaseItem : PellelorLimitEditItem
    {
    }
}
