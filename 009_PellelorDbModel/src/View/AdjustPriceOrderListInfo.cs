/*
 * Extends a price-adjustment line with product details, stock quantity, default prices and live
 * retail and trade pricing, and raises change notifications so bound views refresh. Retail and
 * trade pricing each link a price, a discount rate (agio, 3 decimals) and a sell price (2
 * decimals). Setting the price or rate recomputes the sell price, setting the sell price
 * back-computes the rate, and each line amount is recomputed on read from price, rate and
 * DepotQty. The retail price in use is picked from three stored prices by RetailPriceIndex.
 * SetDefualt copies the Defualt* values into the live properties in an order these links depend
 * on.
 */
using System;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// OnPropertyChanged and the pricing fields other than _retailprice are inherited from
    /// AdjustPriceOrderList.
    /// </summary>
    public class AdjustPriceOrderListInfo : AdjustPriceOrderList,INotifyPropertyChanged
    {
        #region 字段

        private long _productspecsid;
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _measure = "";
        private string _measureremark = "";
        private string _production = "";
        private string _materials = "";
        private string _grade = "";
        private string _specs = "";
        private string _model = "";
        private int _depotqty;
        /// <summary>
        /// The Defualt* values only store and notify when set; they reach the live pricing when
        /// SetDefualt copies them over.
        /// </summary>
        private PellelorRetailPriceType _defualtretailpriceindex;
        private decimal _defualtretailagio = 0.000M;
        private decimal _defualtretailprice1 = 0.00M;
        private decimal _defualtretailprice2 = 0.00M;
        private decimal _defualtretailprice3 = 0.00M;
        private decimal _defualttradeprice = 0.00M;
        private decimal _defualttradeagio = 0.000M;
        /// <summary>
        /// The retail price in effect. It is set directly by RetailPrice or picked by the
        /// RetailPrice1/2/3 setters, and it is read by the sell price and RetailAmount
        /// calculations.
        /// </summary>
        private decimal _retailprice = 0.00M;
        #endregion

        #region 集合

        public long ProductSpecsId
        {
            get { return _productspecsid; }
            set
            {
                _productspecsid = value;
                OnPropertyChanged("ProductSpecsId");
            }
        }
        public string No
        {
            get { return _no; }
            set
            {
                _no = value;
                OnPropertyChanged("No");
            }
        }
        public string Band
        {
            get { return _band; }
            set
            {
                _band = value;
                OnPropertyChanged("Band");
            }
        }
        public string Commodity
        {
            get { return _commodity; }
            set
            {
                _commodity = value;
                OnPropertyChanged("Commodity");
            }
        }
        public string Measure
        {
            get { return _measure; }
            set
            {
                _measure = value;
                OnPropertyChanged("Measure");
            }
        }
        public string MeasureRemark
        {
            get { return _measureremark; }
            set
            {
                _measureremark = value;
                OnPropertyChanged("MeasureRemark");
            }
        }
        public string Production
        {
            get { return _production; }
            set
            {
                _production = value;
                OnPropertyChanged("Production");
            }
        }
        public string Materials
        {
            get { return _materials; }
            set
            {
                _materials = value;
                OnPropertyChanged("Materials");
            }
        }
        public string Grade
        {
            get { return _grade; }
            set
            {
                _grade = value;
                OnPropertyChanged("Grade");
            }
        }
        public string Specs
        {
            get { return _specs; }
            set
            {
                _specs = value;
                OnPropertyChanged("Specs");
            }
        }
        public string Model
        {
            get { return _model; }
            set
            {
                _model = value;
                OnPropertyChanged("Model");
            }
        }

        /// <summary>
        /// Both amounts are derived from the quantity, so their notifications are raised here as
        /// well.
        /// </summary>
        public int DepotQty
        {
            get { return _depotqty; }
            set
            {
                _depotqty = value;
                OnPropertyChanged("TradeAmount");
                OnPropertyChanged("RetailAmount");
                OnPropertyChanged("DepotQty");
            }
        }
        public PellelorRetailPriceType DefualtRetailPriceIndex
        {
            get { return _defualtretailpriceindex; }
            set
            {
                _defualtretailpriceindex = value;
                OnPropertyChanged("DefualtRetailPriceIndex");
            }
        }
        public decimal DefualtRetailAgio
        {
            get { return _defualtretailagio; }
            set
            {
                _defualtretailagio = value;
                OnPropertyChanged("DefualtRetailAgio");
            }
        }
        public decimal DefualtRetailPrice1
        {
            get { return _defualtretailprice1; }
            set
            {
                _defualtretailprice1 = value;
                OnPropertyChanged("DefualtRetailPrice1");
            }
        }
        public decimal DefualtRetailPrice2
        {
            get { return _defualtretailprice2; }
            set
            {
                _defualtretailprice2 = value;
                OnPropertyChanged("DefualtRetailPrice2");
            }
        }
        public decimal DefualtRetailPrice3
        {
            get { return _defualtretailprice3; }
            set
            {
                _defualtretailprice3 = value;
                OnPropertyChanged("DefualtRetailPrice3");
            }
        }
        public decimal DefualtTradePrice
        {
            get { return _defualttradeprice; }
            set
            {
                _defualttradeprice = value;
                OnPropertyChanged("DefualtTradePrice");
            }
        }
        public decimal DefualtTradeAgio
        {
            get { return _defualttradeagio; }
            set
            {
                _defualttradeagio = value;
                OnPropertyChanged("DefualtTradeAgio");
            }
        }

        /// <summary>
        /// Recomputes the sell price from the current rate, rounding to cents with midpoints away
        /// from zero: 99.90 at rate 0.850 is 84.915, stored as 84.92.
        /// </summary>
        public decimal RetailPrice
        {
            get { return _retailprice; }
            set
            {
                _retailprice = value;
                _retailsellprice = Decimal.Round(_retailagio * _retailprice, 2, MidpointRounding.AwayFromZero);
                OnPropertyChanged("RetailPrice");
                OnPropertyChanged("RetailSellPrice");
                OnPropertyChanged("RetailAmount");
            }
        }
        /// <summary>
        /// Writing the rate rebuilds the sell price the same way, so at price 200.00 a rate of
        /// 0.750 gives a sell price of 150.00.
        /// </summary>
        public override decimal RetailAgio
        {
            get { return _retailagio; }
            set
            {
                _retailagio = value;
                _retailsellprice = Decimal.Round(_retailagio * _retailprice, 2,MidpointRounding.AwayFromZero);
                OnPropertyChanged("RetailAgio");
                OnPropertyChanged("RetailSellPrice");
                OnPropertyChanged("RetailAmount");
            }
        }
        /// <summary>
        /// Rounds the full product once instead of multiplying the rounded sell price, so the two
        /// can differ by a cent: 99.90 × 0.850 × 3 = 254.745 gives 254.75, while 84.92 × 3 is
        /// 254.76.
        /// </summary>
        public decimal RetailAmount
        {
            get {
                return Decimal.Round(_retailprice * _retailagio * _depotqty, 2, MidpointRounding.AwayFromZero);
            }
        }
        /// <summary>
        /// Back-computes the rate as sell price ÷ price, capped at 1.000 and rounded to 3 decimals;
        /// a zero price yields 1.000 and so no division happens. The sell price is kept as entered:
        /// at price 300.00 a sell price of 100.00 gives rate 0.333, and 250.00 at price 200.00
        /// gives rate 1.000 while the sell price stays 250.00.
        /// </summary>
        public override decimal RetailSellPrice
        {
            get { return _retailsellprice; }
            set
            {
                _retailsellprice = value;
                _retailagio = Decimal.Round(_retailprice == 0.00M ? 1.000M : _retailsellprice / _retailprice > 1.000M ? 1.000M : _retailsellprice / _retailprice, 3, MidpointRounding.AwayFromZero);
                OnPropertyChanged("RetailAgio");
                OnPropertyChanged("RetailSellPrice");
                OnPropertyChanged("RetailAmount");
            }
        }
        /// <summary>
        /// Only stores the index and notifies. The price in use is re-picked from the index the
        /// next time RetailPrice1, 2 or 3 is set, not here.
        /// </summary>
        public override PellelorRetailPriceType RetailPriceIndex
        {
            get { return _retailpriceindex; }
            set
            {
                _retailpriceindex = value;
                OnPropertyChanged("RetailPrice");
                OnPropertyChanged("RetailAmount");
            }
        }
        /// <summary>
        /// Trade pricing mirrors retail: setting the price or the rate recomputes the sell price
        /// rounded to cents, so 120.00 at 0.900 gives 108.00.
        /// </summary>
        public override decimal TradePrice
        {
            get { return _tradeprice; }
            set
            {
                _tradeprice = value;
                _tradesellprice = Decimal.Round(_tradeagio * _tradeprice, 2, MidpointRounding.AwayFromZero);
                OnPropertyChanged("TradePrice");
                OnPropertyChanged("TradeSellPrice");
                OnPropertyChanged("TradeAmount");
            }
        }
        public override decimal TradeAgio
        {
            get { return _tradeagio; }
            set
            {
                _tradeagio = value;
                _tradesellprice = Decimal.Round(_tradeagio * _tradeprice, 2, MidpointRounding.AwayFromZero);
                OnPropertyChanged("TradeAgio");
                OnPropertyChanged("TradeSellPrice");
                OnPropertyChanged("TradeAmount");
            }
        }
        /// <summary>
        /// Rounded once over price × rate × DepotQty, like RetailAmount.
        /// </summary>
        public decimal TradeAmount 
        {
            get {
                return Decimal.Round(_tradeprice * _tradeagio * _depotqty, 2, MidpointRounding.AwayFromZero);
            }
        }
        /// <summary>
        /// Back-computes TradeAgio as RetailSellPrice does: the ratio is capped at 1.000 and
        /// rounded to 3 decimals, and it is 1.000 when the trade price is zero.
        /// </summary>
        public override decimal TradeSellPrice
        {
            get { return _tradesellprice; }
            set
            {
                _tradesellprice = value;
                _tradeagio = Decimal.Round(_tradeprice == 0.00M ? 1.000M : _tradesellprice / _tradeprice > 1.000M ? 1.000M : _tradesellprice / _tradeprice ,3,MidpointRounding.AwayFromZero);
                OnPropertyChanged("TradeAgio");
                OnPropertyChanged("TradeSellPrice");
                OnPropertyChanged("TradeAmount");
            }
        }
        public override decimal RetailPrice1
        {
            get { return _retailprice1; }
            set
            {
                _retailprice1 = value;
                // RetailPrice1 picks price 1, RetailPrice2 picks price 2, and any other index picks price 3. The
                // field is written directly, so _retailsellprice is not recomputed here.
                _retailprice = _retailpriceindex == PellelorRetailPriceType.RetailPrice1 ? _retailprice1 : _retailpriceindex == PellelorRetailPriceType.RetailPrice2 ? _retailprice2 : _retailprice3;
                OnPropertyChanged("RetailPrice");
                OnPropertyChanged("RetailPrice1");
                OnPropertyChanged("RetailAmount");
            }
        }
        public override decimal RetailPrice2
        {
            get { return _retailprice2; }
            set
            {
                _retailprice2 = value;
                // Same pick as in RetailPrice1; a new price 2 becomes the price in use only when
                // the index is RetailPrice2.
                _retailprice = _retailpriceindex == PellelorRetailPriceType.RetailPrice1 ? _retailprice1 : _retailpriceindex == PellelorRetailPriceType.RetailPrice2 ? _retailprice2 : _retailprice3;
                OnPropertyChanged("RetailPrice");
                OnPropertyChanged("RetailPrice2");
                OnPropertyChanged("RetailAmount");
            }
        }
        public override decimal RetailPrice3
        {
            get { return _retailprice3; }
            set
            {
                _retailprice3 = value;
                // A new price 3 becomes the price in use when the index is neither RetailPrice1
                // nor RetailPrice2.
                _retailprice = _retailpriceindex == PellelorRetailPriceType.RetailPrice1 ? _retailprice1 : _retailpriceindex == PellelorRetailPriceType.RetailPrice2 ? _retailprice2 : _retailprice3;
                OnPropertyChanged("RetailPrice");
                OnPropertyChanged("RetailPrice3");
                OnPropertyChanged("RetailAmount");
            }
        }
        #endregion

        /// <summary>
        /// Order matters here. The index goes first so the three price setters pick by the default
        /// index, and the retail rate comes after them because those setters leave the sell price
        /// untouched. For example, index RetailPrice2, prices 100.00/80.00/60.00 and rate 0.900
        /// leave the price in use at 80.00 and the sell price at 72.00. Trade price and trade rate
        /// each recompute the trade sell price, so their relative order does not change the result.
        /// </summary>
        public void SetDefualt()
        {
            RetailPriceIndex = DefualtRetailPriceIndex;
            RetailPrice1 = DefualtRetailPrice1;
            RetailPrice2 = DefualtRetailPrice2;
            RetailPrice3 = DefualtRetailPrice3;
            RetailAgio = DefualtRetailAgio;
            TradePrice = DefualtTradePrice;
            TradeAgio = DefualtTradeAgio;
        }
    }

}
