/*
 * Extends the delivery order entity with the display names of the outgoing and receiving
 * departments; each setter stores the name and then calls the inherited OnPropertyChanged with its
 * property name, and both start empty rather than null.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 调拨单
    /// </summary>
    public class DeliveryOrderInfo : Db.DeliveryOrder
    {
        private string _department = "";
        /// <summary>
        /// 调出部门
        /// </summary>
        public string Department
        {
            get => _department;
            set
            {
                _department = value;
                this.OnPropertyChanged(nameof(Department));
            }
        }
        private string _todepartment = "";
        /// <summary>
        /// 调入部门
        /// </summary>
        public string ToDepartment
        {
            get => _todepartment;
            set
            {
                _todepartment = value;
                this.OnPropertyChanged(nameof(ToDepartment));
            }
        }
    }
}
