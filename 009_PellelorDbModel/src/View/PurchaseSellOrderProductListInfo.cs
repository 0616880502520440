/*
 * Groups purchase sell order lines under one product. OrderList holds the lines and SpecsModelList
 * the specs and model options. The Qty, average and Amount fields carry totals that callers
 * assign, since nothing here computes them from the lists. Clear empties both lists in place and
 * puts every total back to its starting value. Equals defers to the base product's equality.
 */
using System;
using System.Collections.Generic;
using Pellelor.Db.Model.Base.Product;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购销售单商品
    /// </summary>
    public class PurchaseSellOrderProductListInfo : BaseProduct, IEquatable<PurchaseSellOrderProductListInfo>
    {
        /// <summary>
        /// Both lists start empty rather than null, so Clear can call Clear on them; assigning null
        /// through either setter would make Clear throw a NullReferenceException.
        /// </summary>
        private List<PurchaseSellOrderListInfo> _orderlist = new List<PurchaseSellOrderListInfo>();
        private List<PurchaseSellOrderSpecsModelInfo> _specsmodellist = new List<PurchaseSellOrderSpecsModelInfo>();
        private int _industryid;
        private string _industry = "";
        private string _nocache = "";
        private string _specsandmodel = "";
        private int _qty;
        private decimal _averageprice = 0.00M;
        /// <summary>
        /// The average agio starts at 1.000 while every other total starts at zero, and Clear
        /// restores that same pair of values.
        /// </summary>
        private decimal _averageagio = 1.000M;
        private decimal _averageagioprice = 0.00M;
        private decimal _averageagioamount = 0.00M;
        private decimal _amount = 0.00M;

        public List<PurchaseSellOrderListInfo> OrderList { get => _orderlist; set { _orderlist = value; OnPropertyChanged("OrderList"); } }
        public List<PurchaseSellOrderSpecsModelInfo> SpecsModelList { get => _specsmodellist; set { _specsmodellist = value; OnPropertyChanged("SpecsModelList"); } }
        public int IndustryId { get => _industryid; set { _industryid = value; OnPropertyChanged("IndustryId"); } }
        public string Industry { get => _industry; set { _industry = value; OnPropertyChanged("Industry"); } }
        public string NoCache { get => _nocache; set { _nocache = value; OnPropertyChanged("NoCache"); } }
        public string SpecsAndModel { get => _specsandmodel; set { _specsandmodel = value; OnPropertyChanged("SpecsAndModel"); } }
        public int Qty { get => _qty; set { _qty = value; OnPropertyChanged("Qty"); } }
        public decimal AveragePrice { get => _averageprice; set { _averageprice = value; OnPropertyChanged("AveragePrice"); } }
        public decimal AverageAgio { get => _averageagio; set { _averageagio = value; OnPropertyChanged("AverageAgio"); } }
        public decimal AverageAgioPrice { get => _averageagioprice; set { _averageagioprice = value; OnPropertyChanged("AverageAgioPrice"); } }
        public decimal AverageAgioAmount { get => _averageagioamount; set { _averageagioamount = value; OnPropertyChanged("AverageAgioAmount"); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged("Amount"); } }

        /// <summary>
        /// 清空明细与合计，换商品前调用
        /// </summary>
        public void Clear()
        {
            // The lists are emptied rather than replaced, so any other code holding these list
            // references sees them empty too; no OrderList or SpecsModelList notification is
            // raised.
            OrderList.Clear();
            SpecsModelList.Clear();
            Qty = 0;
            // The chained assignment runs right to left, setting Amount first, and each of the
            // four setters raises its own notification.
            AveragePrice = AverageAgioPrice = AverageAgioAmount = Amount = 0.00M;
            AverageAgio = 1.000M;
        }

        public bool Equals(PurchaseSellOrderProductListInfo other)
        {
            // No field declared in this class takes part, so two rows compare equal exactly when
            // the base product equality says they do.
            return base.Equals(other);
        }
    }
}
