/*
 * Describes an edit permission item that implements IEdit and change notification itself instead
 * of inheriting a limit base class. It holds Enabled and SelectAll directly and keeps its edit
 * settings in an Edit object created with the instance. Human resources is the only role with a UI
 * subset, and that subset equals the full list: Enabled, Created, Deleted and Edited.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Interface;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 销售目标分组编辑权限信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.HumanResources, BoolPropertys = new string[] { "Enabled", "Created", "Deleted", "Edited" })]
    public class PellelorTargetGroupItem : IEdit, System.ComponentModel.INotifyPropertyChanged {
        // False on a new instance. Assigning through the property, not the field, is what fires
        // the change event.
        private bool _enabled;
        /// <summary>
        /// 启用板块
        /// </summary>
        [LimitItem(Caption = "启用板块", Group = Enum.LimitItemGroupType.Top)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Enabled {
            get { return _enabled; }
            set { _enabled = value; OnPropertyChanged("Enabled"); }
        }
        private bool _selectall;
        /// <summary>
        /// 全选
        /// </summary>
        [LimitItem(Caption = "全选", Control = Enum.LimitEditControlType.CheckBox, Group = Enum.LimitItemGroupType.TopRight), JsonConverter(typeof(BoolConverter))]
        public bool SelectAll {
            // Shown as a check box in the TopRight group. Setting it changes only this field and
            // is absent from both attribute lists.
            get { return _selectall; }
            set {
                _selectall = value; OnPropertyChanged("SelectAll");
            }
        }
        #region 实现INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name) {
            // With no subscriber the null-conditional call does nothing, so on an unobserved
            // instance a setter only stores the value.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion
        /// <summary>
        /// 编辑行为
        /// </summary>
        public Base.PellelorBasicEdit Edit { get; set; } = new Base.PellelorBasicEdit();
    }


}
