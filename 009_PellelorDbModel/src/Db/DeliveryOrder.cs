/*
 * Extends RequisitionOrder with a purchase type that raises change notification and a CostAmount
 * auto-property that does not.
 */
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class DeliveryOrder : RequisitionOrder
    {
        private PellelorPurchaseType _purchasetype;
        public PellelorPurchaseType PurchaseType { get => _purchasetype; set { _purchasetype = value; OnPropertyChanged("PurchaseType"); } }

        public decimal CostAmount { get; set; } = 0.00M;
    }
}
