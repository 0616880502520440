/*
 * Holds one stocktake line on BaseOrderList, tied to a header through InventoryOrderId and
 * carrying an entered quantity, retail and trade prices, and retail and trade discounts. Each
 * setter stores the value and calls the inherited OnPropertyChanged with the property's name. No
 * property here is derived from another, so changing a price or discount leaves the others and
 * their notifications untouched.
 */
using System;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// (公用)盘点单详情
    /// </summary>
    public class InventoryOrderList : BaseOrderList, IEquatable<InventoryOrderList>
    {
        private long _inventoryorderid;
        /// <summary>
        /// 盘点单Id
        /// </summary>
        public long InventoryOrderId
        {
            get { return _inventoryorderid; }
            set
            {
                _inventoryorderid = value;
                OnPropertyChanged("InventoryOrderId");
            }
        }

        /// <summary>
        /// No initializer, so the entered quantity reads 0 until assigned.
        /// </summary>
        private int _shipmentqty;

        /// <summary>
        /// 入单数量 
        /// </summary>
        public int ShipmentQty
        {
            get { return _shipmentqty; }
            set
            {
                _shipmentqty = value;
                OnPropertyChanged("ShipmentQty");
            }
        }

        private decimal _retailprice = 0.00M;
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal RetailPrice
        {
            get { return _retailprice; }
            set
            {
                _retailprice = value;
                OnPropertyChanged("RetailPrice");
            }
        }

        private decimal _tradeprice = 0.00M;
        /// <summary>
        /// 批发价
        /// </summary>
        public decimal TradePrice
        {
            get { return _tradeprice; }
            set
            {
                _tradeprice = value;
                OnPropertyChanged("TradePrice");
            }
        }

        /// <summary>
        /// Discounts start at 0.000 while the prices start at 0.00. Decimal keeps that scale, so a
        /// fresh discount formats as 0.000.
        /// </summary>
        private decimal _retailagio = 0.000M;

        /// <summary>
        /// 零售折扣(0-50%)
        /// </summary>
        public decimal RetailAgio
        {
            get { return _retailagio; }
            set
            {
                // Any value is stored as given, and the range in the summary is not checked here.
                _retailagio = value;
                OnPropertyChanged("RetailAgio");
            }
        }

        private decimal _tradeagio = 0.000M;

        /// <summary>
        /// 批发折扣(30-80%)
        /// </summary>
        public decimal TradeAgio
        {
            get { return _tradeagio; }
            set
            {
                _tradeagio = value;
                OnPropertyChanged("TradeAgio");
            }
        }

        public bool Equals(InventoryOrderList other)
        {
            // The cast makes the base call see the argument only as an IProductCode, so overload
            // resolution picks by that type. This method compares none of its own fields.
            return base.Equals((IProductCode) other);
        }
    }
}
