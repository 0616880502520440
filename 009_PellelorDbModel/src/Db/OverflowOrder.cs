/*
 * Holds a stocktake gain or loss header on BaseOrder, linked to an inventory order by
 * InventoryOrderId, with a department, a total quantity and an amount. Each setter assigns and
 * then calls the inherited OnPropertyChanged.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 盘盈单/盘亏单(数量大于0:数量增加,小于0数量减少)
    /// </summary>
    public class OverflowOrder : BaseOrder
    {
        private long _inventoryorderid;

        public long InventoryOrderId
        {
            get { return _inventoryorderid; }
            set
            {
                _inventoryorderid = value;
                OnPropertyChanged("InventoryOrderId");
            }
        }

        private int _departmentid;

        public int DepartmentId
        {
            get { return _departmentid; }
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }

        /// <summary>
        /// Qty and Amount are set independently, so changing Qty neither recomputes nor notifies
        /// Amount.
        /// </summary>
        private int _qty = 0;
        /// <summary>
        /// 数量(合计行)
        /// </summary>
        public int Qty
        {
            get { return _qty; }
            set
            {
                _qty = value;
                OnPropertyChanged("Qty");
            }
        }


        private decimal _amount = 0.00M;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount
        {
            get { return _amount; }
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }
    }
}
