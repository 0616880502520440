/*
 * A requisition line with DepotQty, Qty, trade price and retail and trade agio rates: the same
 * members as RequisitionInProductInfo.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class RequisitionOrderProductInfo : BaseProduct
    {
        public int DepotQty { get; set; }

        public int Qty { get; set; }

        public decimal RetailAgio { get; set; } = 0.000M;

        public decimal TradePrice { get; set; } = 0.00M;

        public decimal TradeAgio { get; set; } = 0.000M;
    }
}
