/*
 * Transfer header from DepartmentId to ToDepartmentId with a quantity, and the base for the
 * inbound and outbound transfer headers.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 调拨单
    /// </summary>
    public class RequisitionOrder : BaseOrder
    {
        private int _departmentid;
        private int _todepartmentid;
        private int _qty;

        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public int ToDepartmentId { get => _todepartmentid; set { _todepartmentid = value; OnPropertyChanged("ToDepartmentId"); } }
        /// <summary>
        /// Each setter raises OnPropertyChanged with a literal name.
        /// </summary>
        public int Qty { get => _qty; set { _qty = value; OnPropertyChanged("Qty"); } }
    }
}
