/*
 * Describes a permission settings item that takes the query flags from its base class and adds one
 * Made flag. The first attribute names every flag the item carries. The second names the subset
 * that the district manager, finance and market roles get, combined with bitwise OR into one
 * value. That subset leaves out AllowExport.
 */
using Pellelor.Class;
using Pellelor.Limit.Attributes;
using Newtonsoft.Json;
using System;

namespace Pellelor.Limit.LimitItems {
    /// <summary>
    /// 返积分单的编辑限权信息
    /// </summary>
    [limitBoolPropertysItem(BoolPropertys = new string[] { "Made", "Enabled", "AllowPrint", "AllowExport", })]
    [LimitUIEnable(RoleType = Enum.LimitRoleType.DistrictManager | Enum.LimitRoleType.Finance | Enum.LimitRoleType.Market, BoolPropertys = new string[] { "Made", "Enabled", "AllowPrint" })]
    public class PellelorScoreRecreaseOrderItem : Base.PellelorLimitQueryItem {
        private bool _made;
        /// <summary>
        /// 允许制单
        /// </summary>
        [JsonConverter(typeof(BoolConverter))]
        [LimitItem(Caption = "允许制单", Group = Enum.LimitItemGroupType.EditGroup)]
        public bool Made {
            get {
                return _made;
            }

            // Stores the value, then raises PropertyChanged with the literal "Made" on every
            // assignment, even when the value does not change.
            set {
                _made = value;
                OnPropertyChanged("Made");
            }
        }
        /// <summary>
        /// 返积分单的编辑限权信息
        /// </summary>
        public PellelorScoreRecreaseOrderItem() {
        }
    }
}
