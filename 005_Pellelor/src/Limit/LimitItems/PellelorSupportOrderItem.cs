/*
 * Describes an edit permission item whose flags are plain bool properties with private backing
 * fields. Each setter raises PropertyChanged by name after storing the new value. The full list
 * holds Created, Deleted, Enabled, AllowPrint and AllowExport. One UI attribute gives seven roles,
 * combined with bitwise OR, that same list minus AllowExport. Print holds the print template
 * settings and is created with the instance.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Interface;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 进货单编辑权限信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Created", "Deleted", "Enabled", "AllowPrint", "AllowExport" })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.DistrictManager | Enum.LimitRoleType.StoreManager | Enum.LimitRoleType.Purchase | Enum.LimitRoleType.DepotManger | Enum.LimitRoleType.SalesMan | Enum.LimitRoleType.GroupLeader | Enum.LimitRoleType.Market, BoolPropertys = new string[] { "Created", "Deleted", "Enabled", "AllowPrint" })]
    public class PellelorSupportOrderItem : IPrinter<Base.PellelorPrintLimit>, System.ComponentModel.INotifyPropertyChanged {

        // This class takes no limit base class, so Created, Deleted, Enabled, SelectAll and change
        // notification are declared here. It prints through PellelorPrintLimit rather than the
        // Plus variant used by the stock item.
        private bool _created;
        /// <summary>
        /// 允许创建
        /// </summary>
        [LimitItem(Caption = "允许创建", Group = Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Created {
            get { return _created; }
            // Created sits in the EditGroup with Deleted. It is false until set, and BoolConverter
            // handles its JSON form.
            set { _created = value; OnPropertyChanged("Created"); }
        }
        private bool _deleted;
        /// <summary>
        /// 允许删除
        /// </summary>
        [LimitItem(Caption = "允许删除", Group = Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Deleted {
            get { return _deleted; }
            set { _deleted = value; OnPropertyChanged("Deleted"); }
        }
        // Enabled goes in the Top group, separate from the EditGroup flags Created and Deleted.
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
        /// <summary>
        /// 打印范本
        /// </summary>
        public Base.PellelorPrintLimit Print { get; set; } = new Base.PellelorPrintLimit();
        #region 实现INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name) {
            // The handler is copied into a local first, so the null check and the call both use
            // one delegate even if a subscriber detaches in between. With no subscribers nothing
            // is raised.
            System.ComponentModel.PropertyChangedEventHandler tmp = PropertyChanged;
            tmp?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion

        // Shown as a check box in the TopRight group. It is in neither attribute list and changes
        // only its own field.
        private bool _selectall;
        /// <summary>
        /// 全选
        /// </summary>
        [LimitItem(Caption = "全选", Control = Enum.LimitEditControlType.CheckBox, Group = Enum.LimitItemGroupType.TopRight), JsonConverter(typeof(BoolConverter))]
        public bool SelectAll {
            get { return _selectall; }
            set {
                _selectall = value; OnPropertyChanged("SelectAll");
            }
        }

    }
}
