/*
 * Purchase/sell order header extending BaseOrder. It adds upstream and downstream dealer ids,
 * department, delivery type, quantities, amount, payment, side register id, subject id and
 * purchase type. Every setter stores the value and then raises PropertyChanged with the property
 * name. Id, code, date, state and timestamp come from BaseOrder. Nothing here computes totals;
 * Qty, ShipmentQty, Amount and Payment hold whatever callers assign.
 */
using Pellelor.Db.Model.Base.Others;
using Pellelor.Enums;
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    public class PurchaseSellOrder : BaseOrder
    {
        private int _updealerid;

        private int _downdealerid;

        private int _departmentid;

        /// <summary>
        /// Starts at the enum's zero value. The same holds for PurchaseType, which has no
        /// initializer.
        /// </summary>
        private PellelorDeliveryType _deliverytypeid = 0;

        /// <summary>
        /// Header Qty and ShipmentQty are separate from the line quantities in
        /// PurchaseSellOrderList and are not summed from them here.
        /// </summary>
        private int _qty;

        private int _shipmentqty;

        private decimal _amount = 0.00m;

        private decimal _payment = 0.00m;

        /// <summary>
        /// SideRegisterId is a string, unlike the int dealer and department ids, and starts empty
        /// rather than null.
        /// </summary>
        private string _sideregisterid = "";

        private int _subjectid;

        private PellelorPurchaseType _purchasetype;

        public int UpDealerId
        {
            get => _updealerid;
            set
            {
                _updealerid = value;
                OnPropertyChanged("UpDealerId");
            }
        }

        public int DownDealerId
        {
            get => _downdealerid;
            set
            {
                _downdealerid = value;
                OnPropertyChanged("DownDealerId");
            }
        }

        public int DepartmentId
        {
            get => _departmentid;
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }
        /// <summary>
        /// Named DeliveryTypeId but typed as PellelorDeliveryType, so callers assign an enum
        /// member; other ints need an explicit cast.
        /// </summary>
        public PellelorDeliveryType DeliveryTypeId
        {
            get => _deliverytypeid;
            set
            {
                _deliverytypeid = value;
                OnPropertyChanged("DeliveryTypeId");
            }
        }

        public int Qty
        {
            get => _qty;
            set
            {
                _qty = value;
                OnPropertyChanged("Qty");
            }
        }

        public int ShipmentQty
        {
            get => _shipmentqty;
            set
            {
                _shipmentqty = value;
                OnPropertyChanged("ShipmentQty");
            }
        }

        public decimal Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

        public decimal Payment
        {
            get => _payment;
            set
            {
                _payment = value;
                OnPropertyChanged("Payment");
            }
        }

        public string SideRegisterId
        {
            get => _sideregisterid;
            set
            {
                _sideregisterid = value;
                OnPropertyChanged("SideRegisterId");
            }
        }

        public int SubjectId
        {
            get => _subjectid;
            set
            {
                _subjectid = value;
                OnPropertyChanged("SubjectId");
            }
        }

        public PellelorPurchaseType PurchaseType
        {
            get => _purchasetype;
            set
            {
                _purchasetype = value;
                OnPropertyChanged("PurchaseType");
            }
        }
    }


}
