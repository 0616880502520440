/*
 * Holds per-product purchase-and-sales statistics on top of BaseProduct: ordered quantity and
 * amount, shipped quantity and amount, and average purchase price and discount. Each setter raises
 * OnPropertyChanged with its property name. The outstanding quantity, outstanding amount and
 * completion percentage are not stored. They are computed on each read from the backing fields, so
 * they follow the latest values set.
 */
using Pellelor.Db.Model.Base.Product;
using Pellelor.Extensions;
using System;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.View
{
    //进销统计专用，包含跟经销商的数据和数量
    public class PurchaseSellStatistics_Product_Info : BaseProduct
    {
        private String _specs = "";
        public String Specs
        {
            get { return _specs; }
            set { _specs = value; OnPropertyChanged("Specs"); }
        }

        private String _productclass = "";
        public String ProductClass
        {
            get { return _productclass; }
            set { _productclass = value; OnPropertyChanged("ProductClass"); }
        }

        private int _productspecsid = 0;
        public int ProductSpecsId
        {
            get { return _productspecsid; }
            set { _productspecsid = value; OnPropertyChanged("ProductSpecsId"); }
        }

        private int _qty = 0;
        public int Qty
        {
            get { return _qty; }
            set { _qty = value; OnPropertyChanged("Qty"); }
        }

        private int _shipmentqty = 0;
        public int ShipmentQty
        {
            get { return _shipmentqty; }
            set { _shipmentqty = value; OnPropertyChanged("ShipmentQty"); }
        }

        private decimal _amount = 0.00m;
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; OnPropertyChanged("Amount"); }
        }

        private decimal _shipmentamount = 0.00m;
        public decimal ShipmentAmount
        {
            get { return _shipmentamount; }
            set { _shipmentamount = value; OnPropertyChanged("ShipmentAmount"); }
        }

        private decimal _averagepurchaseprice = 0.00m;
        public decimal AveragePurchasePrice
        {
            get { return _averagepurchaseprice; }
            set { _averagepurchaseprice = value; OnPropertyChanged("AveragePurchasePrice"); }
        }

        private decimal _averagepurchaseagio = 0.000m;
        public decimal AveragePurchaseAgio
        {
            get { return _averagepurchaseagio; }
            set { _averagepurchaseagio = value; OnPropertyChanged("AveragePurchaseAgio"); }
        }

        /// <summary>
        /// Outstanding amount is ordered minus shipped. For example, Amount 500.00 with
        /// ShipmentAmount 320.00 gives 180.00, and the result goes negative if more was shipped
        /// than ordered.
        /// </summary>
        public decimal UnCompletionAmount
        {
            get { return _amount - _shipmentamount; }
        }

        /// <summary>
        /// Outstanding quantity is worked the same way from Qty and ShipmentQty, so 8 ordered and 3
        /// shipped gives 5.
        /// </summary>
        public int UnCompletionQty
        {
            get { return _qty - _shipmentqty; }
        }

        /// <summary>
        /// Gives the percentage of Qty already shipped, rounded to two decimals with halves away
        /// from zero; for example, 3 shipped of 8 gives 37.5, returned as 37.50.
        /// </summary>
        public decimal CompletionRate
        {
            get
            {
                if (_qty != 0)
                {
                    // The ratio is worked in double and then converted through getValue<decimal>
                    // before rounding.
                    return Decimal.Round(((double)_shipmentqty / (double)_qty * 100).getValue<decimal>(), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // -1 marks a zero ordered quantity, which would otherwise divide by zero.
                    return -1;
                }
            }
        }
    }
}
