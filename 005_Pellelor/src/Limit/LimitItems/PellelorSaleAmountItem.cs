/*
 * Holds one Enabled flag and raises PropertyChanged whenever it is set. It stands alone instead of
 * deriving from a base item, and the five roles in its LimitUIEnable attribute are given that one
 * flag.
 */
using System.ComponentModel;
using Pellelor.Limit.Base;
using Pellelor.Limit.Attributes;
using Pellelor.Limit.Enum;
using Newtonsoft.Json;
using Pellelor;
namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// 销售额统计报表
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled" })]
    [LimitUIEnable(RoleType = LimitRoleType.DistrictManager | LimitRoleType.StoreManager | LimitRoleType.Purchase | LimitRoleType.Finance | LimitRoleType.Market,
        BoolPropertys = new string[] { "Enabled" })]
    public class PellelorSaleAmountItem : INotifyPropertyChanged
    {
        private bool _enabled;
        [LimitItem(Caption = "启用板块", Group = LimitItemGroupType.Top)]
        [JsonConverter(typeof(Class.BoolConverter))]
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnPropertyChanged("Enabled"); } }


        public event PropertyChangedEventHandler PropertyChanged;
        // Private, so only this class's setter can raise the event; with no subscribers the
        // null-conditional call does nothing.
        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
