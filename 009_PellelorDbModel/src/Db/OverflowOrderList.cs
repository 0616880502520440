/*
 * Holds one line of a stocktake gain or loss order on BaseOrderList, tied to a header by
 * OverflowOrderId. Cost price and quantity are stored, CostAmount is computed from them on each
 * read, and both setters also announce CostAmount so bound views refresh it.
 */
using Pellelor.Db.Model.Base.Order;
using Pellelor.Interface;
using System;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 盘盈单详细/盘亏单详情(数量大于0:数量增加,小于0数量减少)
    /// </summary>
    public class OverflowOrderList : BaseOrderList, IEquatable<OverflowOrderList>
    {
        private long _overfloworderid;

        public long OverflowOrderId
        {
            get { return _overfloworderid; }
            set
            {
                _overfloworderid = value;
                OnPropertyChanged("OverflowOrderId");
            }
        }

        private decimal _costprice = 0.00M;
        /// <summary>
        /// 进价
        /// </summary>
        public decimal CostPrice
        {
            get { return _costprice; }
            set
            {
                _costprice = value;
                OnPropertyChanged("CostPrice");
                // Without this second notification, a view bound to CostAmount would keep showing
                // the old total.
                OnPropertyChanged("CostAmount");
            }
        }

        public override int Qty
        {
            get
            {
                // _qty is inherited from the base class. This override exists to add the
                // CostAmount notification whenever Qty changes.
                return _qty;
            }
            set
            {
                _qty = value;
                OnPropertyChanged("Qty");
                OnPropertyChanged("CostAmount");
            }
        }

        /// <summary>
        /// 成本金额
        /// </summary>
        public decimal CostAmount { get { return Decimal.Round(_costprice * _qty, 2, MidpointRounding.AwayFromZero); } }

        public bool Equals(OverflowOrderList other)
        {
            return base.Equals((IProductCode)other);
        }
    }
}
