/*
 * Builds a purchase permission item that does not derive from a shared base. It implements IEdit
 * and IPrinter<PellelorPrintLimitPlus> through two composed objects, Edit and Print. It also
 * provides its own INotifyPropertyChanged support. The class declares its own switches: Enabled,
 * CreateProduct, EditProduct, ShowPurchasePrice and SelectAll. Each setter stores its field, then
 * raises PropertyChanged. Only this class's own properties raise the event here, because nothing
 * here subscribes to changes inside Edit or Print.
 */
using Pellelor.Limit.Base;
using Pellelor.Limit.Interface;
using Pellelor.Class;
using Newtonsoft.Json;
using Pellelor.Limit.Enum;

namespace Pellelor.Limit.LimitItems
{
    /// <summary>
    /// Of these eleven names, only Enabled, CreateProduct, ShowPurchasePrice and EditProduct are
    /// properties declared on this class. The role subset is identical to the full list.
    /// </summary>
    [Pellelor.Limit.Attributes.limitBoolPropertysItem(BoolPropertys = new string[] { "Enabled", "CreateProduct",  "ShowPurchasePrice", "EditProduct", "Created", "Deleted", "Edited", "Made", "AllowPrintCode", "AllowPrint", "AllowExport" })]
    [Pellelor.Limit.Attributes.LimitUIEnable(RoleType = Pellelor.Limit.Enum.LimitRoleType.Purchase | Pellelor.Limit.Enum.LimitRoleType.DepotManger, BoolPropertys = new string[] { "Enabled", "CreateProduct", "ShowPurchasePrice", "EditProduct", "Created", "Deleted", "Edited", "Made", "AllowPrintCode", "AllowPrint", "AllowExport" })]
    public class PellelorPurchaseSellItem : IEdit, IPrinter<PellelorPrintLimitPlus>, System.ComponentModel.INotifyPropertyChanged
    {
        #region INotifyPropertyChanged接口 
        protected void OnPropertyChanged(string name)
        {
            // The null-conditional call skips raising the event when no handler is attached, so
            // setters work on an instance nobody listens to.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion


        
        private bool _enabled;
        private bool _createproduct;
        private bool _editproduct;
        private bool _showpurchaseprice;
        // SelectAll has a backing field and a property, but neither attribute list names it.
        private bool _selectall;
      
        [Pellelor.Limit.Attributes.LimitItem(Caption = "显示进货单价", Group = Pellelor.Limit.Enum.LimitItemGroupType.ShowGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool ShowPurchasePrice
        {
            get { return _showpurchaseprice; }
            set { this._showpurchaseprice = value; OnPropertyChanged("ShowPurchasePrice"); }
        }

        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许创建商品", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool CreateProduct
        {
            get { return _createproduct; }
            set { this._createproduct = value; OnPropertyChanged("CreateProduct"); }
        }

        [Pellelor.Limit.Attributes.LimitItem(Caption = "允许编辑商品", Group = Pellelor.Limit.Enum.LimitItemGroupType.EditGroup)]
        [JsonConverter(typeof(BoolConverter))]
        public bool EditProduct
        {
            get { return _editproduct; }
            set { this._editproduct = value; OnPropertyChanged("EditProduct"); }
        }



        [Pellelor.Limit.Attributes.LimitItem(Caption = "启用板块", Group = Pellelor.Limit.Enum.LimitItemGroupType.Top)]
        [JsonConverter(typeof(BoolConverter))]
        public bool Enabled
        {
            get { return this._enabled; }
            set { this._enabled = value; OnPropertyChanged("Enabled"); }
        }


        [Pellelor.Limit.Attributes.LimitItem(Caption = "全选", Control = Pellelor.Limit.Enum.LimitEditControlType.CheckBox, Group = Pellelor.Limit.Enum.LimitItemGroupType.TopRight)]
        [JsonConverter(typeof(BoolConverter))]
        public bool SelectAll
        {
            get { return _selectall; }
            set { this._selectall = value; OnPropertyChanged("SelectAll"); }
        }

        // This is created with a new instance, so Edit is not null after construction unless a
        // caller later assigns null.
        public PellelorBasicEdit Edit { get; set; } = new PellelorBasicEdit();
     

        // Print is initialised the same way with a new PellelorPrintLimitPlus. The IPrinter type
        // argument ties this property's type to that class.
        public PellelorPrintLimitPlus Print { get; set; }  = new PellelorPrintLimitPlus();

    }
}
