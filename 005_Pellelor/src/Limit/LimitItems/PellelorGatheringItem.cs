/*
 * Defines the receipt edit permission item, which has no members of its own; its flags come from
 * its edit base and the two attributes, and Finance is the only role given a subset.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// These are plain strings, not nameof, so renaming a property will not update them and the
    /// names would stop matching.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "Created", "Deleted", "Edited", "Made" })]
    [LimitUIEnable(RoleType = LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "Created", "Deleted", "Edited", "Made" })]
    public class PellelorGatheringItem : PellelorLimitEditItem
    {
    }
}
