/*
 * Adds a ShowTelephone display switch to a query permission item for return statistics. Purchase
 * and Finance are offered all four listed names, AllowExport included.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "ShowTelephone", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "ShowTelephone", "AllowPrint", "AllowExport" })]
    public class PellelorPurchaseReturnStaticsItem : PellelorLimitQueryItem
    {
        private bool _showtelephone;

        [LimitItem(Caption = "显示电话号码", Group = LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowTelephone
        {
            get { return _showtelephone; }
            set { this._showtelephone = value; OnPropertyChanged("ShowTelephone"); }
        }
    }
}
