/*
 * Adds one bool permission, AllowOpenAccountVoucher, on top of a query permission item. The class
 * attributes list every bool property name the item exposes. They also give the smaller set
 * offered to the Purchase and Finance roles, which leaves out AllowExport.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowExport", "AllowOpenAccountVoucher" })]
    [LimitUIEnable(RoleType = LimitRoleType.Purchase | LimitRoleType.Finance, BoolPropertys = new string[] { "Enabled", "AllowPrint", "AllowOpenAccountVoucher" })]
    public class PellelorPaymentRecreaseQueryItem : PellelorLimitQueryItem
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
                // The field is written before the notification, so a PropertyChanged handler that
                // reads the property sees the new value. There is no equality check, so every set
                // raises the event, even when the value is unchanged.
                this._AllowOpenAccountVoucher = value;
                OnPropertyChanged("AllowOpenAccountVoucher");
            }
        }
    }
}
