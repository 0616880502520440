/*
 * Describes a scrap order as a BaseOrder extended with a linked inventory order, a department, a
 * total quantity and three money totals. Each setter stores the value and raises change
 * notification through the inherited OnPropertyChanged, even when the value is unchanged. Nothing
 * here computes the totals or checks them against one another.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 报损单
    /// </summary>
    public class ScrapOrder : BaseOrder
    {
        private long _inventoryorderid;
        private int _departmentid;
        private int _qty;
        /// <summary>
        /// The 0.00m initializers keep two decimal places of scale, so a new order's amounts format
        /// as "0.00" rather than "0"; the numeric value is still zero.
        /// </summary>
        private decimal _retailamount = 0.00m;
        private decimal _tradeamount = 0.00m;
        private decimal _costamount = 0.00m;

        /// <summary>
        /// Holds the Id of an inventory order; setting it does not load or check that order.
        /// </summary>
        public long InventoryOrderId
        {
            get => _inventoryorderid;
            set
            {
                _inventoryorderid = value;
                OnPropertyChanged("InventoryOrderId");
            }
        }

        /// <summary>
        /// 报损部门
        /// </summary>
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
        /// 总数量
        /// </summary>
        public int Qty
        {
            get => _qty;
            set
            {
                _qty = value;
                OnPropertyChanged("Qty");
            }
        }

        /// <summary>
        /// 零售金额
        /// </summary>
        public decimal RetailAmount
        {
            get => _retailamount;
            set
            {
                _retailamount =value;
                OnPropertyChanged("RetailAmount");
            }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        public decimal TradeAmount
        {
            get => _tradeamount;
            set
            {
                _tradeamount = value;
                OnPropertyChanged("TradeAmount");
            }
        }

        /// <summary>
        /// 成本金额(百货:成本价，超市:采购价-2011.9.14总结会定)
        /// </summary>
        public decimal CostAmount
        {
            get => _costamount;
            set
            {
                _costamount = value;
                OnPropertyChanged("CostAmount");
            }
        }


    }
}
