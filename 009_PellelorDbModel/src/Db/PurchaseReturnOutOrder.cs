/*
 * Outbound purchase-return header that adds Qty, IsOnline, DepartmentId and UpDealerId to
 * BaseOrder. Each setter raises OnPropertyChanged by a literal name, so renaming a property means
 * editing its string too.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 采购退货出库单
    /// </summary>
    public class PurchaseReturnOutOrder : BaseOrder
    {
        private int _qty;
        private bool _isonline;
        private int _departmentid;
        private int _updealerid;

        public int Qty { get => _qty; set { _qty = value; OnPropertyChanged("Qty"); } }
        /// <summary>
        /// IsOnline stays false until it is set.
        /// </summary>
        public bool IsOnline { get => _isonline; set { _isonline = value; OnPropertyChanged("IsOnline"); } }
        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public int UpDealerId { get => _updealerid; set { _updealerid = value; OnPropertyChanged("UpDealerId"); } }
    }
}
