/*
 * Defines the permission item for the receipt query screen and adds a view-voucher flag. Purchase
 * and Finance together get Enabled, AllowPrint and AllowOpenAccountVoucher, while Market gets only
 * Enabled and AllowPrint.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Limit.Enum;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// Role values are combined with bitwise OR, so one attribute covers several roles; roles that
    /// appear in no attribute get no subset here.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorGatheringQueryItem : PellelorLimitQueryItem
    {
        // Holds AllowOpenAccountVoucher and defaults to false.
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
