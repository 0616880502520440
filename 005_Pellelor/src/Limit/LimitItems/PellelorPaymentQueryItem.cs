/*
 * Defines the payment query permission item with a view-voucher flag. Purchase and Finance share
 * one subset of three names, and no other role is listed.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Limit.Enum;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// The strings are matched by name, so a spelling change breaks the link to the property
    /// silently.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    public class PellelorPaymentQueryItem : PellelorLimitQueryItem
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
