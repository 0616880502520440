/*
 * Settlement line that adds Price and CostPrice.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 采购退货结算单明细
    /// </summary>
    public class PurchaseReturnSettlementOrderList : BaseOrderList
    {
        /// <summary>
        /// 0.00M keeps a scale of two, so an unset price prints as "0.00" rather than "0".
        /// </summary>
        private decimal _price = 0.00M;
        private decimal _costprice = 0.00M;

        public decimal Price { get => _price; set { _price = value; OnPropertyChanged("Price"); } }
        public decimal CostPrice { get => _costprice; set { _costprice = value; OnPropertyChanged("CostPrice"); } }
    }
}
