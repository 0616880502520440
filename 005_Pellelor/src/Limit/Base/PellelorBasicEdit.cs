/*
 * Holds the seven edit-related switches of a permission item: create, edit, delete, query, make
 * document, reject and cancel document. Each property stores its own field and raises
 * PropertyChanged with its name on every set, even when the value does not change, so bound check
 * boxes follow it. The LimitItem attribute gives each switch its caption and places it in the edit
 * group. BoolConverter handles how each value is written to and read from JSON.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;
using Pellelor.Limit.Interface;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Pellelor.Limit.Base
{
    /// <summary>
    /// 编辑权限
    /// 板块用不到的子项由 PellelorLimitName 的忽略列表隐藏
    /// </summary>
    public class PellelorBasicEdit : IBasicEdit, INotifyPropertyChanged
    {
        /// <summary>
        /// All backing fields start false, so a new instance grants no edit right until one is set.
        /// </summary>
        private bool _created;
        private bool _edited;
        private bool _deleted;
        private bool _query;
        private bool _made;
        private bool _reject;
        private bool _cancel;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The event is raised only when something has subscribed. Callers pass nameof of the
        /// property, so the name in the notification follows any rename.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// 允许创建
        /// </summary>
        [LimitItem(Caption = "允许创建", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Created
        {
            get { return _created; }
            // Example: setting Created to true raises PropertyChanged with "Created", and a
            // binding on this object refreshes that one value.
            set { _created = value; OnPropertyChanged(nameof(Created)); }
        }

        /// <summary>
        /// 允许编辑
        /// </summary>
        [LimitItem(Caption = "允许编辑", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Edited
        {
            get { return _edited; }
            set { _edited = value; OnPropertyChanged(nameof(Edited)); }
        }

        /// <summary>
        /// 允许删除
        /// </summary>
        [LimitItem(Caption = "允许删除", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Deleted
        {
            get { return _deleted; }
            set { _deleted = value; OnPropertyChanged(nameof(Deleted)); }
        }

        /// <summary>
        /// 允许查询
        /// </summary>
        [LimitItem(Caption = "允许查询", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Query
        {
            get { return _query; }
            set { _query = value; OnPropertyChanged(nameof(Query)); }
        }

        /// <summary>
        /// 允许制单
        /// </summary>
        [LimitItem(Caption = "允许制单", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Made
        {
            get { return _made; }
            set { _made = value; OnPropertyChanged(nameof(Made)); }
        }

        /// <summary>
        /// 允许驳回
        /// </summary>
        [LimitItem(Caption = "允许驳回", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Reject
        {
            get { return _reject; }
            set { _reject = value; OnPropertyChanged(nameof(Reject)); }
        }

        /// <summary>
        /// 取消单据
        /// </summary>
        [LimitItem(Caption = "取消单据", Group = LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; OnPropertyChanged(nameof(Cancel)); }
        }
    }
}
