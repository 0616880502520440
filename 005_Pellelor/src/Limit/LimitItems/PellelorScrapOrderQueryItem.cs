/*
 * Describes a query permission item that adds AllowOpenAccountVoucher to the flags it inherits
 * from its base class. Its two UI attributes split the roles into two sets. Store manager, depot
 * manager, human resources, group leader and market get Enabled and AllowPrint. Purchase and
 * finance get those two and AllowOpenAccountVoucher as well. AllowExport is in the full list but
 * in neither role subset.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 报损单的查看限权信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.StoreManager | Enum.LimitRoleType.DepotManger | Enum.LimitRoleType.HumanResources | Enum.LimitRoleType.GroupLeader | Enum.LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.Purchase | Enum.LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    public class PellelorScrapOrderQueryItem : Base.PellelorLimitQueryItem {
        private bool _AllowOpenAccountVoucher;
        /// <summary>
        /// 允许查看凭证
        /// </summary>
        [LimitItem(Caption = "允许查看凭证", Control = Enum.LimitEditControlType.CheckBox, Group = Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool AllowOpenAccountVoucher {
            get { return _AllowOpenAccountVoucher; }
            // The string passed must equal the property name, because the attribute lists name the
            // flag by that same string, and the compiler does not check either one.
            set {
                _AllowOpenAccountVoucher = value;
                OnPropertyChanged("AllowOpenAccountVoucher");
            }
        }
        /// <summary>
        /// 报损单的查看限权信息
        /// </summary>
        public PellelorScrapOrderQueryItem() {
        }
    }
}
