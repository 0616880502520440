/*
 * Purchase return detail row that adds a product number, specs, depot quantity and cost price to
 * PurchaseReturnOrderList. Every setter stores its value first and then raises a change
 * notification.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购退货单明细
    /// </summary>
    public class PurchaseReturnOrderListInfo : PurchaseReturnOrderList
    {
        private string _no = "";
        private string _specs = "";
        /// <summary>
        /// DepotQty starts at 0 and CostPrice at 0.00 until they are assigned.
        /// </summary>
        private int _depotqty;
        private decimal _costprice = 0.00M;

        public string No { get => _no; set { _no = value; OnPropertyChanged("No"); } }
        public string Specs { get => _specs; set { _specs = value; OnPropertyChanged("Specs"); } }
        public int DepotQty { get => _depotqty; set { _depotqty = value; OnPropertyChanged("DepotQty"); } }
        public decimal CostPrice { get => _costprice; set { _costprice = value; OnPropertyChanged("CostPrice"); } }
    }
}
