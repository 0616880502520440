/*
 * Adds two switches to a query permission item for replenish orders: ImportPurchaseSellOrder in
 * EditGroup and ShowPurchasePrice in ShowGroup. Each stores its value and then raises
 * PropertyChanged under the property name. Purchase and DepotManger are offered all five listed
 * names.
 */
using Pellelor.Limit.Base;
using Pellelor.Limit.Interface;
using Pellelor.Class;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// The role subset equals the full list, so both roles are offered the import switch and
    /// AllowExport.
    /// </summary>
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "ImportPurchaseSellOrder", "ShowPurchasePrice", "Enabled", "AllowPrint", "AllowExport" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.Purchase | Pellelor.Limit.Enum.LimitRoleType.DepotManger, BoolPropertys = new string[] { "ImportPurchaseSellOrder", "ShowPurchasePrice", "Enabled", "AllowPrint", "AllowExport" })]
    public class PellelorReplenishOrderItem : PellelorLimitQueryItem
    {
        private bool _importpurchasesellorder;
        private bool _showpurchaseprice;


        // This caption is also used by Import on PellelorProductManagerItem.
        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许导入进货订单", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ImportPurchaseSellOrder
        {
            get { return _importpurchasesellorder; }
            set { this._importpurchasesellorder = value; OnPropertyChanged("ImportPurchaseSellOrder"); }
        }

        // This ShowPurchasePrice belongs only to this class and has its own caption text. It is
        // separate from the property with the same name on the purchase item.
        [Pellelor.Limit.Attributes.LimitItem(Caption = "显示进货价格", Group = Pellelor.Limit.Enum.LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowPurchasePrice
        {
            get { return _showpurchaseprice; }
            set { this._showpurchaseprice = value; OnPropertyChanged("ShowPurchasePrice"); }
        }
    }
}
