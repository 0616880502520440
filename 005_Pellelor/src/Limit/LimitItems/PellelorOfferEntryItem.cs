/*
 * Defines the offer entry permission item, which adds audit and delete flags to its query base.
 * The full list has five names, and HumanResources gets four of them, all but AllowExport.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// Deleted appears in this list and is declared in this class as a property of the same name.
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Audit", "Deleted", "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = LimitRoleType.HumanResources, BoolPropertys = new string[] { "Audit", "Deleted", "Enabled", "AllowPrint" })]
    public class PellelorOfferEntryItem : PellelorLimitQueryItem
    {
        // Holds Audit and starts false.
        private bool _audit;
        /// <summary>
        /// 审核可用
        /// </summary>
        [LimitItem(Caption = "允许审核", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Audit
        {
            get { return _audit; }
            set { _audit = value; OnPropertyChanged(nameof(Audit)); }
        }

        /// <summary>
        /// 删除可用
        /// </summary>
        [LimitItem(Caption = "允许删除", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Deleted
        {
            get { return _deleted; }
            set { _deleted = value; OnPropertyChanged(nameof(Deleted)); }
        }
        // Declaring this field after the property that uses it is legal in C#, since field order
        // in a class does not affect access.
        private bool _deleted;
    }
}
