/*
 * Describes a query permission item that adds AllowOpenAccountVoucher to its base class's flags.
 * Six roles, including district manager, store manager, depot manager and market, get Enabled and
 * AllowPrint in their UI subset. Purchase and finance get those two and AllowOpenAccountVoucher.
 * AllowExport appears only in the full list.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 进货单查看权限
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.DistrictManager | Enum.LimitRoleType.StoreManager | Enum.LimitRoleType.DepotManger | Enum.LimitRoleType.SalesMan | Enum.LimitRoleType.GroupLeader | Enum.LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.Purchase | Enum.LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    public class PellelorSupportOrderQueryItem : Base.PellelorLimitQueryItem {
        private bool _AllowOpenAccountVoucher;
        /// <summary>
        /// 允许查看凭证
        /// </summary>
        [LimitItem(Caption = "允许查看凭证", Control = Enum.LimitEditControlType.CheckBox, Group = Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool AllowOpenAccountVoucher {
            get { return _AllowOpenAccountVoucher; }
            set {
                _AllowOpenAccountVoucher = value;
                // Notifies under the exact property name, which is also the string the attribute
                // lists use for this flag.
                OnPropertyChanged("AllowOpenAccountVoucher");
            }
        }
    }
}
