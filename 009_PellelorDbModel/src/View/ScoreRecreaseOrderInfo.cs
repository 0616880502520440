/*
 * Adds to ScoreRecreaseOrder the same five display fields the score order view carries: customer,
 * department and its address, telephone and agent work id. Each setter notifies under its literal
 * name.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 积分扣减单
    /// </summary>
    public class ScoreRecreaseOrderInfo : ScoreRecreaseOrder
    {
        private string _customer = "";
        private string _department = "";
        private string _departmentaddress = "";
        private string _telephone = "";
        /// <summary>
        /// The string fields start empty and AgentWorkId starts at 0, so an unset value looks the
        /// same as a stored zero.
        /// </summary>
        private int _agentworkid;

        public string Customer { get => _customer; set { _customer = value; OnPropertyChanged("Customer"); } }
        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
        public string DepartmentAddress { get => _departmentaddress; set { _departmentaddress = value; OnPropertyChanged("DepartmentAddress"); } }
        public string Telephone { get => _telephone; set { _telephone = value; OnPropertyChanged("Telephone"); } }
        public int AgentWorkId { get => _agentworkid; set { _agentworkid = value; OnPropertyChanged("AgentWorkId"); } }
    }
}
