/*
 * Adds an AllowOpenAccountVoucher switch to a query permission item for purchase returns. Purchase
 * and Finance are offered Enabled, AllowPrint and the voucher switch. DepotManger is offered only
 * Enabled and AllowPrint. No role is offered AllowExport.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.DepotManger, BoolPropertys = new string[] { "Enabled", "AllowPrint" })]
    public class PellelorPurchaseReturnQueryItem : PellelorLimitQueryItem
    {
        private bool _AllowOpenAccountVoucher;

        [LimitItem(Caption = "允许查看凭证", Group = LimitItemGroupType.EditGroup, Control = LimitEditControlType.CheckBox)]
        [JsonConverter(typeof(BoolConverter))]
        public bool AllowOpenAccountVoucher
        {
            get
            {
                return this._AllowOpenAccountVoucher;
            }
            set
            {
                this._AllowOpenAccountVoucher = value;
                OnPropertyChanged("AllowOpenAccountVoucher");
            }
        }
    }
}
