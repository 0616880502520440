/*
 * Purchase-return settlement header that adds UpDealerId, DepartmentId and a decimal Amount to
 * BaseOrder, raising OnPropertyChanged on every set.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 采购退货结算单
    /// </summary>
    public class PurchaseReturnSettlementOrder : BaseOrder
    {
        private int _updealerid;
        private int _departmentid;
        /// <summary>
        /// Amount starts at the default decimal zero until it is assigned.
        /// </summary>
        private decimal _amount;

        public int UpDealerId { get => _updealerid; set { _updealerid = value; OnPropertyChanged("UpDealerId"); } }
        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
    }
}
