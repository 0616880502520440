/*
 * Describes a collation report. The header adds a date range, a balance and the related company to
 * BaseOrder. Each row carries code, date, order type, check mark, quantity, increase, decrease,
 * balance and remark.
 */
using System;

namespace TorsaZo.Data
{
    public class CollateOrderInfo : TorsaZo.Base.BaseOrder
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        public decimal Balance { get; set; } = 0.00m;
        public string RelatedCompany { get; set; } = "";
    }

    public class CollateListInfo
    {
        public string Code { get; set; } = "";
        /// <summary>
        /// A row's Date is nullable while the header dates are not, so a row may carry no date.
        /// </summary>
        public DateTime? Date { get; set; }
        public string OrderType { get; set; } = "";
        public string Checked { get; set; } = "";
        public int Qty { get; set; }
        public decimal Increase { get; set; } = 0.00m;
        public decimal Decrease { get; set; } = 0.00m;
        public decimal Balance { get; set; } = 0.00m;
        public string Remark { get; set; } = "";
    }
}
