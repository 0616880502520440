/*
 * Describes a stock query permission item that adds ShowPurchasePrice, AllowAnnotation and
 * AllowOpenAccountVoucher to its base class's flags, and each raises PropertyChanged under its own
 * name when set. Purchase and finance get every name in the full list in their UI subset. Depot
 * managers get the same subset without AllowOpenAccountVoucher. AllowAnnotation has a LimitItem
 * caption but appears in neither the full list nor any role subset.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 商品库存限权
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "ShowPurchasePrice", "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.Purchase | Enum.LimitRoleType.Finance, BoolPropertys = new string[] { "ShowPurchasePrice", "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.DepotManger, BoolPropertys = new string[] { "ShowPurchasePrice", "Enabled", "AllowPrint", "AllowExport" })]
    public class PellelorStockQueryItem : Base.PellelorLimitQueryItem {
        private bool _showpurchaseprice;
        /// <summary>
        /// 显示进货价格
        /// </summary>
        [LimitItem(Caption = "显示进货价格", Group = Enum.LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowPurchasePrice {
            get {
                return _showpurchaseprice;
            }
            set {
                _showpurchaseprice = value;
                // "ShowPurchasePrice" must match the property name exactly, since the attribute
                // lists use the same string.
                OnPropertyChanged("ShowPurchasePrice");
            }
        }
        // Stored and announced like the other flags. It is also serialized through BoolConverter
        // by its JsonConverter attribute.
        private bool _allowannotation;
        /// <summary>
        /// 允许标注
        /// </summary>
        [LimitItem(Caption = "允许标注", Control = Enum.LimitEditControlType.CheckBox, Group = Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool AllowAnnotation {
            get { return _allowannotation; }
            set {
                _allowannotation = value;
                OnPropertyChanged("AllowAnnotation");
            }
        }

        /// <summary>
        /// 商品库存限权
        /// </summary>
        public PellelorStockQueryItem() {
        }
        // Carries the same caption, check-box control and EditGroup as the AllowOpenAccountVoucher
        // flag on PellelorScrapOrderQueryItem and PellelorSupportOrderQueryItem.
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
                OnPropertyChanged("AllowOpenAccountVoucher");
            }
        }
    }

}
