/*
 * Adds three contact display switches, ShowContactInfo, ShowCompany and ShowContact, to a query
 * permission item. All three are in ShowGroup, and each setter stores its field before raising
 * PropertyChanged with the matching name. The role attribute offers Purchase and Finance every
 * listed name, AllowExport included.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Base;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// The three display switches come first in this list. Enabled and the print and export names
    /// are not declared in this class.
    /// </summary>
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "ShowContactInfo", "ShowCompany", "ShowContact", "Enabled",  "AllowPrint", "AllowExport" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.Purchase | Pellelor.Limit.Enum.LimitRoleType.Finance, BoolPropertys = new string[] { "ShowContactInfo", "ShowCompany", "ShowContact", "Enabled", "AllowPrint", "AllowExport" })]
    public class PellelorPurchaseSellStaticsItem : PellelorLimitQueryItem
    {

        private bool _showcontactinfo;
        private bool _showcompany;
        private bool _showcontact;

        [LimitItem(Caption = "显示联系方式", Group = LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowContactInfo
        {
            get { return _showcontactinfo; }
            set { this._showcontactinfo = value; OnPropertyChanged("ShowContactInfo"); }
        }

        // The property name and the OnPropertyChanged literal must stay identical, or listeners
        // watching ShowCompany will never be notified.
        [LimitItem(Caption = "显示单位名称", Group = LimitItemGroupType.ShowGroup)]
        public bool ShowCompany
        {
            get { return _showcompany; }
            set { this._showcompany = value; OnPropertyChanged("ShowCompany"); }
        }

        [LimitItem(Caption = "显示联系人", Group = LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowContact
        {
            get { return _showcontact; }
            set { this._showcontact = value; OnPropertyChanged("ShowContact"); }
        }

    }
}
