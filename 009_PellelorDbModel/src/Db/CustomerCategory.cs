/*
 * Defines a customer category as a bindable record: a type, code, level, four rate values, an
 * expiry year, a default flag, and two parallel blocks of upgrade and downgrade settings. Every
 * public setter stores its value and then calls OnPropertyChanged with the property's name, so a
 * listener sees each assignment. Clone gives a shallow copy of the whole object. The class only
 * holds these values; nothing here evaluates the upgrade or downgrade conditions or moves anything
 * between categories.
 */
using Pellelor.Attributes;
using Pellelor.Enums;
using Pellelor.Interface;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class CustomerCategory : INotifyPropertyChanged, IClone
    {
        private int _id = 0;
        /// <summary>
        /// Type starts as PellelorOrganType.Customer without any assignment, whereas
        /// ExpenseOrder.CompanyType has no initializer.
        /// </summary>
        private PellelorOrganType _type = PellelorOrganType.Customer;
        private string _code = "";
        private string _level = "";
        /// <summary>
        /// Decimal keeps the scale of its literal, so Agio, Rebate and the two score rates start as
        /// 0.000 with three places, while the upgrade and downgrade values start as 0.00; ToString
        /// on a new instance gives "0.000" and "0.00". Scale changes only formatting: 0.000M ==
        /// 0.00M is true.
        /// </summary>
        private decimal _agio = 0.000M;
        private decimal _rebate = 0.000M;
        private decimal _scoreagio = 0.000M;
        private decimal _scoreconvertagio = 0.000M;
        /// <summary>
        /// The upgrade block is an open flag, a caption, three condition/actor/value triples, two
        /// AndOr flags and a target category id. The downgrade block below mirrors it field for
        /// field.
        /// </summary>
        private bool _upgradeopen = false;
        private string _upgradecaption = "";
        private string _upgradecondition1 = "";
        private string _upgradeactor1 = "";
        private decimal _upgradevalue1 = 0.00M;
        private bool _upgradeandor1 = false;
        private string _upgradecondition2 = "";
        private string _upgradeactor2 = "";
        private decimal _upgradevalue2 = 0.00M;
        private bool _upgradeandor2 = false;
        private string _upgradecondition3 = "";
        private string _upgradeactor3 = "";
        private decimal _upgradevalue3 = 0.00M;
        /// <summary>
        /// A bare int that defaults to 0. No object link is kept, and assigning it checks nothing
        /// against any category's Id.
        /// </summary>
        private int _upgradecategoryid = 0;
        private bool _downgradeopen = false;
        private string _downgradecaption = "";
        private string _downgradecondition1 = "";
        private string _downgradeactor1 = "";
        private decimal _downgradevalue1 = 0.00M;
        private bool _downgradeandor1 = false;
        private string _downgradecondition2 = "";
        private string _downgradeactor2 = "";
        private decimal _downgradevalue2 = 0.00M;
        private bool _downgradeandor2 = false;
        private string _downgradecondition3 = "";
        private string _downgradeactor3 = "";
        private decimal _downgradevalue3 = 0.00M;
        private int _downgradecategoryid = 0;
        /// <summary>
        /// Only a flag. Nothing in this class keeps a single default among several categories.
        /// </summary>
        private bool _isdefault = false;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers, the null-conditional call does nothing. Setters call this even when
        /// the new value equals the old one, so each assignment reaches listeners.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// MemberwiseClone copies every field, including the PropertyChanged delegate, so the copy
        /// starts with the same subscribers. Strings are shared but immutable, so editing the
        /// copy's properties leaves the original alone. If T is not CustomerCategory or a type it
        /// converts to, the cast throws InvalidCastException.
        /// </summary>
        public T Clone<T>()
        {
            return (T)this.MemberwiseClone();
        }
        /// <summary>
        /// ExpireYear's backing store is a private auto-property rather than a plain field. It
        /// starts at 0, and as a byte it is limited to 0 to 255.
        /// </summary>
        private byte _expiryYear { get; set; }

        public int Id { get => _id; set { _id = value; OnPropertyChanged("Id"); } }
        /// <summary>
        /// Only some properties carry PellelorColumn with a Caption. Id, the upgrade and downgrade
        /// properties and IsDefault have none.
        /// </summary>
        [PellelorColumn(Caption = "类型")]
        public PellelorOrganType Type { get => _type; set { _type = value; OnPropertyChanged("Type"); } }
        [PellelorColumn(Caption = "编号")]
        public string Code { get => _code; set { _code = value; OnPropertyChanged("Code"); } }
        [PellelorColumn(Caption = "等级")]
        public string Level { get => _level; set { _level = value; OnPropertyChanged("Level"); } }
        [PellelorColumn(Caption = "折扣率")]
        public decimal Agio { get => _agio; set { _agio = value; OnPropertyChanged("Agio"); } }
        [PellelorColumn(Caption = "返点率")]
        public decimal Rebate { get => _rebate; set { _rebate = value; OnPropertyChanged("Rebate"); } }
        [PellelorColumn(Caption = "积分比率")]
        public decimal ScoreAgio { get => _scoreagio; set { _scoreagio = value; OnPropertyChanged("ScoreAgio"); } }
        [PellelorColumn(Caption = "积分兑换率")]
        public decimal ScoreConvertAgio { get => _scoreconvertagio; set { _scoreconvertagio = value; OnPropertyChanged("ScoreConvertAgio"); } }
        public bool UpgradeOpen { get => _upgradeopen; set { _upgradeopen = value; OnPropertyChanged("UpgradeOpen"); } }
        public string UpgradeCaption { get => _upgradecaption; set { _upgradecaption = value; OnPropertyChanged("UpgradeCaption"); } }
        public string UpgradeCondition1 { get => _upgradecondition1; set { _upgradecondition1 = value; OnPropertyChanged("UpgradeCondition1"); } }
        public string UpgradeActor1 { get => _upgradeactor1; set { _upgradeactor1 = value; OnPropertyChanged("UpgradeActor1"); } }
        public decimal UpgradeValue1 { get => _upgradevalue1; set { _upgradevalue1 = value; OnPropertyChanged("UpgradeValue1"); } }
        public bool UpgradeAndOr1 { get => _upgradeandor1; set { _upgradeandor1 = value; OnPropertyChanged("UpgradeAndOr1"); } }
        public string UpgradeCondition2 { get => _upgradecondition2; set { _upgradecondition2 = value; OnPropertyChanged("UpgradeCondition2"); } }
        public string UpgradeActor2 { get => _upgradeactor2; set { _upgradeactor2 = value; OnPropertyChanged("UpgradeActor2"); } }
        public decimal UpgradeValue2 { get => _upgradevalue2; set { _upgradevalue2 = value; OnPropertyChanged("UpgradeValue2"); } }
        public bool UpgradeAndOr2 { get => _upgradeandor2; set { _upgradeandor2 = value; OnPropertyChanged("UpgradeAndOr2"); } }
        public string UpgradeCondition3 { get => _upgradecondition3; set { _upgradecondition3 = value; OnPropertyChanged("UpgradeCondition3"); } }
        public string UpgradeActor3 { get => _upgradeactor3; set { _upgradeactor3 = value; OnPropertyChanged("UpgradeActor3"); } }
        public decimal UpgradeValue3 { get => _upgradevalue3; set { _upgradevalue3 = value; OnPropertyChanged("UpgradeValue3"); } }
        public int UpgradeCategoryId { get => _upgradecategoryid; set { _upgradecategoryid = value; OnPropertyChanged("UpgradeCategoryId"); } }
        public bool DowngradeOpen { get => _downgradeopen; set { _downgradeopen = value; OnPropertyChanged("DowngradeOpen"); } }
        public string DowngradeCaption { get => _downgradecaption; set { _downgradecaption = value; OnPropertyChanged("DowngradeCaption"); } }
        public string DowngradeCondition1 { get => _downgradecondition1; set { _downgradecondition1 = value; OnPropertyChanged("DowngradeCondition1"); } }
        public string DowngradeActor1 { get => _downgradeactor1; set { _downgradeactor1 = value; OnPropertyChanged("DowngradeActor1"); } }
        public decimal DowngradeValue1 { get => _downgradevalue1; set { _downgradevalue1 = value; OnPropertyChanged("DowngradeValue1"); } }
        public bool DowngradeAndOr1 { get => _downgradeandor1; set { _downgradeandor1 = value; OnPropertyChanged("DowngradeAndOr1"); } }
        public string DowngradeCondition2 { get => _downgradecondition2; set { _downgradecondition2 = value; OnPropertyChanged("DowngradeCondition2"); } }
        public string DowngradeActor2 { get => _downgradeactor2; set { _downgradeactor2 = value; OnPropertyChanged("DowngradeActor2"); } }
        public decimal DowngradeValue2 { get => _downgradevalue2; set { _downgradevalue2 = value; OnPropertyChanged("DowngradeValue2"); } }
        public bool DowngradeAndOr2 { get => _downgradeandor2; set { _downgradeandor2 = value; OnPropertyChanged("DowngradeAndOr2"); } }
        public string DowngradeCondition3 { get => _downgradecondition3; set { _downgradecondition3 = value; OnPropertyChanged("DowngradeCondition3"); } }
        public string DowngradeActor3 { get => _downgradeactor3; set { _downgradeactor3 = value; OnPropertyChanged("DowngradeActor3"); } }
        public decimal DowngradeValue3 { get => _downgradevalue3; set { _downgradevalue3 = value; OnPropertyChanged("DowngradeValue3"); } }
        public int DowngradeCategoryId { get => _downgradecategoryid; set { _downgradecategoryid = value; OnPropertyChanged("DowngradeCategoryId"); } }
        public bool IsDefault { get => _isdefault; set { _isdefault = value; OnPropertyChanged("IsDefault"); } }
        [PellelorColumn(Caption = "有效年限")]
        public byte ExpiryYear { get => _expiryYear; set { _expiryYear = value; OnPropertyChanged("ExpiryYear"); } }
    }
}
