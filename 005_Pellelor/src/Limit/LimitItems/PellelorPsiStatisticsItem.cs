/*
 * Adds two display switches, ShowUpDealer and ShowAmount, to a query permission item. Both are in
 * ShowGroup with a CheckBox control. Two LimitUIEnable attributes give different role groups
 * different subsets. DistrictManager, Purchase and Finance get all five names. DepotManger gets
 * only Enabled and ShowUpDealer.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "ShowUpDealer", "ShowAmount", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "ShowUpDealer", "ShowAmount", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DepotManger, BoolPropertys = new string[] { "Enabled", "ShowUpDealer" })]
    public class PellelorPsiStatisticsItem : PellelorLimitQueryItem
    {
        private bool _showupdealer;
        private bool _showamount;

        // Both switches here are in ShowGroup instead of EditGroup, and each setter notifies under
        // its own name after storing the value.
        [LimitItem(Caption = "显示供应商", Group = LimitItemGroupType.ShowGroup, Control = LimitEditControlType.CheckBox)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowUpDealer
        {
            get { return _showupdealer; }
            set { this._showupdealer = value; OnPropertyChanged("ShowUpDealer"); }
        }

        [LimitItem(Caption = "显示金额", Group = LimitItemGroupType.ShowGroup, Control = LimitEditControlType.CheckBox)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowAmount
        {
            get { return _showamount; }
            set { this._showamount = value; OnPropertyChanged("ShowAmount"); }
        }
    }
}
