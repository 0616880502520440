/*
 * Adds AllowOpenAccountVoucher to a query permission item and splits the roles into two tiers.
 * Purchase and Finance get Enabled, AllowPrint and the voucher switch. DistrictManager,
 * StoreManager, DepotManger, GroupLeader and Market get only Enabled and AllowPrint. The setter
 * stores the value and then raises PropertyChanged.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.DepotManger | LimitRoleType.GroupLeader | LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorPurchaseReturnOutQueryItem : PellelorLimitQueryItem
    {
        private bool _AllowOpenAccountVoucher;

        [LimitItem(Caption = "允许查看凭证", Group = LimitItemGroupType.EditGroup, Control = LimitEditControlType.CheckBox)]
        [JsonConverter(typeof(BoolConverter))]
        public bool AllowOpenAccountVoucher
        {
            get
            {
                return this._AllowOpenAccountVoucher;
            }
            set
            {
                this._AllowOpenAccountVoucher = value;
                OnPropertyChanged("AllowOpenAccountVoucher");
            }
        }
    }
}
