/*
 * Extends a delivery order line from the Db model with product, pricing and stock details for
 * display. Each detail sits in a backing field whose setter calls the inherited OnPropertyChanged
 * with the property's name. TradeAmount and RetailAmount are not stored: they are worked out on
 * every read from the stored prices, discounts and Qty. The Qty override announces both amounts,
 * so a bound view refreshes them when the quantity changes. Retail pricing uses one of three
 * retail prices, chosen by the inherited RetailPriceIndex. Each row can also hold a list of
 * further rows of its own type.
 */
using Pellelor.Enums;
using System.Collections.Generic;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 配送单列表
    /// </summary>
    public class DeliveryOrderListInfo : Db.DeliveryOrderList
    {
        /// <summary>
        /// Every setter below assigns first and then raises the notification, so a handler that
        /// reads the property sees the new value; the event fires even when the value did not
        /// change.
        /// </summary>
        private long _productid = 0;
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId
        {
            get { return _productid; }
            set { _productid = value; OnPropertyChanged("ProductId"); }
        }

        private long _productspecsid = 0;
        /// <summary>
        /// 规格Id
        /// </summary>
        public long ProductSpecsId
        {
            get { return _productspecsid; }
            set { _productspecsid = value; OnPropertyChanged("ProductSpecsId"); }
        }

        private string _no = "";
        /// <summary>
        /// 货号
        /// </summary>
        public string No
        {
            get { return _no; }
            set { _no = value; OnPropertyChanged("No"); }
        }

        private string _band = "";
        /// <summary>
        /// 品牌
        /// </summary>
        public string Band
        {
            get { return _band; }
            set { _band = value; OnPropertyChanged("Band"); }
        }

        private string _commodity = "";
        /// <summary>
        /// 品名
        /// </summary>
        public string Commodity
        {
            get { return _commodity; }
            set { _commodity = value; OnPropertyChanged("Commodity"); }
        }

        private string _specs = "";
        /// <summary>
        /// 规格
        /// </summary>
        public string Specs
        {
            get { return _specs; }
            set { _specs = value; OnPropertyChanged("Specs"); }
        }

        private string _model = "";
        /// <summary>
        /// 型号
        /// </summary>
        public string Model
        {
            get { return _model; }
            set { _model = value; OnPropertyChanged("Model"); }
        }

        private string _measure = "";
        /// <summary>
        /// 计量单位
        /// </summary>
        public string Measure
        {
            get { return _measure; }
            set { _measure = value; OnPropertyChanged("Measure"); }
        }

        private decimal _tradeprice = (decimal)0.00;
        /// <summary>
        /// 批发价
        /// </summary>
        public decimal TradePrice
        {
            get { return _tradeprice; }
            set { _tradeprice = value; OnPropertyChanged("TradePrice"); }
        }

        /// <summary>
        /// TradeAmount multiplies this value in directly as a factor. With the default of 0,
        /// TradeAmount is 0 until a discount is set, and a value of 1 gives full price.
        /// </summary>
        private decimal _tradeagio = (decimal)0.000;
        /// <summary>
        /// 批发折扣
        /// </summary>
        public decimal TradeAgio
        {
            get { return _tradeagio; }
            set { _tradeagio = value; OnPropertyChanged("TradeAgio"); }
        }

        /// <summary>
        /// DepotQty is stored apart from Qty and feeds neither computed amount.
        /// </summary>
        private int _depotqty = 0;
        /// <summary>
        /// 门店数量
        /// </summary>
        public int DepotQty
        {
            get { return _depotqty; }
            set { _depotqty = value; OnPropertyChanged("DepotQty"); }
        }

        /// <summary>
        /// 送货数量
        /// </summary>
        public override int Qty
        {
            get { return base.Qty; }
            set
            {
                // The base value is set before the notifications so handlers reading TradeAmount
                // or RetailAmount recompute with the new quantity; those two names are raised here
                // because they have no setters of their own to announce changes.
                base.Qty = value;
                OnPropertyChanged("Qty");
                OnPropertyChanged("TradeAmount");
                OnPropertyChanged("RetailAmount");
            }
        }

        private decimal _retailprice1 = (decimal)0.00;
        /// <summary>
        /// 零售价一
        /// </summary>
        public decimal RetailPrice1
        {
            get { return _retailprice1; }
            set { _retailprice1 = value; OnPropertyChanged("RetailPrice1"); }
        }

        private decimal _retailprice2 = (decimal)0.00;
        /// <summary>
        /// 零售价二
        /// </summary>
        public decimal RetailPrice2
        {
            get { return _retailprice2; }
            set { _retailprice2 = value; OnPropertyChanged("RetailPrice2"); }
        }

        private decimal _retailprice3 = (decimal)0.00;
        /// <summary>
        /// 零售价三
        /// </summary>
        public decimal RetailPrice3
        {
            get { return _retailprice3; }
            set { _retailprice3 = value; OnPropertyChanged("RetailPrice3"); }
        }

        private string _productclass = "";
        /// <summary>
        /// 商品分类
        /// </summary>
        public string ProductClass
        {
            get { return _productclass; }
            set { _productclass = value; OnPropertyChanged("ProductClass"); }
        }

        private string _productcode = "";
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode
        {
            get { return _productcode; }
            set { _productcode = value; OnPropertyChanged("ProductCode"); }
        }

        /// <summary>
        /// 批发额
        /// </summary>
        public decimal TradeAmount
        {
            get
            {
                // Multiplies discount, price and quantity, then rounds to the number of decimal
                // places in Pellelor.Limit.Com.User.Enob, with halves moving away from zero. With
                // 2 places, 0.85 × 10.00 × 3 = 25.50, 0.875 × 1.00 × 1 rounds to 0.88, and a
                // quantity of -1 gives -0.88. decimal.Round throws if Enob is outside 0 to 28.
                return decimal.Round(TradeAgio * TradePrice * Qty, Pellelor.Limit.Com.User.Enob, System.MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// 零售额
        /// </summary>
        public decimal RetailAmount
        {
            get
            {
                // RetailPriceIndex picks the price: RetailPrice1 takes RetailPrice1, RetailPrice2 takes
                // RetailPrice2, and any other value falls through to RetailPrice3. Rounding is the
                // same as TradeAmount. Example: 0.9 × 20.00 × 3 = 54.00.
                return decimal.Round(
                    RetailAgio 
                    *
                    (RetailPriceIndex == PellelorRetailPriceType.RetailPrice1 ? 
                        RetailPrice1 :
                        (
                            RetailPriceIndex == PellelorRetailPriceType.RetailPrice2 ?
                            RetailPrice2 :
                            RetailPrice3 
                        )
                    )
                    * 
                    Qty,
                    Pellelor.Limit.Com.User.Enob, 
                    System.MidpointRounding.AwayFromZero
                );
            }
        }

        /// <summary>
        /// A public field rather than a property, so replacing the list raises no PropertyChanged;
        /// each instance starts with its own empty list of nested rows of the same type.
        /// </summary>
        public List<DeliveryOrderListInfo> ListInfo = new List<DeliveryOrderListInfo>();
    }
}
