/*
 * Extends the purchase-return settlement line entity with the product details a query shows:
 * serial number, brand, commodity, unit, origin, material, grade, specs, style, year, season,
 * class, prices and the SKU, code and product ids. Each setter stores its value and then calls the
 * inherited OnPropertyChanged with the property name. Two read-only totals, Amount and CostAmount,
 * multiply the inherited Price and CostPrice by Qty and round to two decimals on every read.
 */
using System;
using Pellelor.Db.Model.Base.Product;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购退货订单
    /// </summary>
    public class PurchaseReturnSettlementOrderListInfo : Db.PurchaseReturnSettlementOrderList
    {
        #region Query
        /// <summary>
        /// No is a serial number held as a string, so any text is accepted and it starts empty.
        /// </summary>
        private string _no = "";
        /// <summary>
        /// 序号
        /// </summary>
        public string No
        {
            get => _no;
            set
            {
                _no = value;
                OnPropertyChanged(nameof(No));
            }
        }
        private string _band = "";
        /// <summary>
        /// 品牌
        /// </summary>
        public string Band
        {
            get => _band;
            set
            {
                _band = value;
                OnPropertyChanged(nameof(Band));
            }
        }
        private string _commodity = "";
        /// <summary>
        /// 商品
        /// </summary>
        public string Commodity
        {
            get => _commodity;
            set
            {
                _commodity = value;
                OnPropertyChanged(nameof(Commodity));
            }
        }
        /// <summary>
        /// Measure is the unit name and MeasureRemark a free note on it; both start empty.
        /// </summary>
        private string _measure = "";
        /// <summary>
        /// 计量单位
        /// </summary>
        public string Measure
        {
            get => _measure;
            set
            {
                _measure = value;
                OnPropertyChanged(nameof(Measure));
            }
        }
        private string _measureremark = "";
        /// <summary>
        /// 计量单位备注
        /// </summary>
        public string MeasureRemark
        {
            get => _measureremark;
            set
            {
                _measureremark = value;
                OnPropertyChanged(nameof(MeasureRemark));
            }
        }
        private string _production = "";
        /// <summary>
        /// 产地
        /// </summary>
        public string Production
        {
            get => _production;
            set
            {
                _production = value;
                OnPropertyChanged(nameof(Production));
            }
        }

        private string _materials = "";
        /// <summary>
        /// 材质
        /// </summary>
        public string Materials
        {
            get => _materials;
            set
            {
                _materials = value;
                OnPropertyChanged(nameof(Materials));
            }
        }
        private string _grade = "";
        /// <summary>
        /// 等级
        /// </summary>
        public string Grade
        {
            get => _grade;
            set
            {
                _grade = value;
                OnPropertyChanged(nameof(Grade));
            }
        }

        /// <summary>
        /// Specs holds the specification text; the SKU row is identified separately by
        /// ProductSpecsId.
        /// </summary>
        private string _specs = "";
        /// <summary>
        /// 规格
        /// </summary>
        public string Specs
        {
            get => _specs;
            set
            {
                _specs = value;
                OnPropertyChanged(nameof(Specs));
            }
        }
        /// <summary>
        /// 款式
        /// </summary>
        private string _model = "";
		/// <summary>
		/// The summary for Model sits on its backing field just above; the property itself uses the
		/// same store-then-notify setter as the rest.
		/// </summary>
		public string Model
        {
            get => _model;
            set
            {
                _model = value;
                OnPropertyChanged(nameof(Model));
            }
        }
        /// <summary>
        /// Defaults to the current year from the local clock when the object is built, so a line
        /// created in one year and never set keeps that year.
        /// </summary>
        private int _year = DateTime.Now.Year;
        /// <summary>
        /// 年份
        /// </summary>
        public int Year
        {
            get => _year;
            set
            {
                _year = value;
                OnPropertyChanged(nameof(Year));
            }
        }
        private string _season = "";
        /// <summary>
        /// 季节
        /// </summary>
        public string Season
        {
            get => _season;
            set
            {
                _season = value;
                OnPropertyChanged(nameof(Season));
            }
        }
        private string _customclass = "";
        /// <summary>
        /// 款式分类
        /// </summary>
        public string CustomClass
        {
            get => _customclass;
            set
            {
                _customclass = value;
                // The name is passed as a literal here rather than via nameof, so renaming
                // CustomClass means updating this string by hand for listeners to match it.
                OnPropertyChanged("CustomClass");
            }
        }
        private decimal _retailprice = 0.00m;
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal RetailPrice
        {
            get => _retailprice;
            set
            {
                _retailprice = value;
                OnPropertyChanged(nameof(RetailPrice));
            }
        }
        /// <summary>
        /// Neither RetailPrice nor TradePrice feeds the totals at the end, which use the inherited
        /// Price and CostPrice. Those totals round half away from zero: Price 3.335 with Qty 3
        /// gives 10.005, read as 10.01 where default banker's rounding would give 10.00, and Qty -3
        /// gives -10.01.
        /// </summary>
        private decimal _tradeprice = 0.00m;
        /// <summary>
        /// 批发价格
        /// </summary>
        public decimal TradePrice
        {
            get => _tradeprice;
            set
            {
                _tradeprice = value;
                OnPropertyChanged(nameof(TradePrice));
            }
        }

        /// <summary>
        /// ProductSpecsId, ProductCode and ProductId are independent fields; nothing here keeps the
        /// SKU id consistent with the product id or code.
        /// </summary>
        private long _productspecsid;
        /// <summary>
        /// SKUId
        /// </summary>
        public long ProductSpecsId
        {
            get => _productspecsid;
            set
            {
                _productspecsid = value;
                OnPropertyChanged(nameof(ProductSpecsId));
            }
        }
        private string _productcode = "";
        /// <summary>
        /// 货号
        /// </summary>
        public string ProductCode
        {
            get => _productcode;
            set
            {
                _productcode = value;
                OnPropertyChanged(nameof(ProductCode));
            }
        }
        private long _productid;
        /// <summary>
        /// 产品Id
        /// </summary>
        public long ProductId
        {
            get => _productid;
            set
            {
                _productid = value;
                OnPropertyChanged(nameof(ProductId));
            }
        }
        #endregion

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount => decimal.Round(this.Price * this.Qty, 2, MidpointRounding.AwayFromZero);
        /// <summary>
        /// 金额-成本
        /// </summary>
        public decimal CostAmount => decimal.Round(this.CostPrice * this.Qty, 2, MidpointRounding.AwayFromZero);
    }
}
