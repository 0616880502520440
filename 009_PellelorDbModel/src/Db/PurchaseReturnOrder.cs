/*
 * Purchase-return header that adds department, quantity and UpDealerId to BaseOrder. Each setter
 * stores the value and raises OnPropertyChanged with the name as a string literal, even when the
 * value is unchanged.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 采购退货单
    /// </summary>
    public class PurchaseReturnOrder : BaseOrder
    {
        private int _departmentid;
        private int _qty;
        private int _updealerid;

        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public int Qty { get => _qty; set { _qty = value; OnPropertyChanged("Qty"); } }
        public int UpDealerId { get => _updealerid; set { _updealerid = value; OnPropertyChanged("UpDealerId"); } }
    }
}
