/*
 * Adds a ShowDealerBalance display switch to an edit permission item for return settlements. Its
 * role attribute offers Purchase, DepotManger and Finance all seven listed names, AllowExport
 * included. It lists them in a slightly different order than the full list.
 */
using Pellelor.Limit.Base;
using Pellelor.Limit.Interface;
using Pellelor.Class;
using Newtonsoft.Json;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "ShowDealerBalance", "Cancel", "Enabled", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.Purchase | Pellelor.Limit.Enum.LimitRoleType.DepotManger | Pellelor.Limit.Enum.LimitRoleType.Finance, BoolPropertys = new string[] { "ShowDealerBalance", "Enabled", "Cancel", "Edited", "Made", "AllowPrint", "AllowExport" })]
    public class PellelorPurchaseReturnSettlementItem : PellelorLimitEditItem
    {
        private bool _showdealerbalance;

        [LimitItem(Caption = "显示供应商余额", Group = LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowDealerBalance
        {
            get { return _showdealerbalance; }
            set { this._showdealerbalance = value; OnPropertyChanged("ShowDealerBalance"); }
        }
    }
}
