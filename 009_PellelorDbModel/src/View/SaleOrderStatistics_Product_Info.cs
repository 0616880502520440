/*
 * Holds one product-and-specs row of a sale statistic with total and shipped figures, averages and
 * the product class. It derives the outstanding amount, outstanding quantity and completion rate
 * on every read. Stored values notify through the inherited OnPropertyChanged; ProductSpecsId is
 * plain, and the derived members raise nothing.
 */
using System;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Extensions;

namespace Pellelor.Db.Model.View
{
    public class SaleOrderStatistics_Product_Info : BaseProduct
    {
        public long ProductSpecsId { get; set; }

        public string ProductClass
        {
            get { return _productclass; }
            set { _productclass = value; OnPropertyChanged("ProductClass"); }
        }

        public string Specs
        {
            get { return _specs; }
            set { _specs = value; OnPropertyChanged("Specs"); }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; OnPropertyChanged("Amount"); }
        }

        public decimal ShipmentAmount
        {
            get { return _shipmentamount; }
            set { _shipmentamount = value; OnPropertyChanged("ShipmentAmount"); }
        }

        public decimal AveragePrice
        {
            get { return _averageprice; }
            set { _averageprice = value; OnPropertyChanged("AveragePrice"); }
        }

        public decimal AverageAgio
        {
            get { return _averageagio; }
            set { _averageagio = value; OnPropertyChanged("AverageAgio"); }
        }

        public int Qty
        {
            get { return _qty; }
            set { _qty = value; OnPropertyChanged("Qty"); }
        }

        public int ShipmentQty
        {
            get { return _shipmentqty; }
            set { _shipmentqty = value; OnPropertyChanged("ShipmentQty"); }
        }

        /// <summary>
        /// The outstanding parts are simple differences: Qty 20 and ShipmentQty 15 give
        /// UnCompletionQty 5. They go negative when the shipped value exceeds the total.
        /// </summary>
        public decimal UnCompletionAmount => _amount - _shipmentamount;

        public int UnCompletionQty => _qty - _shipmentqty;

        /// <summary>
        /// Follows the same rule as the other statistic rows: -1 when Qty is 0, otherwise a double
        /// quotient rounded to two places, so 15 of 20 gives 75.
        /// </summary>
        public decimal CompletionRate => _qty != 0 ? decimal.Round(((double)_shipmentqty / (double)_qty * 100).getValue<decimal>(), 2, MidpointRounding.AwayFromZero) : -1;

        #region private

        private string _productclass = "";
        private string _specs = "";
        private decimal _amount = 0.00M;
        private decimal _shipmentamount = 0.00M;
        private decimal _averageprice = 0.00M;
        private decimal _averageagio = 0.000M;
        private int _qty;
        private int _shipmentqty;

        #endregion
    }
}
