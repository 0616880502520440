using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class DepositOrder : BaseOrder
    {
        /// <summary>
        /// Field initializers and BaseOrder's constructor both run before this body, so every new
        /// deposit order starts as End. A later assignment, such as loading a stored order,
        /// replaces it.
        /// </summary>
        public DepositOrder()
        {
            State = PellelorOrderState.End;
        }
        private string _customerid = "";
        private int _departmentid = 0;
        private decimal _amount = 0.00M;
        private decimal _preferential = 0.00M;
        private decimal _payment = 0.00M;
        private long _voucherid = 0;
        private long _promotionid = 0;
        public string CustomerId { get => _customerid; set { _customerid = value; OnPropertyChanged("CustomerId"); } }
        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
        public decimal Preferential { get => _preferential; set { _preferential = value; OnPropertyChanged("Preferential"); } }
        public decimal Payment { get => _payment; set { _payment = value; OnPropertyChanged("Payment"); } }
        public long VoucherId { get => _voucherid; set { _voucherid = value; OnPropertyChanged("VoucherId"); } }
        public long PromotionId { get => _promotionid; set { _promotionid = value; OnPropertyChanged("PromotionId"); } }
    }
}
