/*
 * Defines the payment increase query permission item with a view-voucher flag. It has a single
 * role attribute, which gives Purchase and Finance Enabled, AllowPrint and
 * AllowOpenAccountVoucher.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Limit.Enum;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// Only one role group is listed, so other roles get no subset from these attributes.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    public class PellelorPaymentIncreaseQueryItem : PellelorLimitQueryItem
    {
        // Holds AllowOpenAccountVoucher and starts false.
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
