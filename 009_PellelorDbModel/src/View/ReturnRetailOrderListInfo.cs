/*
 * Carries one retail order line that can be returned, with customer, quantity, price, discount,
 * money figures, order id, sale time and the order's timestamp bytes. All members are plain
 * auto-properties that raise no notification.
 */
using System;
using Pellelor.Db.Model.Base.Product;

namespace Pellelor.Db.Model.View
{
    public class ReturnRetailOrderListInfo : BaseProductCode
    {
        public string CustomerId { get; set; } = "";

        public int Qty { get; set; }

        public string MeasureRemark { get; set; } = "";

        public string Production { get; set; } = "";

        public string Grade { get; set; } = "";

        public string Materials { get; set; } = "";

        public decimal Price { get; set; } = 0.00M;

        public decimal Agio { get; set; } = 0.00M;

        public decimal Amount { get; set; } = 0.00M;

        public decimal Preferential { get; set; } = 0.00M;

        public decimal Deposit { get; set; } = 0.00M;

        public decimal Score { get; set; }

        public long RetailOrderId { get; set; }

        public DateTime? SaleDateTime { get; set; }

        /// <summary>
        /// Read from the local clock when the object is built, not from the sale time.
        /// </summary>
        public int Year { get; set; } = DateTime.Now.Year;

        public string Season { get; set; } = "";

        public byte[] RetailOrderTimeStamp { get; set; }

        public string CustomClass { get; set; } = "";
    }
}
