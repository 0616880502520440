/*
 * Header of one retail sale, holding customer, department, saler, voucher and the money totals.
 * Each setter stores its value and then calls OnPropertyChanged with the property's name as a
 * literal string, so renaming a property means changing that string too. CustomerId starts as an
 * empty string and the money fields at 0.00, so none of them reads null before being set.
 * CreateRetailOrder keeps one of these as Order, and its CaluteTotal writes Qty from the sum of
 * the line quantities; that code fills none of the other totals here.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 零售单
    /// </summary>
    public class RetailOrder : BaseOrder
    {
        private string _customerid = "";
        private int _departmentid;
        private int _salerid;
        private long _voucherid;
        private int _vouchercount;
        private int _qty;
        private decimal _amount = 0.00M;
        private decimal _payment = 0.00M;
        private decimal _preferential = 0.00M;
        private decimal _gatheringamount = 0.00M;
        private decimal _changeamount = 0.00M;

        public string CustomerId { get => _customerid; set { _customerid = value; OnPropertyChanged("CustomerId"); } }
        public int DepartmentId { get => _departmentid; set { _departmentid = value; OnPropertyChanged("DepartmentId"); } }
        public int SalerId { get => _salerid; set { _salerid = value; OnPropertyChanged("SalerId"); } }
        public long VoucherId { get => _voucherid; set { _voucherid = value; OnPropertyChanged("VoucherId"); } }
        public int VoucherCount { get => _vouchercount; set { _vouchercount = value; OnPropertyChanged("VoucherCount"); } }
        public int Qty { get => _qty; set { _qty = value; OnPropertyChanged("Qty"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
        public decimal Payment { get => _payment; set { _payment = value; OnPropertyChanged("Payment"); } }
        public decimal Preferential { get => _preferential; set { _preferential = value; OnPropertyChanged("Preferential"); } }
        public decimal GatheringAmount { get => _gatheringamount; set { _gatheringamount = value; OnPropertyChanged("GatheringAmount"); } }
        public decimal ChangeAmount { get => _changeamount; set { _changeamount = value; OnPropertyChanged("ChangeAmount"); } }
    }
}
