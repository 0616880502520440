/*
 * Extends an edit permission item with a ShowCostPrice display switch in ShowGroup. The attributes
 * list eight bool names and offer Purchase and DepotManger every one except AllowExport.
 */
using Pellelor.Limit.Base;
using Pellelor.Limit.Interface;
using Pellelor.Class;
using Newtonsoft.Json;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport", "ShowCostPrice" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.Purchase | Pellelor.Limit.Enum.LimitRoleType.DepotManger, BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "ShowCostPrice" })]
    public class PellelorPurchaseReturnOrderItem : PellelorLimitEditItem
    {
        private bool _showcostprice;

        // The order of attributes on a property does not matter; this property carries the same
        // two attributes as its neighbours in other classes, only in the opposite order.
        [JsonConverter(typeof(BoolConverter))]
        [LimitItem(Caption = "显示成本价", Group = LimitItemGroupType.ShowGroup)]
        public bool ShowCostPrice
        {
            get { return _showcostprice; }
            set { this._showcostprice = value; OnPropertyChanged("ShowCostPrice"); }
        }
    }
}
