/*
 * Defines the permission item for the receipt decrease query screen. It has the same flag lists
 * and role split as the increase query item: Purchase and Finance may view vouchers, while
 * DistrictManager and Market may only enable and print.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Limit.Enum;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// Every name in each role list also appears in the first list, so each role subset stays
    /// within the declared flags.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorGatheringRecreaseQueryItem : PellelorLimitQueryItem
    {
        // Holds AllowOpenAccountVoucher and starts false; the setter below raises PropertyChanged
        // on every assignment, even when the value does not change.
        bool _AllowOpenAccountVoucher;

        /// <summary>
        /// 允许查看凭证
        /// </summary>
        [LimitItem(Caption = "允许查看凭证", Group = LimitItemGroupType.EditGroup, Control = LimitEditControlType.CheckBox)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool AllowOpenAccountVoucher
        { get { return _AllowOpenAccountVoucher; } set { _AllowOpenAccountVoucher = value; OnPropertyChanged(nameof(AllowOpenAccountVoucher)); } }
    }
}
