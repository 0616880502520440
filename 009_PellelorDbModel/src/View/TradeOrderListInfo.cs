/*
 * Extends a trade order line with product display details such as code, brand, measure, specs and
 * grade, plus money totals worked out from quantity, price and discount. Each setter stores its
 * backing field and raises a property-changed notice. Setters whose value feeds a computed total
 * also raise notices for that total, so bound views refresh Amount and AgioAmount even though
 * those are never set directly.
 */
using System;
using System.Collections.Generic;

namespace Pellelor.Db.Model.View
{
    public class TradeOrderListInfo : Db.TradeOrderList, IEquatable<TradeOrderListInfo>
    {
        /// <summary>
        /// String fields start empty rather than null, so an unfilled line shows blanks.
        /// </summary>
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _measure = "";
        private string _measureremark = "";
        private string _production = "";
        private string _materials = "";
        private string _specs = "";
        private string _model = "";
        private string _productcode = "";
        private string _grade = "";
        private decimal _agio = 0.000M;
        private decimal _agioamount = 0.00M;

        private long _productid;
        private long _productspecsid;
        public long ProductId { get { return _productid; } set { _productid = value; OnPropertyChanged("ProductId"); } }
        public long ProductSpecsId { get { return _productspecsid; } set { _productspecsid = value; OnPropertyChanged("ProductSpecsId"); } }

        public string ProductCode { get { return _productcode; } set { _productcode = value; OnPropertyChanged("ProductCode"); } }
        /// <summary>
        /// 产品型号
        /// </summary>
        public string No { get { return _no; } set { _no = value; OnPropertyChanged("No"); } }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Band { get { return _band; } set { _band = value; OnPropertyChanged("Band"); } }
        /// <summary>
        /// 产品规格名称
        /// </summary>
        public string Commodity { get { return _commodity; } set { _commodity = value; OnPropertyChanged("Commodity"); } }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string Measure { get { return _measure; } set { _measure = value; OnPropertyChanged("Measure"); } }
        /// <summary>
        /// 计量单位备用
        /// </summary>
        public string MeasureRemark { get { return _measureremark; } set { _measureremark = value; OnPropertyChanged("MeasureRemark"); } }

        public string Production { get { return _production; } set { _production = value; OnPropertyChanged("Production"); } }

        public string Materials { get { return _materials; } set { _materials = value; OnPropertyChanged("Materials"); } }
        /// <summary>
        /// 规格描述
        /// </summary>
        public string Specs { get { return _specs; } set { _specs = value; OnPropertyChanged("Specs"); } }
        /// <summary>
        /// 产品型号
        /// </summary>
        public string Model { get { return _model; } set { _model = value; OnPropertyChanged("Model"); } }
        /// <summary>
        /// 产品档次
        /// </summary>
        public string Grade { get { return _grade; } set { _grade = value; OnPropertyChanged("Grade"); } }

        public decimal Amount
        {
            get
            {
                // Worked out on every read, not stored: quantity times trade price times trade
                // discount, rounded to two places with halves going away from zero; for example 3
                // × 10.005 × 1 = 30.015 gives 30.02.
                return Decimal.Round(((Decimal)this.Qty) * this.TradePrice * this.TradeAgio, 2, MidpointRounding.AwayFromZero);
            }
        }

        public override int Qty
        {
            get { return _qty; }
            // Amount and AgioAmount are both read from quantity, so their notices are raised here
            // too, or bound totals would keep showing the old figures.
            set { _qty = value; OnPropertyChanged("Qty"); OnPropertyChanged("Amount"); OnPropertyChanged("AgioAmount"); }
        }

        /// <summary>
        /// Besides its own notice, this raises notices for TradeAgioPrice and AgioAmount, because
        /// AgioAmount reads TradeAgioPrice.
        /// </summary>
        public decimal Agio { get { return _agio; } set { _agio = value; OnPropertyChanged("Agio"); OnPropertyChanged("TradeAgioPrice"); OnPropertyChanged("AgioAmount"); } }

        public decimal AgioAmount
        {
            // TradeAgioPrice times the backing quantity, rounded to two places with halves away
            // from zero; for example 0.125 × 1 = 0.125 becomes 0.13.
            get { return Decimal.Round(this.TradeAgioPrice * ((Decimal)_qty), 2, MidpointRounding.AwayFromZero); }
            set
            {
                _agioamount = value;
                OnPropertyChanged("AgioAmount");
            }
        }

        public bool Equals(TradeOrderListInfo other)
        {
            // Equality is whatever the base class Equals returns; no field declared in this class
            // is compared here.
            return base.Equals(other);
        }

        /// <summary>
        /// Created empty with each instance, so callers can add to it without a null check.
        /// </summary>
        public List<TradeOrderListInfo> ListInfo = new List<TradeOrderListInfo>();
    }
}
