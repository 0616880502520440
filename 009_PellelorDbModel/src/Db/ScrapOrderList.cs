/*
 * Holds one detail line of a scrap order: the link to its parent order, three unit prices, two
 * discount rates and a cost total worked out on read. CostAmount has no field of its own. It
 * multiplies the cost price by the base quantity field and rounds to cents. For that reason the
 * CostPrice and Qty setters each raise a second notification for CostAmount, so bound views show
 * the new total. Every other setter stores its value and notifies only its own name.
 */
using System;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 料件报废单明细
    /// </summary>
    public class ScrapOrderList : Model.Base.Order.BaseOrderList, IEquatable<ScrapOrderList>
    {
        private long _scraporderid;
        /// <summary>
        /// 料件报废单编号
        /// </summary>
        public long ScrapOrderId
        {
            get { return _scraporderid; }
            set
            {
                _scraporderid = value; OnPropertyChanged("ScrapOrderId");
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
                _retailprice = value; OnPropertyChanged("RetailPrice");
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
                _tradeprice = value; OnPropertyChanged("TradePrice");
            }
        }

        private decimal _costprice = 0.00M;

        /// <summary>
        /// 成本价
        /// </summary>
        public decimal CostPrice
        {
            get { return _costprice; }
            set
            {
                // Also raises CostAmount, because that total is recomputed from this field on
                // every read.
                _costprice = value; OnPropertyChanged("CostPrice"); OnPropertyChanged("CostAmount");
            }
        }

        /// <summary>
        /// Overrides the base quantity so that a change also announces CostAmount. It reads and
        /// writes the base class's _qty field directly.
        /// </summary>
        public override int Qty
        {
            get
            {
                return _qty;
            }
            set
            {
                _qty = value;
                OnPropertyChanged("Qty"); OnPropertyChanged("CostAmount");
            }
        }
        /// <summary>
        /// 成本价总计
        /// </summary>
        public decimal CostAmount
        {
            get
            {
                // Rounds to two places, moving halves away from zero. CostPrice 3.335 with Qty 3
                // gives 10.005, which becomes 10.01; with Qty -3 it becomes -10.01. A zero
                // quantity gives 0. A product beyond the decimal range throws OverflowException.
                return decimal.Round(_costprice * _qty, 2, MidpointRounding.AwayFromZero);
            }
        }

        private decimal _retailagio = 0.000M;

        /// <summary>
        /// 零售扣率
        /// </summary>
        public decimal RetailAgio
        {
            get { return _retailagio; }
            set
            {
                _retailagio = value; OnPropertyChanged("RetailAgio");
            }
        }

        private decimal _tradeagio = 0.000M;

        /// <summary>
        /// 批发扣率
        /// </summary>
        public decimal TradeAgio
        {
            get { return _tradeagio; }
            set
            {
                _tradeagio = value; OnPropertyChanged("TradeAgio");
            }
        }

        #region IEquatable<ScrapOrderList> 成员

        public bool Equals(ScrapOrderList other)
        {
            // Leaves equality to the base class's Equals; no field declared in this type takes
            // part.
            return base.Equals(other);
        }

        #endregion
    }
}
