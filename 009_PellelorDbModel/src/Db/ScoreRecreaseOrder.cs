/*
 * Header of a score deduction order, with department, customer and an integer Score. Each setter
 * stores the value and then calls OnPropertyChanged with the property name; CustomerId starts
 * empty and the other fields start at 0.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 积分扣减单
    /// </summary>
    public class ScoreRecreaseOrder : BaseOrder
    {
        private int _departmentid;
        private string _customerid = "";
        private int _score;

        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public string CustomerId { get => _customerid; set { _customerid = value; OnPropertyChanged("CustomerId"); } }
        public int Score { get => _score; set { _score = value; OnPropertyChanged("Score"); } }
    }
}
