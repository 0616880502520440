/*
 * Retail return line that adds retail price and agio, amount, cost amount, discount, deposit and
 * Score to the base line. All seven are decimals starting at 0.00, and each setter stores the
 * value and then calls OnPropertyChanged with its name. Unlike RetailOrderList, Amount here is not
 * virtual, and CostAmount is stored rather than derived from a price.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 零售退货单明细
    /// </summary>
    public class RetailReturnOrderList : BaseOrderList
    {
        private decimal _retailprice = 0.00M;
        private decimal _retailagio = 0.00M;
        private decimal _amount = 0.00M;
        private decimal _costamount = 0.00M;
        private decimal _preferential = 0.00M;
        private decimal _deposit = 0.00M;
        private decimal _score = 0.00M;

        public decimal RetailPrice { get => _retailprice; set { _retailprice = value; OnPropertyChanged("RetailPrice"); } }
        public decimal RetailAgio { get => _retailagio; set { _retailagio = value; OnPropertyChanged("RetailAgio"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }
        public decimal CostAmount { get => _costamount; set { _costamount = value; OnPropertyChanged("CostAmount"); } }
        public decimal Preferential { get => _preferential; set { _preferential = value; OnPropertyChanged("Preferential"); } }
        public decimal Deposit { get => _deposit; set { _deposit = value; OnPropertyChanged("Deposit"); } }
        public decimal Score { get => _score; set { _score = value; OnPropertyChanged("Score"); } }
    }
}
