namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 调拨出库单明细
    /// </summary>
    public class RequisitionOutOrderList : RequisitionOrderList
    {
        private int _orderqty;
        private decimal _costamount = 0.00M;

        public int OrderQty { get => _orderqty; set { _orderqty = value; OnPropertyChanged("OrderQty"); } }
        public decimal CostAmount { get => _costamount; set { _costamount = value; OnPropertyChanged("CostAmount"); } }
    }
}
