/*
 * Declares the permission items of the customer-side modules. Each class is a settings object
 * whose boolean properties are permissions, and the rest of the program learns about them only
 * through attributes. Each class carries two lists of property names. The second list is paired
 * with a set of role flags joined with |, and in every class here it is the first list with
 * AllowExport removed. Classes derive from either the query base or the edit base, and a few add
 * their own bool permissions, each with a private field, LimitItem caption and group, a JSON
 * converter, and a setter that calls the inherited OnPropertyChanged with its own name.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 零售会员
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Edited", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "Created", "Edited", "AllowPrint" })]
    public class PellelorCustomerItem : PellelorLimitQueryItem
    {
        // Backing fields of the two permissions added here. Like any bool field they start false,
        // so a fresh item grants neither permission.
        private bool _created;
        private bool _edited;
        // Each setter stores the value and then raises notification with the property name as a
        // string, on every assignment, even when the value is unchanged. That string and the names
        // in the class attributes are plain text, so a rename must update them by hand.
        [LimitItem(Caption = "允许创建", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Created { get { return _created; } set { _created = value; OnPropertyChanged("Created"); } }
        // Created and Edited both sit in EditGroup. This class derives from the query base and
        // declares them itself, while the edit-based classes below name Created and Edited in
        // their lists without declaring them.
        [LimitItem(Caption = "允许编辑", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Edited { get { return _edited; } set { _edited = value; OnPropertyChanged("Edited"); } }
    }

    /// <summary>
    /// 客户等级
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Edited", "Deleted", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "Created", "Edited", "Deleted", "AllowPrint" })]
    public class PellelorCustomerCategoryItem : PellelorLimitEditItem
    {
    }

    /// <summary>
    /// 会员资产
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorCustomerCapitalItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 分销商
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Edited", "Deleted", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "Created", "Edited", "Deleted", "AllowPrint" })]
    public class PellelorDownDealerItem : PellelorLimitEditItem
    {
    }

    /// <summary>
    /// 对账单
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowBadge", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance,
        BoolPropertys = new string[] { "Enabled", "AllowBadge", "AllowPrint" })]
    public class PellelorCollateItem : PellelorLimitQueryItem
    {
        // The collate page leaves its tick column read-only while this is false.
        private bool _allowbadge;
        // AllowBadge is named in both attribute lists of this class, so those strings must keep
        // matching the property name.
        [LimitItem(Caption = "允许勾对", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool AllowBadge { get { return _allowbadge; } set { _allowbadge = value; OnPropertyChanged("AllowBadge"); } }
    }

    /// <summary>
    /// 合同管理
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Aborted", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Aborted", "AllowPrint" })]
    public class PellelorContractItem : PellelorLimitQueryItem
    {
        // Contract is a query-based item that declares Created, Deleted and Aborted itself. Its
        // lists name no Edited, so it has no edit permission among them.
        private bool _created;
        private bool _deleted;
        private bool _aborted;
        [LimitItem(Caption = "允许创建", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Created { get { return _created; } set { _created = value; OnPropertyChanged("Created"); } }
        // Deleted is declared here, whereas the edit-based classes in this group only name Deleted
        // in their lists.
        [LimitItem(Caption = "允许删除", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Deleted { get { return _deleted; } set { _deleted = value; OnPropertyChanged("Deleted"); } }
        // Aborted joins Created and Deleted in EditGroup and is named in both lists ahead of
        // AllowPrint.
        [LimitItem(Caption = "允许解除合同", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Aborted { get { return _aborted; } set { _aborted = value; OnPropertyChanged("Aborted"); } }
    }

    /// <summary>
    /// 储值增加单
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorDepositOrderItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 储值增加单查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Finance | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorDepositOrderQueryItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 储值减少单
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Made", "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Made", "Enabled", "AllowPrint" })]
    public class PellelorDepositRecreaseOrderItem : PellelorLimitQueryItem
    {
        // Made is the only permission this class adds, and it comes first in both lists, before
        // Enabled.
        private bool _made;
        // Like the other added bools, Made stays false until it is set or deserialized.
        [LimitItem(Caption = "允许制单", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Made { get { return _made; } set { _made = value; OnPropertyChanged("Made"); } }
    }

    /// <summary>
    /// 储值减少单查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Finance | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorDepositRecreaseOrderQueryItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 会员储物查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.StoreManager | LimitRoleType.SalesMan | LimitRoleType.GroupLeader,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorStorageStaticsItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 优惠券
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Edited", "Deleted", "Query", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "Created", "Edited", "Deleted", "Query", "AllowPrint" })]
    public class PellelorVoucherItem : PellelorLimitEditItem
    {
    }
}
