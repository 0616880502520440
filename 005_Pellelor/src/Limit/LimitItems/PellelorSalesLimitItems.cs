/*
 * Most classes here derive from PellelorLimitQueryItem and add one or two flags, placed either as
 * checkboxes in the ShowGroup or in the EditGroup. PellelorSaleOrderItem derives from
 * PellelorLimitEditItem and adds a byte discount limit. PellelorSaleTargetGroupItem stands alone,
 * implementing Interface.IEdit and INotifyPropertyChanged with its own Enabled, SelectAll and a
 * PellelorBasicEdit. Every setter stores its value and then raises the change by name. Where a
 * class has two LimitUIEnable attributes, each role group gets its own subset of flags.
 */
using Pellelor.Limit.Base;
using System.ComponentModel;
using Newtonsoft.Json;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;
using Pellelor;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 销售统计
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "ShowUpdealer", "ShowCostPrice" })]
    [LimitUIEnable(RoleType = LimitRoleType.HumanResources, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    public class PellelorSaleStatisticsItem : PellelorLimitQueryItem
    {
        // Both flags start false. Only HumanResources appears in the LimitUIEnable attribute, and
        // its subset leaves out ShowUpdealer and ShowCostPrice.
        private bool _showupdealer;
        private bool _showcostprice;
        // ShowGroup with a CheckBox control, unlike the EditGroup flags elsewhere in this file.
        [LimitItem(Caption = "显示供应商", Group = LimitItemGroupType.ShowGroup, Control = LimitEditControlType.CheckBox)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool ShowUpdealer { get { return _showupdealer; } set { _showupdealer = value; OnPropertyChanged("ShowUpdealer"); } }
        [LimitItem(Caption = "显示成本价", Group = LimitItemGroupType.ShowGroup, Control = LimitEditControlType.CheckBox)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool ShowCostPrice { get { return _showcostprice; } set { _showcostprice = value; OnPropertyChanged("ShowCostPrice"); } }
    }

    /// <summary>
    /// 销售排行
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Finance | LimitRoleType.Purchase | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorSaleRankItem : PellelorLimitQueryItem
    {
    }


    /// <summary>
    /// 销售业绩统计
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "ShowProfitRate", "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.DepotManger | LimitRoleType.Finance | LimitRoleType.Purchase | LimitRoleType.Market,
        BoolPropertys = new string[] { "ShowProfitRate", "Enabled" })]
    [LimitUIEnable(RoleType = LimitRoleType.HumanResources | LimitRoleType.SalesMan|LimitRoleType.GroupLeader |LimitRoleType.StoreManager,
      BoolPropertys = new string[] { "Enabled" })]
    public class PellelorSalesPerformanceStatisticsItem : PellelorLimitQueryItem
    {
        // Starts false. The first role group has ShowProfitRate and Enabled in its subset; the
        // second, which includes StoreManager and SalesMan, has only Enabled.
        private bool _showprofitrate;
        [LimitItem(Caption = "显示利润率", Group = LimitItemGroupType.ShowGroup, Control = LimitEditControlType.CheckBox)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool ShowProfitRate { get { return _showprofitrate; } set { _showprofitrate = value; OnPropertyChanged("ShowProfitRate"); } }
    }

    /// <summary>
    /// 销售订单许可
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Created", "Edited", "Deleted", "Enabled", "AllowPrint", "AllowExport", "Made" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "Created", "Edited", "Deleted", "Enabled", "AllowPrint", "Made" })]
    public class PellelorSaleOrderItem : PellelorLimitEditItem
    {
        // Same 0 to 255 byte range and default of 5 as on PellelorRetailOrderItem, but held
        // separately, so each order type keeps its own limit.
        private byte _maxpreferentialpercent = 5;
        // Bottom group with a NumberBox control and no BoolConverter, so Json.NET writes it as a
        // number. Created, Edited, Deleted and Made in the attribute lists are not declared in
        // this class.
        [LimitItem(Caption = "最大优惠百分比", Group = LimitItemGroupType.Bottom, Control = LimitEditControlType.NumberBox)]
        public byte MaxPreferentialPercent { get { return _maxpreferentialpercent; } set { _maxpreferentialpercent = value; OnPropertyChanged("MaxPreferentialPercent"); } }
    }

    /// <summary>
    /// 销售订单查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AlowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager
        | LimitRoleType.DepotManger | LimitRoleType.HumanResources |
        LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
         BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance,
         BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorSaleOrderQueryItem : PellelorLimitQueryItem
    {
    }
    /// <summary>
    /// 销售统计表
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorSaleOrderStaticsItem : PellelorLimitQueryItem
    {
    }
    /// <summary>
    /// 销售目标组
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled","Created","Deleted","Edited" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager|LimitRoleType.Market,
       BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited" })]
    public class PellelorSaleTargetGroupItem:Interface.IEdit,INotifyPropertyChanged
    {
        // Both start false; with no base class, the class declares its own Enabled and SelectAll.
        private bool _enabled;
        private bool _selectall;
        [LimitItem(Caption = "启用板块", Group = LimitItemGroupType.Top)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Enabled { get{ return _enabled; } set { _enabled = value;OnPropertyChanged("Enabled"); } }
        // Stored and announced only; setting it does not change Enabled or any other value here.
        [LimitItem(Caption = "全选", Control = LimitEditControlType.CheckBox, Group = LimitItemGroupType.TopRight)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool SelectAll { get { return _selectall; } set { _selectall = value; OnPropertyChanged("SelectAll"); } }
        // Raised only by the private OnPropertyChanged, so only the two setters above raise it;
        // replacing Edit raises no notification.
        public event PropertyChangedEventHandler PropertyChanged;
        // Created, Deleted and Edited in the attribute lists are not declared as properties of
        // this class itself.
        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        // Starts as a new PellelorBasicEdit, so a fresh item has a non-null Edit. The setter
        // accepts any value.
        public PellelorBasicEdit Edit { get; set; } = new PellelorBasicEdit();
    }
    /// <summary>
    /// 销售目标统计
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Edited", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.HumanResources | LimitRoleType.Market,
       BoolPropertys = new string[] { "Enabled", "Edited", "AllowPrint" })]
    public class PellelorSaleTragetItem:PellelorLimitQueryItem
    {
        // A query item that also carries an edit flag. It starts false and is in the subset for
        // DistrictManager, HumanResources and Market.
        private bool _edited;
        [LimitItem(Caption = "允许编辑", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Edited { get { return _edited; } set { _edited = value; OnPropertyChanged("Edited"); } }
    }
    /// <summary>
    /// 交票许可内容
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Made", "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Finance | LimitRoleType.Market,
    BoolPropertys = new string[] { "Made", "Enabled", "AllowPrint" })]
    public class PellelorScoreOrderItem:PellelorLimitQueryItem
    {
        // Starts false. Made sits in the EditGroup and, with Enabled and AllowPrint, is in the
        // subset for DistrictManager, Finance and Market.
        private bool _made;
        [LimitItem(Caption = "允许制单", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Made { get { return _made; } set { _made = value; OnPropertyChanged("Made"); } }
    }
    /// <summary>
    /// 交票查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager|LimitRoleType.StoreManager
        | LimitRoleType.Finance | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
          BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorScoreOrderQueryItem:PellelorLimitQueryItem
    {
    }
}
