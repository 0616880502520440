/*
 * Header of a retail return that carries a RetailOrderId and a SupportOrderId together with
 * customer, department, saler, related company, quantity and money totals. Every setter stores the
 * value and then calls OnPropertyChanged with the property name as a string literal, which must be
 * kept in step when a property is renamed. Ids default to 0, CustomerId to an empty string and the
 * money fields to 0.00. CostAmount and Balance are plain settable values here, not computed ones.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 零售退货单
    /// </summary>
    public class RetailReturnOrder : BaseOrder
    {
        private long _retailorderid;
        private string _customerid = "";
        private int _departmentid;
        private int _salerid;
        private int _relatedcompanyid;
        private long _supportorderid;
        private int _qty;
        private decimal _amount = 0.00M;
        private decimal _costamount = 0.00M;
        private decimal _payment = 0.00M;
        private decimal _preferential = 0.00M;
        private decimal _balance = 0.00M;

        public long RetailOrderId { get => _retailorderid; set { _retailorderid = value; OnPropertyChanged("RetailOrderId"); } }
        public string CustomerId { get => _customerid; set { _customerid = value; OnPropertyChanged("CustomerId"); } }
        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public int SalerId { get => _salerid; set { _salerid = value; OnPropertyChanged("SalerId"); } }
        public int RelatedCompanyId { get => _relatedcompanyid; set { _relatedcompanyid = value; OnPropertyChanged("RelatedCompanyId"); } }
        public long SupportOrderId { get => _supportorderid; set { _supportorderid = value; OnPropertyChanged("SupportOrderId"); } }
        public int Qty { get => _qty; set { _qty = value; OnPropertyChanged("Qty"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
        public decimal CostAmount { get => _costamount; set { _costamount = value; OnPropertyChanged("CostAmount"); } }
        public decimal Payment { get => _payment; set { _payment = value; OnPropertyChanged("Payment"); } }
        public decimal Preferential { get => _preferential; set { _preferential = value; OnPropertyChanged("Preferential"); } }
        public decimal Balance { get => _balance; set { _balance = value; OnPropertyChanged("Balance"); } }
    }
}
