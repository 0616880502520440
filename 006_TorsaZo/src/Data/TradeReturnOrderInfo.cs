/*
 * Header and line types for a trade return from a downstream dealer. Each line's amount comes from
 * quantity and Price alone.
 */
namespace TorsaZo.Data
{
    public class TradeReturnOrderInfo : TorsaZo.Base.BaseOrder
    {
        public string DownDealer { get; set; } = "";
        public string Department { get; set; } = "";
        public decimal Amount { get; set; } = 0.00m;
        public decimal Preferential { get; set; } = 0.00m;
        public string Subject { get; set; } = "";
        public decimal Payment { get; set; } = 0.00m;
    }

    public class TradeReturnProductInfo : TorsaZo.Base.BaseProduct
    {
        public int Qty { get; set; }
        /// <summary>
        /// TradePrice and Tradeagio play no part here. Rounding uses decimal.Round's default
        /// to-even rule, so Qty 1 and Price 0.125 give 0.12.
        /// </summary>
        public decimal Amount => decimal.Round(Qty * Price, 2);
        public decimal Tradeagio { get; set; } = 0.000m;
        public decimal TradePrice { get; set; } = 0.00m;
        public string ProductCode { get; set; } = "";
        public decimal Price { get; set; } = 0.00m;
    }
}
