/*
 * A requisition line with DepotQty, Qty, trade price and retail and trade agio rates. The agio
 * rates default to 0.000.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class RequisitionInProductInfo : BaseProduct
    {
        public int DepotQty { get; set; }

        public int Qty { get; set; }

        public decimal TradePrice { get; set; } = 0.00M;

        public decimal TradeAgio { get; set; } = 0.000M;

        public decimal RetailAgio { get; set; } = 0.000M;
    }
}
