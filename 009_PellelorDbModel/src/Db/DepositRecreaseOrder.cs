/*
 * An order type built on BaseOrder. It sets the inherited State to End on construction and stores
 * a customer, a department, a related company and four money amounts, each raising PropertyChanged
 * when set. Amount, Preferential, Payment and Balance are independent, and none is computed from
 * another.
 */
using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class DepositRecreaseOrder : BaseOrder
    {
        /// <summary>
        /// As with DepositOrder, each new instance starts in PellelorOrderState.End until a later
        /// assignment replaces it.
        /// </summary>
        public DepositRecreaseOrder()
        {
            // An object initializer runs after this body, so new DepositRecreaseOrder { State = X
            // } ends with X. CustomerId below is a string, while the department and related
            // company ids are ints.
            State = PellelorOrderState.End;
        }
        private string _customerid = "";
        private int _departmentid = 0;
        private int _relatedcompanyid = 0;
        private decimal _amount = 0.00M;
        private decimal _perferential = 0.00M;
        private decimal _payment = 0.00M;
        private decimal _balance = 0.00M;
        public string CustomerId { get => _customerid; set { _customerid = value; OnPropertyChanged("CustomerId"); } }
        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public int RelatedCompanyId { get => _relatedcompanyid; set { _relatedcompanyid = value; OnPropertyChanged("RelatedCompanyId"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
        public decimal Preferential { get => _perferential; set { _perferential = value; OnPropertyChanged("Preferential"); } }
        public decimal Payment { get => _payment; set { _payment = value; OnPropertyChanged("Payment"); } }
        public decimal Balance { get => _balance; set { _balance = value; OnPropertyChanged("Balance"); } }
    }
}
