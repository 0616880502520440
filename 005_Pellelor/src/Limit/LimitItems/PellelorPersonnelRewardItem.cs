/*
 * Gives a query permission item four bool switches: Created, Edited, Deleted and Disposal. All
 * four are in EditGroup and use the same pattern: store the field, then raise PropertyChanged with
 * the property's name. The class attributes list all seven bool names. They also give one shared
 * subset for a broad combination of roles, from DistrictManager through Market.
 */
using Pellelor.Class;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Pellelor.Limit.Interface;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// The order of this list differs from the declaration order of the properties. Names such as
    /// Enabled, AllowPrint and AllowExport come from outside this class.
    /// </summary>
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "Created", "Edited", "Deleted", "Disposal", "Enabled", "AllowPrint", "AllowExport" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.DistrictManager | Pellelor.Limit.Enum.LimitRoleType.StoreManager | Pellelor.Limit.Enum.LimitRoleType.Purchase | Pellelor.Limit.Enum.LimitRoleType.DepotManger | Pellelor.Limit.Enum.LimitRoleType.HumanResources | Pellelor.Limit.Enum.LimitRoleType.Finance | Pellelor.Limit.Enum.LimitRoleType.GroupLeader | Pellelor.Limit.Enum.LimitRoleType.Market, BoolPropertys = new string[] { "Created", "Edited", "Deleted", "Disposal", "Enabled", "AllowPrint" })]
    public class PellelorPersonnelRewardItem : PellelorLimitQueryItem
    {
        private bool _created;
        private bool _edited;
        private bool _deleted;
        private bool _disposal;

        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许创建", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Created
        {
            get { return _created; }
            // Each setter raises PropertyChanged only after the field is updated, so subscribers
            // read the new value. A set to the same value still raises the event.
            set { this._created = value; OnPropertyChanged("Created"); }
        }

        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许编辑", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Edited
        {
            get { return _edited; }
            set { this._edited = value; OnPropertyChanged("Edited"); }
        }

        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许删除", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Deleted
        {
            get { return _deleted; }
            set { this._deleted = value; OnPropertyChanged("Deleted"); }
        }

        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许处理单据", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Disposal
        {
            get { return _disposal; }
            set { this._disposal = value; OnPropertyChanged("Disposal"); }
        }
    }
}
