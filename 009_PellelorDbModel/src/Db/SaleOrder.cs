/*
 * Header of a sale order, with customer, sending and receiving departments, subject, three
 * enum-typed classifiers, contact fields, quantity and money totals. Each setter stores its value
 * and then calls OnPropertyChanged with the property name as a literal string, so a renamed
 * property needs its string changed too. Strings start empty, money at 0.00 and ids at 0. Nothing
 * in this class derives Amount or Payment from Qty or from the lines.
 */
using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 销售单
    /// </summary>
    public class SaleOrder : BaseOrder
    {
        private long _purchasesellorderid;
        private string _customerid = "";
        private int _senddepartmentid;
        private int _subjectid;
        private PellelorOrganType _type;
        private PellelorDeliveryType _deliverytypeid;
        private PellelorPurchaseType _saletype;
        private string _fitmobile = "";
        private string _sideregisterid = "";
        private int _qty;
        private decimal _amount = 0.00M;
        private decimal _payment = 0.00M;
        private int _receivedepartmentid;

        public long PurchaseSellOrderId { get => _purchasesellorderid; set { _purchasesellorderid = value; OnPropertyChanged("PurchaseSellOrderId"); } }
        public string CustomerId { get => _customerid; set { _customerid = value; OnPropertyChanged("CustomerId"); } }
        public int SendDepartmentId { get => _senddepartmentid; set { _senddepartmentid = value; OnPropertyChanged("SendDepartmentId"); } }
        public int SubjectId { get => _subjectid; set { _subjectid = value; OnPropertyChanged("SubjectId"); } }
        /// <summary>
        /// Type, DeliveryTypeId and SaleType hold Pellelor enum values; until set, each is the
        /// enum's value 0. DeliveryTypeId stores the enum itself, not a numeric id.
        /// </summary>
        public PellelorOrganType Type { get => _type; set { _type = value; OnPropertyChanged("Type"); } }
        public PellelorDeliveryType DeliveryTypeId { get => _deliverytypeid; set { _deliverytypeid = value; OnPropertyChanged("DeliveryTypeId"); } }
        public PellelorPurchaseType SaleType { get => _saletype; set { _saletype = value; OnPropertyChanged("SaleType"); } }
        public string FITMobile { get => _fitmobile; set { _fitmobile = value; OnPropertyChanged("FITMobile"); } }
        public string SideRegisterId { get => _sideregisterid; set { _sideregisterid = value; OnPropertyChanged("SideRegisterId"); } }
        public int Qty { get => _qty; set { _qty = value; OnPropertyChanged("Qty"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
        public decimal Payment { get => _payment; set { _payment = value; OnPropertyChanged("Payment"); } }
        public int ReceiveDepartmentId { get => _receivedepartmentid; set { _receivedepartmentid = value; OnPropertyChanged("ReceiveDepartmentId"); } }
    }
}
