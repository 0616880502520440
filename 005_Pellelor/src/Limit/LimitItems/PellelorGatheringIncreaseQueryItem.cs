/*
 * Defines the permission item for the query screen of receipt increase tickets, adding a
 * view-voucher flag to its query base. The first attribute lists four flag names. The two role
 * attributes each grant a subset: Purchase and Finance get Enabled, AllowPrint and
 * AllowOpenAccountVoucher, while DistrictManager and Market get only Enabled and AllowPrint, so
 * neither role subset includes AllowExport.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Limit.Enum;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 收款增票-查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorGatheringIncreaseQueryItem : PellelorLimitQueryItem
    {
        // Holds AllowOpenAccountVoucher and starts false, so voucher viewing stays off until
        // something sets it.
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
