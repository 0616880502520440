/*
 * Extends a query permission item with two bool switches, Edited and Quited. Each switch stores
 * its value and then raises PropertyChanged under its own name. The first attribute names all bool
 * properties of the item. The second offers the HumanResources role every one of them except
 * AllowExport.
 */
using Pellelor.Class;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Pellelor.Limit.Interface;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// Enabled, AllowPrint and AllowExport are not declared here. These strings must match property
    /// names exactly, because they are plain text and the compiler does not check them.
    /// </summary>
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "Edited", "Quited", "AllowPrint", "AllowExport" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.HumanResources, BoolPropertys = new string[] { "Enabled", "Edited", "Quited", "AllowPrint" })]
    public class PellelorPersonnelItem : PellelorLimitQueryItem
    {
        private bool _edited;
        private bool _quited;

        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许编辑", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Edited
        {
            get { return _edited; }
            // The literal "Edited" must stay equal to the property name; renaming one without the
            // other breaks notification for that property.
            set { this._edited = value; OnPropertyChanged("Edited"); }
        }

        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许离职", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Quited
        {
            get { return _quited; }
            set { this._quited = value; OnPropertyChanged("Quited"); }
        }
    }
}
