/*
 * Describes an edit permission item that adds AllowEditSystem to the flags of its edit base class.
 * Finance is the only role with a UI subset, and that subset is the full list minus AllowExport.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 科目编辑权限
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "AllowEditSystem", "Enabled", "Created", "Edited", "Deleted", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.Finance, BoolPropertys = new string[] { "AllowEditSystem", "Enabled", "Created", "Edited", "Deleted", "AllowPrint" })]
    public class PellelorSubjectItem : Base.PellelorLimitEditItem {
        private bool _allowEditSystem;
        /// <summary>
        /// 允许编辑系统科目
        /// </summary>
        [JsonConverter(typeof(BoolConverter))]
        [LimitItem(Caption = "允许编辑系统科目", Group = Enum.LimitItemGroupType.EditGroup)]
        public bool AllowEditSystem {
            get {
                return _allowEditSystem;
            }

            // Stores, then raises PropertyChanged with "AllowEditSystem", the same string used in
            // both attribute lists.
            set {
                _allowEditSystem = value;
                OnPropertyChanged("AllowEditSystem");
            }
        }
    }
}
