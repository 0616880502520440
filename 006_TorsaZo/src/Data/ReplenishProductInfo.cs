/*
 * A replenishment line that puts DepotQty, retail and trade sale quantities and the line's Qty
 * side by side. It also carries retail, trade and purchase prices with agio rates, which here
 * default to two decimal places.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class ReplenishProductInfo : BaseProduct
    {
        public int DepotQty { get; set; }

        public int RetailSaleQty { get; set; }

        public int TradeSaleQty { get; set; }

        public int Qty { get; set; }

        public decimal RetailPrice { get; set; } = 0.00M;

        public decimal RetailAgio { get; set; } = 0.00M;

        public decimal TradePrice { get; set; } = 0.00M;

        public decimal TradeAgio { get; set; } = 0.00M;

        public decimal PurchasePrice { get; set; } = 0.00M;

        public decimal PurchaseAgio { get; set; } = 0.00M;

        public string UpDealer { get; set; } = "";

        /// <summary>
        /// A stored value, not derived from Qty or PurchasePrice, so it does not change when they
        /// do.
        /// </summary>
        public decimal PurchaseAmount { get; set; } = 0.00M;
    }
}
