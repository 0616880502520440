/*
 * Line item of a purchase/sell order. It extends BaseOrderList with the owning order id, shipped
 * quantity, purchase price and purchase agio, each raising PropertyChanged when set.
 */
using System;
using Pellelor.Interface;
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    public class PurchaseSellOrderList : BaseOrderList, IEquatable<PurchaseSellOrderList>
    {
        private long _purchaseorderid;

        private int _shipmentqty = 0;

        private decimal _purchaseprice = 0.00m;

        /// <summary>
        /// Agio starts at 1.000m, not zero; the three decimal places keep its scale at three.
        /// </summary>
        private decimal _purchaseagio = 1.000m;

        public long PurchaseOrderId
        {
            get => _purchaseorderid;
            set
            {
                _purchaseorderid = value;
                OnPropertyChanged("PurchaseOrderId");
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

        public decimal PurchasePrice
        {
            get => _purchaseprice;
            set
            {
                _purchaseprice = value;
                OnPropertyChanged("PurchasePrice");
            }
        }

        public decimal PurchaseAgio
        {
            get => _purchaseagio;
            set
            {
                _purchaseagio = value;
                OnPropertyChanged("PurchaseAgio");
            }
        }

        /// <summary>
        /// Resolves to BaseOrderList.Equals(IProductCode), so only ProductCodeId counts. Two lines
        /// of different orders for the same code are equal.
        /// </summary>
        public bool Equals(PurchaseSellOrderList other)
        {
            return base.Equals(other);
        }
    }
}
