/*
 * Groups a product's sale data: its order lines, its per-code rows, and summary figures for
 * quantity, average discount, average and discounted prices, amounts and a combined
 * specs-and-model text. The summary setters store the value and call the inherited
 * OnPropertyChanged. Nothing here computes the summaries from the lists, so they keep whatever was
 * set even when the lists change.
 */
using System;
using System.Collections.Generic;
using Pellelor.Db.Model.Base.Product;

namespace Pellelor.Db.Model.View
{
    public class SaleOrderProductListInfo : BaseProduct,IEquatable<SaleOrderProductListInfo>
    {
        /// <summary>
        /// Both lists start empty rather than null, but their setters accept any replacement and
        /// raise no notification; adding items to a List raises none either.
        /// </summary>
        public List<SaleOrderListInfo> OrderList { get; set; } = new List<SaleOrderListInfo>();

        public List<SaleOrderProductCodeInfo> CodeInfo { get; set; } = new List<SaleOrderProductCodeInfo>();

        public int Qty
        {
            get { return _qty; }
            set { _qty = value; OnPropertyChanged("Qty"); }
        }

        public decimal AverageAgio
        {
            get { return _averageagio; }
            set { _averageagio = value; OnPropertyChanged("AverageAgio"); }
        }

        public decimal AveragePrice
        {
            get { return _averageprice; }
            set { _averageprice = value; OnPropertyChanged("AveragePrice"); }
        }

        public decimal AverageDiscountedPrice
        {
            get { return _averagediscountedprice; }
            set { _averagediscountedprice = value; OnPropertyChanged("AverageDiscountedPrice"); }
        }

        public decimal DisCountedAmount
        {
            get { return _discountedamount; }
            set { _discountedamount = value; OnPropertyChanged("DisCountedAmount"); }
        }

        public string SpecsAndModel
        {
            get { return _specsandmodel; }
            set { _specsandmodel = value; OnPropertyChanged("SpecsAndModel"); }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; OnPropertyChanged("Amount"); }
        }

        /// <summary>
        /// Hands the comparison to the base class's Equals, so neither the lists nor the summary
        /// figures take part in the comparison made here.
        /// </summary>
        public bool Equals(SaleOrderProductListInfo other)
        {
            return base.Equals(other);
        }

        #region private

        private int _qty;
        private decimal _averageagio = 1.000M;
        private decimal _averageprice = 0.00M;
        private decimal _averagediscountedprice = 0.00M;
        private decimal _discountedamount = 0.00M;
        private string _specsandmodel = "";
        private decimal _amount = 0.00M;

        #endregion
    }
}
