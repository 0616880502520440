/*
 * Declares the permission items of the wholesale modules. Most classes follow the pattern of the
 * other limit items: two attribute lists of bool property names, with the second tied to role
 * flags and equal to the first without AllowExport. The order and return-order items add
 * AllowIgnore and ShowDealerBalance plus a byte percentage edited in a number box.
 * PellelorTradeSpecialItem instead implements the edit, print and notification interfaces
 * directly. It holds its own Enabled and SelectAll flags and two nested objects, and its two
 * attribute lists are identical.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Pellelor.Limit.Interface;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 批发单
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Edited", "Made", "Reject", "Cancel", "AllowIgnore", "ShowDealerBalance", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "Created", "Edited", "Made", "Reject", "Cancel", "AllowIgnore", "ShowDealerBalance", "AllowPrint" })]
    public class PellelorTradeOrderItem : PellelorLimitEditItem
    {
        // Backing fields of the two added bool permissions; both start false.
        private bool _allowignore;
        private bool _showdealerbalance;
        // Starts at 5 like the other order items' limit.
        private byte _maxpreferentialpercent = 5;
        // AllowIgnore is an edit permission and ShowDealerBalance a display one, told apart only
        // by their Group. Each setter notifies on every assignment.
        [LimitItem(Caption = "允许抹零", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool AllowIgnore { get { return _allowignore; } set { _allowignore = value; OnPropertyChanged("AllowIgnore"); } }
        [LimitItem(Caption = "显示客户余额", Group = LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool ShowDealerBalance { get { return _showdealerbalance; } set { _showdealerbalance = value; OnPropertyChanged("ShowDealerBalance"); } }
        // MaxPreferentialPercent is the one non-bool item here. It has no JsonConverter, is edited
        // in a NumberBox in the Bottom group, and as a byte holds 0 to 255. The setter stores any
        // value it is given without comparing it to 100.
        [LimitItem(Caption = "最大优惠百分比", Group = LimitItemGroupType.Bottom, Control = LimitEditControlType.NumberBox)]
        public byte MaxPreferentialPercent { get { return _maxpreferentialpercent; } set { _maxpreferentialpercent = value; OnPropertyChanged("MaxPreferentialPercent"); } }
    }

    /// <summary>
    /// 批发单查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorTradeOrderQueryItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 批发退货单
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Edited", "Deleted", "Made", "AllowIgnore", "ShowDealerBalance", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "Created", "Edited", "Deleted", "Made", "AllowIgnore", "ShowDealerBalance", "AllowPrint" })]
    public class PellelorTradeReturnOrderItem : PellelorLimitEditItem
    {
        // The return-order item repeats the order item's three members field for field, so a
        // change to one class is not shared with the other.
        private bool _allowignore;
        private bool _showdealerbalance;
        // Same starting value, 5, as the order item's percentage.
        private byte _maxpreferentialpercent = 5;
        [LimitItem(Caption = "允许抹零", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool AllowIgnore { get { return _allowignore; } set { _allowignore = value; OnPropertyChanged("AllowIgnore"); } }
        [LimitItem(Caption = "显示客户余额", Group = LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool ShowDealerBalance { get { return _showdealerbalance; } set { _showdealerbalance = value; OnPropertyChanged("ShowDealerBalance"); } }
        // The percentage name is absent from both attribute lists, which hold only bool permission
        // names.
        [LimitItem(Caption = "最大优惠百分比", Group = LimitItemGroupType.Bottom, Control = LimitEditControlType.NumberBox)]
        public byte MaxPreferentialPercent { get { return _maxpreferentialpercent; } set { _maxpreferentialpercent = value; OnPropertyChanged("MaxPreferentialPercent"); } }
    }

    /// <summary>
    /// 批发退货单查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorTradeReturnOrderQueryItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 批发退货单统计
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorTradeReturnOrderStaticsItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 批发特品设置
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "AllowPrint" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "Created", "AllowPrint" })]
    public class PellelorTradeSpecialItem : IEdit, IPrinter<PellelorPrintLimitPlus>, INotifyPropertyChanged
    {
        // Declares its own Enabled, SelectAll and notification, like PellelorStockItem, because
        // it prints through the Plus variant.
        private bool _enabled;
        private bool _selectall;

        // Only Enabled and SelectAll raise this event; replacing Edit or Print does not.
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // The null-conditional call skips raising when no handler is attached, and a fresh
            // PropertyChangedEventArgs is made on each call.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        // Enabled sits in the Top group and SelectAll in TopRight as a CheckBox. SelectAll only
        // stores and notifies; it sets no other flag itself.
        [LimitItem(Caption = "启用板块", Group = LimitItemGroupType.Top)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnPropertyChanged("Enabled"); } }
        [LimitItem(Caption = "全选", Control = LimitEditControlType.CheckBox, Group = LimitItemGroupType.TopRight)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool SelectAll { get { return _selectall; } set { _selectall = value; OnPropertyChanged("SelectAll"); } }

        // Edit and Print are created with the item, so they are non-null unless a caller assigns
        // null. Print uses the Plus type that the IPrinter interface is closed over.
        public PellelorBasicEdit Edit { get; set; } = new PellelorBasicEdit();

        public PellelorPrintLimitPlus Print { get; set; } = new PellelorPrintLimitPlus();
    }
}
