/*
 * Defines the overflow query permission item with a view-voucher flag. Purchase and Finance
 * receive AllowOpenAccountVoucher, while StoreManager, DepotManger, HumanResources, GroupLeader
 * and Market get only Enabled and AllowPrint.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Newtonsoft.Json;
using Pellelor.Limit.Enum;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// None of the three lists grants AllowExport to a role, although the first list declares it.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.StoreManager | LimitRoleType.DepotManger | LimitRoleType.HumanResources | LimitRoleType.GroupLeader | LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    public class PellelorOverflowQueryItem : PellelorLimitQueryItem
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
