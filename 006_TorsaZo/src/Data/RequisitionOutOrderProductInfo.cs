/*
 * A requisition line that pairs OrderQty with the line's own Qty, plus the trade price and retail
 * and trade agio rates.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class RequisitionOutOrderProductInfo : BaseProduct
    {
        public int OrderQty { get; set; }

        public int Qty { get; set; }

        public decimal RetailAgio { get; set; } = 0.000M;

        public decimal TradePrice { get; set; } = 0.00M;

        public decimal TradeAgio { get; set; } = 0.000M;
    }
}
