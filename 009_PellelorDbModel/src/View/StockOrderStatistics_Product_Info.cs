/*
 * Per-product-spec statistics for stock orders. Each row holds the spec text and id, product
 * class, the TTM string, total quantity and amount, weighted purchase price and discount rate, and
 * returned quantity and amount. It extends BaseProduct, and its setters call the inherited
 * OnPropertyChanged. ReturnRate is computed on each read as ReturnQty over Qty, given as a
 * two-place percentage, or -1 when Qty is 0. It raises no event of its own.
 */
using Pellelor.Db.Model.Base.Product;
using Pellelor.Extensions;
using System;

namespace Pellelor.Db.Model.View
{
    public class StockOrderStatistics_Product_Info : BaseProduct
    {
        /// <summary>
        /// Starts as "", so a product without a spec shows an empty cell instead of null.
        /// </summary>
        private string _specs = "";
        /// <summary>
        /// 规格
        /// </summary>
        public string Specs
        {
            get
            {
                return _specs;
            }
            set
            {
                _specs = value;
                OnPropertyChanged(nameof(Specs));
            }
        }

        /// <summary>
        /// An int id kept beside the Specs text; the setter does not check that the two belong
        /// together.
        /// </summary>
        private int _productspecsid;
        /// <summary>
        /// 产品编号（Base product specs表的ID）
        /// </summary>
        public int ProductSpecsId
        {
            get
            {
                return _productspecsid;
            }
            set
            {
                _productspecsid = value;
                OnPropertyChanged(nameof(ProductSpecsId));
            }
        }

        /// <summary>
        /// 产品级别
        /// </summary>
        private string _productclass = "";
        /// <summary>
        /// Its doc comment sits on the backing field above; the property itself stores and notifies
        /// like the others.
        /// </summary>
        public string ProductClass
        {
            get
            {
                return _productclass;
            }
            set
            {
                _productclass = value;
                OnPropertyChanged(nameof(ProductClass));
            }
        }

        /// <summary>
        /// 物料品名
        /// </summary>
        private string _ttm = "";
        /// <summary>
        /// Same pattern as ProductClass, with the doc comment on the field.
        /// </summary>
        public string TTM
        {
            get
            {
                return _ttm;
            }
            set
            {
                _ttm = value;
                OnPropertyChanged(nameof(TTM));
            }
        }

        /// <summary>
        /// Denominator of ReturnRate; a value of 0 makes the rate -1.
        /// </summary>
        private int _qty;
        /// <summary>
        /// 总数量
        /// </summary>
        public int Qty
        {
            get
            {
                return _qty;
            }
            set
            {
                _qty = value;
                OnPropertyChanged(nameof(Qty));
            }
        }

        private decimal _amount = 0.00m;
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                _amount = value;
                OnPropertyChanged(nameof(Amount));
            }
        }

        private decimal _averagepurchaseprice = 0.00m;
        /// <summary>
        /// 加权采购均价
        /// </summary>
        public decimal AveragePurchasePrice
        {
            get
            {
                return _averagepurchaseprice;
            }
            set
            {
                _averagepurchaseprice = value;
                OnPropertyChanged(nameof(AveragePurchasePrice));
            }
        }

        private decimal _averagepurchaseagio = 0.000m;
        /// <summary>
        /// 加权采购折扣率
        /// </summary>
        public decimal AveragePurchaseAgio
        {
            get
            {
                return _averagepurchaseagio;
            }
            set
            {
                _averagepurchaseagio = value;
                OnPropertyChanged(nameof(AveragePurchaseAgio));
            }
        }

        /// <summary>
        /// Numerator of ReturnRate. It is not capped at Qty, so the rate can exceed 100.
        /// </summary>
        private int _returnqty;
        /// <summary>
        /// 退货数量
        /// </summary>
        public int ReturnQty
        {
            get
            {
                return _returnqty;
            }
            set
            {
                _returnqty = value;
                OnPropertyChanged(nameof(ReturnQty));
            }
        }

        private decimal _returnamount = 0.00m;
        /// <summary>
        /// 退货金额
        /// </summary>
        public decimal ReturnAmount
        {
            get
            {
                return _returnamount;
            }
            set
            {
                _returnamount = value;
                OnPropertyChanged(nameof(ReturnAmount));
            }
        }

        /// <summary>
        /// 退货率
        /// </summary>
        public decimal ReturnRate
        {
            get
            {
                if (_qty != 0)
                {
                    // The double casts keep the fraction before scaling to a percentage. For
                    // example, ReturnQty 1 and Qty 8 give 12.5, which rounding to two places
                    // leaves at 12.5.
                    return decimal.Round(((double)_returnqty / (double)_qty * 100).getValue<decimal>(), 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // -1 is a marker for Qty 0, not a rate, and must be excluded before rates are
                    // combined.
                    return -1;
                }
            }
        }
    }
}
