/*
 * Sale order line with a SaleOrderId, a price, an agio and a price after agio. Agio starts at
 * 1.000 while both prices start at 0.00, and nothing here keeps AgioPrice equal to Price times
 * Agio.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 销售单明细
    /// </summary>
    public class SaleOrderList : BaseOrderList
    {
        private long _saleorderid;
        private decimal _price = 0.00M;
        private decimal _agio = 1.000M;
        private decimal _agioprice = 0.00M;

        public long SaleOrderId { get => _saleorderid; set { _saleorderid = value; OnPropertyChanged("SaleOrderId"); } }
        public decimal Price { get => _price; set { _price = value; OnPropertyChanged("Price"); } }
        public decimal Agio { get => _agio; set { _agio = value; OnPropertyChanged("Agio"); } }
        public decimal AgioPrice { get => _agioprice; set { _agioprice = value; OnPropertyChanged("AgioPrice"); } }
    }
}
