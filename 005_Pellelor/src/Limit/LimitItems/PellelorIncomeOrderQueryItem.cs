/*
 * Defines the permission item for the income order query screen and adds a view-voucher flag.
 * Purchase and Finance are the only roles whose subset includes AllowOpenAccountVoucher, and seven
 * other roles get only Enabled and AllowPrint.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Pellelor.Limit.Enum;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// Roles are split across two attributes so that each group can get a different subset; a role
    /// placed in both would appear under two lists.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.DepotManger | LimitRoleType.HumanResources | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    public class PellelorIncomeOrderQueryItem : PellelorLimitQueryItem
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
