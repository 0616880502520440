/*
 * A product line whose Amount is derived from Qty and Price. The retail, trade and cost prices it
 * also carries play no part in that result.
 */
using System;
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class PurchaseReturnProductInfo : BaseProduct
    {
        public int Qty { get; set; }

        public decimal Amount {
            get
            {
                // Decimal.Round here uses banker's rounding. Qty 3 at Price 0.835 gives 2.505,
                // which rounds to 2.50, while 2.515 would round to 2.52.
                return Decimal.Round((decimal)Qty * Price, 2);
            }
        }

        public decimal RetailAgio { get; set; } = 0.000M;

        public decimal TradeAgio { get; set; } = 0.000M;

        public decimal RetailPrice { get; set; } = 0.00M;

        public decimal TradePrice { get; set; } = 0.00M;

        public decimal Price { get; set; } = 0.00M;

        public decimal CostPrice { get; set; } = 0.00M;
    }
}
