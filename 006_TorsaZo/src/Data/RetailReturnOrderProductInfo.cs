/*
 * One returned retail product: the original sale time, problem text, quantity, price, agio and
 * stored money amounts.
 */
using System;
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class RetailReturnOrderProductInfo : BaseProduct
    {
        public DateTime? SaleDateTime { get; set; }

        /// <summary>
        /// Has no initialiser, so it starts null rather than empty.
        /// </summary>
        public string Problem { get; set; }

        public int Qty { get; set; }

        public decimal RetailPrice { get; set; } = 0.00M;

        public decimal RetailAgio { get; set; } = 0.000M;
        
        /// <summary>
        /// Stored, not computed from Qty, RetailPrice or RetailAgio.
        /// </summary>
        public decimal Amount { get; set; } = 0.00M;

        public decimal Preferential { get; set; } = 0.00M;

        public decimal Deposit { get; set; } = 0.00M;

        public decimal Score { get; set; }
    }
}
