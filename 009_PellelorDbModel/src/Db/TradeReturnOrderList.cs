/*
 * Holds one detail line of a wholesale return, linking a base line to its return order by id. It
 * adds a unit price and a returned quantity. Equality is delegated to the base class.
 */
using System;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 批退单明细
    /// </summary>
    public class TradeReturnOrderList : Model.Base.Order.BaseOrderList, IEquatable<TradeReturnOrderList>
    {
        private long _tradereturnorderid;

        /// <summary>
        /// 批退订单编号
        /// </summary>
        public long TradeReturnOrderId
        {
            get { return _tradereturnorderid; }
            set
            {
                _tradereturnorderid = value;
                OnPropertyChanged("TradeReturnOrderId");
            }
        }
        private decimal _price=0.00M;

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        {
            get { return _price; }
            set
            {
                _price = value;
                OnPropertyChanged("Price");
            }
        }
        private int _orderqty;
        /// <summary>
        /// 退货数量
        /// </summary>
        public int OrderQty
        {
            get { return _orderqty; }
            set
            {
                // Only stores the value. Unlike the other setters here it raises no
                // PropertyChanged, so a bound view does not refresh when it changes.
                _orderqty = value;
            }
        }

        #region IEquatable<TradeReturnOrderList> 成员

        public bool Equals(TradeReturnOrderList other)
        {
            // Compares as the base class defines; no field of this type is consulted.
            return base.Equals(other);
        }

        #endregion
    }
}
