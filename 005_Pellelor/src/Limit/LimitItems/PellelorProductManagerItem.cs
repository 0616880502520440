/*
 * Builds a product-management permission item on PellelorPrintLimitPlus. It adds edit, delete,
 * import, image-upload and initial-import switches, plus its own Enabled and SelectAll. Every
 * property follows the same steps: the setter writes its private field, then calls
 * OnPropertyChanged with the exact property name. JSON uses BoolConverter for each one. The
 * LimitItem Group places Enabled in Top and SelectAll in TopRight, apart from the EditGroup
 * switches.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Pellelor.Limit.Interface;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// This class derives from PellelorPrintLimitPlus rather than a query or edit base, and
    /// declares its own Enabled. The role list omits AllowImportInitial, and neither list names
    /// SelectAll.
    /// </summary>
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "Edited", "Enabled", "Deleted", "Import", "UploadImage", "AllowImportInitial" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.Purchase | Pellelor.Limit.Enum.LimitRoleType.DepotManger, BoolPropertys = new string[] { "Edited", "Enabled", "Deleted", "Import", "UploadImage" })]
    public class PellelorProductManagerItem : PellelorPrintLimitPlus
    {
        // There is one private backing field per bool property below. Each defaults to false, so a
        // new instance grants nothing until its properties are set.
        private bool _edited;
        private bool _deleted;
        private bool _import;
        private bool _uploadimage;
        private bool _enabled;
        private bool _selectall;
        private bool _allowimportinitial;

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

        // The Import property's caption is the same text used for a differently named property
        // elsewhere, so captions are not unique keys.
        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许导入进货订单", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Import
        {
            get { return _import; }
            set { this._import = value; OnPropertyChanged("Import"); }
        }

        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许上传图片", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool UploadImage
        {
            get { return _uploadimage; }
            set { this._uploadimage = value; OnPropertyChanged("UploadImage"); }
        }

        // AllowImportInitial is declared and named in the full property list, but the role
        // attribute does not include it.
        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许初始数据导入", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool AllowImportInitial
        {
            get { return _allowimportinitial; }
            set { this._allowimportinitial = value; OnPropertyChanged("AllowImportInitial"); }
        }

        // Enabled is declared directly on this class in the Top group, instead of the EditGroup
        // used by the other switches.
        [Pellelor.Limit.Attributes.LimitItem(Caption = "启用板块", Group = Pellelor.Limit.Enum.LimitItemGroupType.Top)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Enabled
        {
            get { return this._enabled; }
            set { this._enabled = value; OnPropertyChanged("Enabled"); }
        }

        // SelectAll is the only property here that names a Control on its LimitItem, set to
        // CheckBox, and it sits in the TopRight group.
        [LimitItem(Caption = "全选", Control = LimitEditControlType.CheckBox, Group = LimitItemGroupType.TopRight)]
        [JsonConverter(typeof(BoolConverter))]
        public bool SelectAll
        {
            get { return _selectall; }
            set { this._selectall = value; OnPropertyChanged("SelectAll"); }
        }
    }
}
