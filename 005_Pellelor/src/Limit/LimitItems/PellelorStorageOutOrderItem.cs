/*
 * Describes a settings item holding Enabled, an Edited flag and SelectAll. Each is a bool kept in
 * a private field and announced through PropertyChanged. It derives from no limit base class. The
 * store manager, salesman and group leader roles get both names in the full list as their UI
 * subset. Enabled and Edited set the check-box control explicitly in their LimitItem attributes.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 消费单配置权限信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Edited" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.StoreManager | Enum.LimitRoleType.SalesMan | Enum.LimitRoleType.GroupLeader, BoolPropertys = new string[] { "Enabled", "Edited" })]
    public class PellelorStorageOutOrderItem : System.ComponentModel.INotifyPropertyChanged {
        private bool _enabled;
        /// <summary>
        /// 启用板块
        /// </summary>
        [LimitItem(Caption = "启用板块", Group = Enum.LimitItemGroupType.Top, Control = Enum.LimitEditControlType.CheckBox), JsonConverter(typeof(BoolConverter))]
        public bool Enabled {
            get { return _enabled; }
            set { _enabled = value; OnPropertyChanged("Enabled"); }
        }
        // The caption reads 制单, but the attribute lists refer to this flag by the string "Edited",
        // which is the property name and not the caption.
        private bool _edited;
        /// <summary>
        /// 制单
        /// </summary>
        [LimitItem(Caption = "制单", Group = Enum.LimitItemGroupType.EditGroup, Control = Enum.LimitEditControlType.CheckBox), JsonConverter(typeof(BoolConverter))]
        public bool Edited {
            get { return _edited; }
            set { _edited = value; OnPropertyChanged("Edited"); }
        }

        #region 实现INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name) {
            // Raises nothing when no handler is attached. Each setter passes its own property name
            // here.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion
        // SelectAll appears in neither attribute list. It only stores and reports its own value.
        private bool _selectall;
        /// <summary>
        /// 全选
        /// </summary>
        [LimitItem(Caption = "全选", Group = Enum.LimitItemGroupType.TopRight), JsonConverter(typeof(BoolConverter))]
        public bool SelectAll {
            get { return _selectall; }
            set {
                _selectall = value; OnPropertyChanged("SelectAll");
            }
        }
    }
}
