/*
 * The base permission item for a section. Enabled turns the section on. SelectAll is placed at the
 * top right. Print holds the print and export switches as a nested object with its own
 * notifications.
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
    /// 查询类权限项：启用板块、全选和打印
    /// </summary>
    public class PellelorLimitQueryItem : IPrinter<PellelorPrintLimit>, INotifyPropertyChanged
    {
        /// <summary>
        /// Both fields start false, so a new item leaves the section off and nothing selected.
        /// </summary>
        private bool _enabled;
        private bool _selectall;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// 启用板块
        /// </summary>
        [LimitItem(Caption = "启用板块", Group = LimitItemGroupType.Top)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Enabled
        {
            get { return _enabled; }
            // Every set raises PropertyChanged, even with an unchanged value, and BoolConverter
            // handles the JSON form.
            set { _enabled = value; OnPropertyChanged(nameof(Enabled)); }
        }

        /// <summary>
        /// 全选
        /// </summary>
        [LimitItem(Caption = "全选", Control = LimitEditControlType.CheckBox, Group = LimitItemGroupType.TopRight)]
        [JsonConverter(typeof(BoolConverter))]
        public bool SelectAll
        {
            get { return _selectall; }
            set { _selectall = value; OnPropertyChanged(nameof(SelectAll)); }
        }

        /// <summary>
        /// 打印范本
        /// </summary>
        public PellelorPrintLimit Print { get; set; } = new PellelorPrintLimit();
    }
}
