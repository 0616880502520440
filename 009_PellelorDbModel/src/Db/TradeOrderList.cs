/*
 * Holds one detail line of a wholesale order, linked to its order by TradeOrderId. It carries a
 * unit price, a discount rate, a discounted amount, a creation time and an ordered quantity. Each
 * setter stores its value and announces only its own property. Equality is delegated to the base
 * class.
 */
using System;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 批发单明细
    /// </summary>
    public class TradeOrderList : Model.Base.Order.BaseOrderList, IEquatable<TradeOrderList>
    {
        /// <summary>
        /// 批发订单编号
        /// </summary>
        private long _tradeorderid;

        /// <summary>
        /// 批发订单编号
        /// </summary>
        public long TradeOrderId
        {
            get { return _tradeorderid; }
            set
            {
                _tradeorderid = value;
                OnPropertyChanged("TradeOrderId");
            }
        }
        private decimal _tradeprice=0.00M;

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
        /// Starts at 0.000, so a line whose rate is never set carries a zero rate.
        /// </summary>
        private decimal _tradeagio = 0.000M;

        /// <summary>
        /// 批发扣率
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
        /// <summary>
        /// Stored, not computed. Changing TradePrice or TradeAgio leaves this amount as it was, and
        /// those setters raise no notification for it.
        /// </summary>
        private decimal _tradeagioprice = 0.00M;

        /// <summary>
        /// 批发金额
        /// </summary>
        public decimal TradeAgioPrice
        {
            get { return _tradeagioprice; }
            set
            {
                _tradeagioprice = value;
                OnPropertyChanged("TradeAgioPrice");
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private DateTime? _createdatetime;
        /// <summary>
        /// 创建日期(为了条码打印统计日期)
        /// </summary>
        public DateTime? CreateDateTime
        {
            get { return _createdatetime; }
            set
            {
                _createdatetime = value;
                OnPropertyChanged("CreateDateTime");
            }
        }
        /// <summary>
        /// Separate from the base quantity; neither is derived from the other here.
        /// </summary>
        private int _orderqty;

        /// <summary>
        /// 订货数量
        /// </summary>
        public int OrderQty
        {
            get { return _orderqty; }
            set
            {
                _orderqty = value; OnPropertyChanged("OrderQty");
            }
        }

        #region IEquatable<TradeOrderList> 成员

        public bool Equals(TradeOrderList other)
        {
            // No field of this type takes part in equality; the base class decides.
            return base.Equals(other);
        }

        #endregion
    }
}
