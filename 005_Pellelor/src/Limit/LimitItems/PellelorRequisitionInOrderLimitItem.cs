/*
 * Declares permission items whose boolean flags are kept in private fields and announced by name
 * through OnPropertyChanged as soon as they are set. Four classes derive from
 * PellelorLimitQueryItem and one from PellelorLimitEditItem. These base items supply that
 * notification method, and this file does not declare the other flag names the attributes list,
 * such as Enabled and AllowPrint. Each class carries one limitBoolPropertysItem list of flag names
 * and one or two LimitUIEnable attributes. The roles in each LimitUIEnable are joined with bitwise
 * OR, so one attribute covers a whole role group, and a second attribute gives another group a
 * different subset of flags.
 */
using Pellelor.Limit.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;
using Pellelor;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 调货订单采购入库打印许可
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.DepotManger | LimitRoleType.HumanResources |
    LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance,
       BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    public class PellelorRequisitionInOrderQueryItem : PellelorLimitQueryItem
    {
        // Starts false, like every flag added in this file, until a setter or JSON deserialization
        // through Class.BoolConverter changes it.
        private bool _AllowOpenAccountVoucher;
        // The class attributes name this property only as the string "AllowOpenAccountVoucher", so
        // the compiler does not catch a rename in those lists. Only the Purchase and Finance group
        // has it in its LimitUIEnable subset.
        [LimitItem(Caption = "允许查看凭证", Group = LimitItemGroupType.EditGroup,Control=LimitEditControlType.CheckBox)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool AllowOpenAccountVoucher
        {
            get { return _AllowOpenAccountVoucher; }
            set
            {
                // The field is written before the notification, so a handler that reads the
                // property already sees the new value; the event is raised on every set, even when
                // the value is unchanged.
                _AllowOpenAccountVoucher = value;
                OnPropertyChanged("AllowOpenAccountVoucher");
            }
        }

    }

    /// <summary>
    /// 调货订单许可
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowExport", "AllowFreeTransfer" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager 
        |LimitRoleType.Purchase|LimitRoleType.DepotManger
        | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,

      BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited", "Made", "AllowPrint", "AllowFreeTransfer" })]
    public class PellelorRequisitionOrderItem:PellelorLimitEditItem
    {        private bool _allowfreetransfer;
        // Created, Deleted, Edited and Made appear in the attribute lists but are not declared
        // here; this class adds only AllowFreeTransfer to what PellelorLimitEditItem provides.
        [JsonConverter(typeof(Class.BoolConverter))]
        [LimitItem(Caption = "允许自由调货", Group = LimitItemGroupType.EditGroup)]
        public bool AllowFreeTransfer
        {
            get { return _allowfreetransfer; }
            // Stores, then raises the change with a literal name, so renaming the property without
            // this string would announce a name that no longer exists.
            set { _allowfreetransfer = value;OnPropertyChanged("AllowFreeTransfer"); }
        }
    }
    /// <summary>
    /// 调拨查询操作许可
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Reject", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | 
        LimitRoleType.DepotManger  |
    LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
          BoolPropertys = new string[] { "Enabled", "Reject", "AllowPrint" })]
    public class PellelorRequisitionOutOrderItem : PellelorLimitQueryItem
    {
        private bool _reject;
        // Virtual, so a subclass override replaces both accessors, and an override that does not
        // call this setter skips the notification raised here.
        [LimitItem(Caption = "允许驳回", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public virtual bool Reject
        {
            get { return _reject; }
            set { _reject = value;OnPropertyChanged("Reject"); }
        }
    }
    /// <summary>
    /// 调货查询许可
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint","AllorExport"})]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager |LimitRoleType.Purchase | LimitRoleType.DepotManger | LimitRoleType.Finance
        | LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,

        BoolPropertys = new string[] { "Enabled","AllowPrint" })]
    public class PellelorRequisitionOrderQueryItem : PellelorLimitQueryItem
    {
    }

    /// <summary>
    /// 调货出库查询许可
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.DepotManger |
        LimitRoleType.SalesMan | LimitRoleType.GroupLeader | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance,
            BoolPropertys = new string[] { "Enabled", "AllowPrint" ,"AllowOpenAccountVoucher" })]
    public class PellelorRequisitionOutOrderQueryItem : PellelorLimitQueryItem {
        // This is a separate copy of the identical property on
        // PellelorRequisitionInOrderQueryItem, so a change made to one does not carry over to the
        // other.
        private bool _AllowOpenAccountVoucher;
        // Same caption, group and control as the in-order copy. Here too only the Purchase and
        // Finance group gets AllowOpenAccountVoucher in its subset, and the other group gets just
        // Enabled and AllowPrint.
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
}
