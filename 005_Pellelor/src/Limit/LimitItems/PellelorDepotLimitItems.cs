/*
 * Declares the permission items of the supplier, stock, price-adjust and delivery modules in the
 * same pattern as the customer items. Each class has two attribute lists of bool property names,
 * and the second is tied to role flags joined with |. In every class here, the second list equals
 * the first without AllowExport. Only the supplier item adds properties: three visibility
 * permissions whose setters raise the inherited OnPropertyChanged with their names.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 供应商
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "ShowCompany", "ShowContact", "ShowContactInfo", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance,
        BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "ShowCompany", "ShowContact", "ShowContactInfo", "AllowPrint" })]
    public class PellelorUpdealerItem : PellelorLimitEditItem
    {
        // Backing fields of the three visibility permissions; all start false, the bool default.
        private bool _showcompany;
        private bool _showcontact;
        private bool _showcontactinfo;
        // These three go in ShowGroup rather than EditGroup. Each setter notifies on every
        // assignment, and its name string and the attribute list entries must follow any rename.
        [LimitItem(Caption = "显示单位名称", Group = LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool ShowCompany { get { return _showcompany; } set { _showcompany = value; OnPropertyChanged("ShowCompany"); } }
        // ShowContact and ShowContactInfo are separate bools, so either can be set without the
        // other.
        [LimitItem(Caption = "显示联系人", Group = LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool ShowContact { get { return _showcontact; } set { _showcontact = value; OnPropertyChanged("ShowContact"); } }
        // The attribute lists place the three Show names after Edited and before AllowPrint.
        [LimitItem(Caption = "显示联系方式", Group = LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool ShowContactInfo { get { return _showcontactinfo; } set { _showcontactinfo = value; OnPropertyChanged("ShowContactInfo"); } }
    }

    /// <summary>
    /// 库存查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Purchase | LimitRoleType.DepotManger | LimitRoleType.Finance,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorDepotItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 调价单查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.Finance | LimitRoleType.Market, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorAdjustPriceQueryItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 配送单
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.StoreManager | LimitRoleType.DepotManger | LimitRoleType.SalesMan | LimitRoleType.GroupLeader,
        BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint" })]
    public class PellelorDeliveryOrderItem : PellelorLimitEditItem
    {
    }

    /// <summary>
    /// 配送单查询
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.DepotManger | LimitRoleType.SalesMan | LimitRoleType.GroupLeader,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorDeliveryQueryItem : PellelorLimitQueryItem
    {
    }
}
