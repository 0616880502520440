/*
 * Holds one product-and-specs row of a statistic that sets retail against returns. For each side
 * it stores quantity, amount, preferential, deposit and score, plus averages and the product
 * class. Setters of stored values call the inherited OnPropertyChanged with their own name. The
 * combined figures and ReturnRate are computed from the backing fields on every read and raise no
 * notification of their own, so a bound view shows their new values only when it reads them again.
 */
using System;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Extensions;

namespace Pellelor.Db.Model.View
{
    public class RetailReturnStatistics_Product_Info : BaseProduct 
    {
        public long ProductSpecsId
        {
            get { return _productspecsid; }
            set { _productspecsid = value; OnPropertyChanged("ProductSpecsId"); }
        }

        public string Specs
        {
            get { return _specs; }
            set { _specs = value; OnPropertyChanged("Specs"); }
        }

        public int RetailQty
        {
            get { return _retailqty; }
            set { _retailqty = value; OnPropertyChanged("RetailQty"); }
        }

        public decimal AverageRetailPrice
        {
            get { return _averageretailprice; }
            set { _averageretailprice = value; OnPropertyChanged("AverageRetailPrice"); }
        }

        public decimal RetailAmount
        {
            get { return _retailamount; }
            set { _retailamount = value; OnPropertyChanged("RetailAmount"); }
        }

        public decimal RetailPreferential
        {
            get { return _retailpreferential; }
            set { _retailpreferential = value; OnPropertyChanged("RetailPreferential"); }
        }

        public decimal RetailDeposit
        {
            get { return _retaildeposit; }
            set { _retaildeposit = value; OnPropertyChanged("RetailDeposit"); }
        }

        public decimal RetailScore
        {
            get { return _retailscore; }
            set { _retailscore = value; OnPropertyChanged("RetailScore"); }
        }

        public int ReturnQty
        {
            get { return _returnqty; }
            set { _returnqty = value; OnPropertyChanged("ReturnQty"); }
        }

        public decimal ReturnAmount
        {
            get { return _returnamount; }
            set { _returnamount = value; OnPropertyChanged("ReturnAmount"); }
        }

        public decimal ReturnPreferential
        {
            get { return _returnpreferential; }
            set { _returnpreferential = value; OnPropertyChanged("ReturnPreferential"); }
        }

        public decimal ReturnDeposit
        {
            get { return _returndeposit; }
            set { _returndeposit = value; OnPropertyChanged("ReturnDeposit"); }
        }

        public decimal ReturnScore
        {
            get { return _returnscore; }
            set { _returnscore = value; OnPropertyChanged("ReturnScore"); }
        }

        public string ProductClass
        {
            get { return _productclass; }
            set { _productclass = value; OnPropertyChanged("ProductClass"); }
        }

        public decimal AverageRetailAgio
        {
            get { return _averageretailagio; }
            set { _averageretailagio = value; OnPropertyChanged("AverageRetailAgio"); }
        }

        /// <summary>
        /// Each combined figure adds the retail field to the matching return field. For example,
        /// RetailQty 10 and ReturnQty 2 give Qty 12, and RetailAmount 500.00 and ReturnAmount 80.00
        /// give Amount 580.00. No sign is applied here, so whatever sign the returned values carry
        /// goes into the total.
        /// </summary>
        public int Qty => _retailqty + _returnqty;

        public decimal Amount => _retailamount + _returnamount;

        public decimal Preferential => _retailpreferential + _returnpreferential;

        public decimal Deposit => _retaildeposit + _returndeposit;

        public decimal Score => _retailscore + _returnscore;

        /// <summary>
        /// Gives returned quantity as a percentage of retail quantity, or -1 when RetailQty is 0,
        /// so the division never runs. The quotient is taken in double, passed through
        /// getValue&lt;decimal&gt; and rounded to two places with midpoints away from zero. For
        /// example, 3 returned of 8 sold gives 37.5, and 1 of 3 gives 33.33.
        /// </summary>
        public decimal ReturnRate => _retailqty != 0 ? decimal.Round(((double)_returnqty / (double)_retailqty * 100).getValue<decimal>(), 2, MidpointRounding.AwayFromZero) : -1;

        #region private

        private string _specs = "";
        private long _productspecsid;
        private int _retailqty;
        private decimal _averageretailprice = 0.00M;
        private decimal _retailamount = 0.00M;
        private decimal _retailpreferential = 0.00M;
        private decimal _retaildeposit = 0.00M;
        /// <summary>
        /// The two score fields have no initializer, so they start at the decimal default of 0,
        /// unlike the fields written as 0.00M.
        /// </summary>
        private decimal _retailscore;
        private int _returnqty;
        private decimal _returnamount = 0.00M;
        private decimal _returnpreferential = 0.00M;
        private decimal _returndeposit = 0.00M;
        private decimal _returnscore;
        private string _productclass = "";
        private decimal _averageretailagio = 0.000M;

        #endregion
    }
}
