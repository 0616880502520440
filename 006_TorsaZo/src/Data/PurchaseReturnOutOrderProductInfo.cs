/*
 * A product line that holds DepotQty and Qty next to retail, trade and cost prices and the agio
 * rates.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class PurchaseReturnOutOrderProductInfo : BaseProduct
    {
        public int DepotQty { get; set; }

        public int Qty { get; set; }

        public decimal RetailAgio { get; set; } = 0.000M;

        public decimal TradeAgio { get; set; } = 0.000M;

        public decimal RetailPrice { get; set; } = 0.00M;

        public decimal TradePrice { get; set; } = 0.00M;

        public decimal CostPrice { get; set; } = 0.00M;

        public decimal CostAmount {
            get
            {
                // Recomputed on each read and not rounded. CostPrice 1.255 times Qty 4 gives
                // 5.020.
                return CostPrice * Qty;
            }
        }
    }
}
