/*
 * Defines permission items in two forms. PellelorRetailOrderItem and PellelorRetailReturnOrderItem
 * stand alone: they implement INotifyPropertyChanged and IPrinter<PellelorPrintLimit> themselves,
 * keep every flag in their own fields and hold a PellelorPrintLimit in Print. The query and
 * statistics items derive from PellelorLimitQueryItem. The return query item derives from the
 * retail query item, so it inherits AllowOpenAccountVoucher while declaring its own attribute
 * lists with a different role set. In every class a setter stores the value and then raises
 * PropertyChanged with the property name.
 */
using System.ComponentModel;
using Pellelor.Limit.Enum;

using XtraReport = DevExpress.XtraReports.UI.XtraReport;


using Pellelor.Limit.Base;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Interface;
using Newtonsoft.Json;
using Pellelor;
namespace Pellelor.Limit.LimitItems
{
   /// <summary>
   /// 销售订单编辑
   /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Cancel", "AllowIgnore", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
            BoolPropertys = new string[] { "Enabled","Cancel", "AllowIgnore","AllowPrint" })]
    public class PellelorRetailOrderItem:IPrinter<PellelorPrintLimit>,INotifyPropertyChanged
    {
        private bool _cancel;
        // A byte, so it holds 0 to 255; it starts at 5, and the setter stores whatever byte it is
        // given.
        private byte _maxpreferentialpercent = 5;
        private bool _allowignore;
        private bool _enabled;
        private bool _selectall;

        // Null while nobody has subscribed; OnPropertyChanged handles that case.
        public event PropertyChangedEventHandler PropertyChanged;
        // Protected, so a subclass can raise notifications for properties it adds.
        protected void OnPropertyChanged(string name)
        {
            // The null-conditional call reads the event once, so with no subscribers nothing
            // happens and no exception is thrown.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        [LimitItem(Caption = "取消单据", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Cancel { get { return _cancel; } set { _cancel = value;OnPropertyChanged("Cancel"); } }
        // Unlike the flags, this value has no BoolConverter, so Json.NET writes it as a plain
        // number. It sits in the Bottom group with a NumberBox control, and its name is not in the
        // class attribute lists.
        [LimitItem(Caption = "最大优惠百分比", Group = LimitItemGroupType.Bottom,Control=LimitEditControlType.NumberBox)]
        public byte MaxPreferentialPercent { get { return _maxpreferentialpercent; } set { _maxpreferentialpercent = value;OnPropertyChanged("MaxPreferentialPercent"); } }
        [LimitItem(Caption = "允许抹零",Group=LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool AllowIgnore { get { return _allowignore; } set { _allowignore = value; OnPropertyChanged("AllowIgnore"); } }

        // Placed in the Top group and named in both the full flag list and the role subset, so
        // every listed role has it.
        [LimitItem(Caption = "启用板块",Group=LimitItemGroupType.Top)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnPropertyChanged("Enabled"); } }
        // Only stores and announces the flag; nothing in this class changes the other flags when
        // SelectAll is set.
        [LimitItem(Caption = "全选", Control = LimitEditControlType.CheckBox, Group = LimitItemGroupType.TopRight)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool SelectAll { get { return _selectall; } set { _selectall = value; OnPropertyChanged("SelectAll"); } }
        // Starts as a new PellelorPrintLimit, so a freshly built item has a non-null Print. The
        // setter still accepts any value, including null.
        public PellelorPrintLimit Print { get; set; } = new PellelorPrintLimit();
    }

    /// <summary>
    /// 零售单查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "AllowPrint", "AllowExport", "Enabled","AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager
        | LimitRoleType.DepotManger | LimitRoleType.HumanResources | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "AllowPrint","Enabled"})]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance,
            BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    public class PellelorRetailOrderQueryItem : PellelorLimitQueryItem
    {
        // PellelorRetailReturnOrderQueryItem inherits this property, so any change here also
        // applies to the return query item.
        private bool _AllowOpenAccountVoucher;
        // The Purchase and Finance group gets this flag in its subset, and the other role group
        // gets only AllowPrint and Enabled. The return query item repeats that split with its own
        // role lists.
        [LimitItem(Caption = "允许查看凭证", Group = LimitItemGroupType.EditGroup, Control = LimitEditControlType.CheckBox)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool AllowOpenAccountVoucher
        {
            get { return _AllowOpenAccountVoucher; }
            set
            {
                _AllowOpenAccountVoucher = value;
                OnPropertyChanged("AllowOpenAccountVoucher");
            }
        }

    }

    /// <summary>
    /// 零售退货许可
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Deleted", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager 
        |LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
      BoolPropertys = new string[] { "Enabled", "Deleted", "Made", "AllowPrint" })]
    public class PellelorRetailReturnOrderItem : IPrinter<PellelorPrintLimit>,INotifyPropertyChanged
    {
        // Like PellelorRetailOrderItem, this class carries its own Enabled, SelectAll and
        // notification instead of using a base item. It has no Cancel, AllowIgnore or discount
        // limit. All flags start false.
        private bool _made;
        private bool _enabled;
        private bool _deleted;
        private bool _selectall;
        // Deleted and Made are the only edit flags here. Both sit in the EditGroup and, with
        // Enabled and AllowPrint, in the role subset.
        [LimitItem(Caption = "允许删除", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Deleted { get { return _deleted; } set { _deleted = value; OnPropertyChanged("Deleted"); } }
        [LimitItem(Caption = "允许制单", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Made { get { return _made; } set {_made = value;OnPropertyChanged("Made"); } }
        [LimitItem(Caption = "启用板块", Group = LimitItemGroupType.Top)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Enabled { get { return _enabled; } set { _enabled = value;OnPropertyChanged("Enabled"); } }
        [LimitItem(Caption = "全选", Control = LimitEditControlType.CheckBox, Group = LimitItemGroupType.TopRight)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool SelectAll { get { return _selectall; } set { _selectall = value;OnPropertyChanged("SelectAll"); } }
        // Raised only through the private OnPropertyChanged below, so only this class's own
        // setters raise it.
        public event PropertyChangedEventHandler PropertyChanged;
        // Private, unlike the protected version in PellelorRetailOrderItem, so a subclass cannot
        // raise notifications through it.
        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        // The initializer runs for each construction, so every item gets its own
        // PellelorPrintLimit rather than sharing one.
        public PellelorPrintLimit Print { get; set; } = new PellelorPrintLimit();
    }
    /// <summary>
    /// 零售退货查询许可
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "AllowPrint", "AllowExport", "Enabled", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.HumanResources |
        LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "AllowPrint","Enabled"})]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance,
             BoolPropertys = new string[] { "Enabled", "AllowOpenAccountVoucher", "AllowPrint" })]
    public class PellelorRetailReturnOrderQueryItem : PellelorRetailOrderQueryItem {
    }
    /// <summary>
    /// 零售退货统计
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint","AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager
        | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.Market,
          BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorRetailReturnOrderStaticsItem:PellelorLimitQueryItem
    {
    }
}
