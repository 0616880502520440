/*
 * Describes a stock permission item that inherits no limit base class. It implements IEdit,
 * IPrinter<PellelorPrintLimitPlus> and INotifyPropertyChanged itself. It declares Enabled,
 * SelectAll, ShowPurchasePrice, ShowDealerBalance and AllowExpression directly. Edit settings sit
 * in the nested Edit object and print settings in the nested Print object, both created along with
 * the instance. The purchase role's UI list matches the full list of eleven names. The depot
 * manager's list is the same without ShowDealerBalance.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Interface;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 商品库存权限信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrintCode", "AllowPrint", "AllowExport", "Created", "Edited", "ShowPurchasePrice", "ShowDealerBalance", "AllowExpression", "Made", "Cancel" })
        , LimitUIEnable(RoleType = Enum.LimitRoleType.Purchase, BoolPropertys = new string[] { "Enabled", "AllowPrintCode", "AllowPrint", "AllowExport", "Created", "Edited", "ShowPurchasePrice", "ShowDealerBalance", "AllowExpression", "Made", "Cancel" })
        , LimitUIEnable(RoleType = Enum.LimitRoleType.DepotManger, BoolPropertys = new string[] { "Enabled", "AllowPrintCode", "AllowPrint", "AllowExport", "Created", "Edited", "ShowPurchasePrice", "AllowExpression", "Made", "Cancel" })]
    public class PellelorStockItem : IEdit, IPrinter<PellelorPrintLimitPlus>, System.ComponentModel.INotifyPropertyChanged {

        // Backing field for Enabled. Like every bool field in this class it has no initializer, so
        // it is false on a new instance.
        private bool _enabled;
        /// <summary>
        /// 启用板块
        /// </summary>
        [LimitItem(Caption = "启用板块", Group = Enum.LimitItemGroupType.Top)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Enabled {
            get { return _enabled; }
            // Each setter stores first and notifies second, so a handler that reads the property
            // sees the new value. The event fires even when the same value is assigned again.
            set { _enabled = value; OnPropertyChanged("Enabled"); }
        }
        /// <summary>
        /// 编辑行为
        /// </summary>
        public PellelorBasicEdit Edit { get; set; } = new PellelorBasicEdit();
        /// <summary>
        /// 打印范本
        /// </summary>
        public PellelorPrintLimitPlus Print { get; set; } = new PellelorPrintLimitPlus();
        // SelectAll only stores and reports its own value. Its setter changes none of the other
        // flags in this class.
        private bool _selectall;
        /// <summary>
        /// 全选
        /// </summary>
        [LimitItem(Caption = "全选", Control = Enum.LimitEditControlType.CheckBox, Group = Enum.LimitItemGroupType.TopRight), JsonConverter(typeof(BoolConverter))]
        public bool SelectAll {
            get { return _selectall; }
            set {
                _selectall = value; OnPropertyChanged("SelectAll");
            }
        }

        // ShowPurchasePrice and ShowDealerBalance go in the ShowGroup, and AllowExpression goes in
        // the EditGroup. Only the LimitItem attributes supply the caption and group.
        private bool _showpurchaseprice;
        /// <summary>
        /// 显示进货价格
        /// </summary>
        [LimitItem(Caption = "显示进货价格", Group = Enum.LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowPurchasePrice {
            get { return _showpurchaseprice; }
            set {
                _showpurchaseprice = value; OnPropertyChanged("ShowPurchasePrice");
            }
        }

        // Only the purchase role's UI list includes this flag. The depot manager list leaves it
        // out.
        private bool _showdealerbalance;
        /// <summary>
        /// 显示供应商余额
        /// </summary>
        [LimitItem(Caption = "显示供应商余额", Group = Enum.LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowDealerBalance {
            get {
                return _showdealerbalance;
            }
            set {
                _showdealerbalance = value; OnPropertyChanged("ShowDealerBalance");
            }
        }

        private bool _allowexpression;
        /// <summary>
        /// 允许公式编辑
        /// </summary>
        [LimitItem(Caption = "允许公式编辑", Group = Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool AllowExpression {
            get { return _allowexpression; }
            set {
                _allowexpression = value; OnPropertyChanged("AllowExpression");
            }
        }

        #region 实现INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name) {
            // With no subscribers the null-conditional call raises nothing, so on an unobserved
            // instance a setter only stores the value.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion

    }
}
