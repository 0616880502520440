/*
 * Provides a base set of bool permission flags that raise change notifications when set. Each
 * property writes its own private field and then calls OnPropertyChanged with its own name, so
 * data-bound views are notified. LimitItem attributes give each flag a caption, a group (Top,
 * EditGroup or TopRight) and sometimes a control type, and most flags use a custom bool JSON
 * converter.
 */
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// Implements INotifyPropertyChanged so UI bindings can follow changes to any flag.
    /// </summary>
    public class PellelorLimitItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds Enabled; like every flag field here, it starts false.
        /// </summary>
        bool _enabled;
        bool _edited;
        bool _created;
        bool _deleted;
        bool _changedpersonnel;
        bool _changeddepartment;
        bool _selectall;
        /// <summary>
        /// Stays null until something subscribes, which is why OnPropertyChanged checks it first.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Setters in derived classes call this, so it is protected rather than private.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            // With no subscribers the event is null, so the null check makes notification a no-op
            // instead of throwing a NullReferenceException.
            if (PropertyChanged != null)
            {
                // Passes this instance as the sender so a handler can tell which item changed.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// 模块是否启用
        /// </summary>
        [LimitItem(Caption = "启用板块", Group = LimitItemGroupType.Top)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                // Enabled is in the Top group, apart from the EditGroup flags below.
                _enabled = value; OnPropertyChanged(nameof(Enabled));
            }
        }
        /// <summary>
        /// 编辑可用
        /// </summary>
        [LimitItem(Caption = "允许编辑", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Edited
        {
            get { return _edited; }
            set { _edited = value; OnPropertyChanged(nameof(Edited)); }
        }

        /// <summary>
        /// 创建可用
        /// </summary>
        [LimitItem(Caption = "允许创建", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Created
        {
            get { return _created; }
            set { _created = value; OnPropertyChanged(nameof(Created)); }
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

        /// <summary>
        /// 允许修改业务人员
        /// </summary>
        [LimitItem(Caption = "允许修改人员", Group = LimitItemGroupType.EditGroup)]
        public bool ChangedPersonnel
        {
            get { return _changedpersonnel; }
            // ChangedPersonnel has no JsonConverter attribute, so Newtonsoft's default bool
            // handling applies to it.
            set { _changedpersonnel = value; OnPropertyChanged(nameof(ChangedPersonnel)); }
        }

        /// <summary>
        /// 允许修改客户部门
        /// </summary>
        [LimitItem(Caption = "允许修改部门范围", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool ChangedDepartment
        {
            get { return _changeddepartment; }
            set { _changeddepartment = value; OnPropertyChanged(nameof(ChangedDepartment)); }
        }

        /// <summary>
        /// SelectAll is only a stored flag: setting it raises its own change event but does not
        /// itself change any other flag.
        /// </summary>
        [LimitItem(Caption = "全选", Control = LimitEditControlType.CheckBox, Group = LimitItemGroupType.TopRight)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool SelectAll
        {
            get { return _selectall; }
            set { _selectall = value; OnPropertyChanged(nameof(SelectAll)); }
        }
    }
}
