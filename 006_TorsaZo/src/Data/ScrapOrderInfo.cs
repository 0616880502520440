/*
 * Header and line types for a scrap order. The header adds a department, and each line carries
 * Qty, DepotQty, retail, trade and cost prices, and their agio values.
 */
namespace TorsaZo.Data
{
    public class ScrapOrderInfo : TorsaZo.Base.BaseOrder
    {
        public string Department { get; set; } = "";
    }

    public class ScrapOrderProductInfo : TorsaZo.Base.BaseProduct
    {
        public int Qty { get; set; }
        public int DepotQty { get; set; }
        public decimal RetailPrice { get; set; } = 0.00m;
        public decimal TradePrice { get; set; } = 0.00m;
        public decimal CostPrice { get; set; } = 0.00m;
        public decimal RetailAgio { get; set; } = 0.000m;
        public decimal TradeAgio { get; set; } = 0.000m;
        /// <summary>
        /// Stored rather than computed, so it is not tied to Qty times CostPrice unless the caller
        /// sets it that way.
        /// </summary>
        public decimal CostAmount { get; set; } = 0.00m;
    }
}
