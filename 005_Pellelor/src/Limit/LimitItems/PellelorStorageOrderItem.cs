/*
 * Describes a settings item with two listed flags, Enabled and AllowIgnore, plus a SelectAll flag
 * and a numeric MaxPreferentialPercent limit. It has no base class and raises its own
 * PropertyChanged events. The store manager, salesman and group leader roles get both listed flags
 * in their UI subset. The numeric limit sits in the Bottom group and is edited with a number box.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 消费单配置权限信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "AllowIgnore" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.StoreManager | Enum.LimitRoleType.SalesMan | Enum.LimitRoleType.GroupLeader, BoolPropertys = new string[] { "Enabled", "AllowIgnore" })]
    public class PellelorStorageOrderItem : System.ComponentModel.INotifyPropertyChanged {
        private bool _allowignore;
        private bool _enabled;
        // Being a byte, this limit can hold 0 to 255, and the setter stores any byte it is given.
        // A new instance starts at 5.
        private byte _maxpreferentialpercent = 5;
        /// <summary>
        /// 最大优惠百分比
        /// </summary>
        [LimitItem(Caption = "最大优惠百分比", Group = Enum.LimitItemGroupType.Bottom, Control = Enum.LimitEditControlType.NumberBox)]
        public byte MaxPreferentialPercent {
            get { return _maxpreferentialpercent; }
            set { _maxpreferentialpercent = value; OnPropertyChanged("MaxPreferentialPercent"); }
        }
        /// <summary>
        /// 允许抹零
        /// </summary>
        [LimitItem(Caption = "允许抹零", Group = Enum.LimitItemGroupType.EditGroup), JsonConverter(typeof(BoolConverter))]
        public bool AllowIgnore {
            get { return _allowignore; }
            set { _allowignore = value; OnPropertyChanged("AllowIgnore"); }
        }
        /// <summary>
        /// 启用板块
        /// </summary>
        [LimitItem(Caption = "启用板块", Group = Enum.LimitItemGroupType.Top), JsonConverter(typeof(BoolConverter))]
        public bool Enabled {
            get { return _enabled; }
            set { _enabled = value; OnPropertyChanged("Enabled"); }
        }

        #region 实现INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name) {
            // With no subscribers the null-conditional call does nothing. Otherwise each handler
            // receives the name passed by the setter.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion
        // Only stores its own value and notifies. It changes neither AllowIgnore nor Enabled, and
        // it is in neither attribute list.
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
