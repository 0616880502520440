/*
 * Defines a promotion permission item made only of inherited edit switches. Its attributes list
 * six bool names and offer the Market role all of them except AllowExport.
 */
using Pellelor.Limit.Base;
using Pellelor.Limit.Interface;
using Pellelor.Class;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "Created", "Edited", "Deleted", "Enabled", "AllowPrint", "AllowExport" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.Market, BoolPropertys = new string[] { "Created", "Edited", "Deleted", "Enabled", "AllowPrint" })]
    public class PellelorPromotionItem : PellelorLimitEditItem
    {

    }
}
