/*
 * Holds a stocktake header on BaseOrder with a department id and a quantity. DepartmentId notifies
 * listeners when set, but Qty is an auto-property and raises no change notification.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// (公用)盘点单
    /// 某时某刻对所有商品进行新的盘点,计算出盘盈单,盘亏单
    /// 还有门店之间调货
    /// </summary>
    public class InventoryOrder : BaseOrder
    {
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

        public int Qty { get; set; }
    }
}
