/*
 * Header and line types for a trade order to a downstream dealer. Each line derives its amount
 * from Qty, TradePrice and TradeAgio.
 */
using System;

namespace TorsaZo.Data
{
    public class TradeOrderInfo : TorsaZo.Base.BaseOrder
    {
        public string DownDealer { get; set; } = "";
        public string ReceiveDepartment { get; set; } = "";
        public string SendDepartment { get; set; } = "";
        public string Saler { get; set; } = "";
        public string Delivery { get; set; } = "";
        public decimal Preferential { get; set; } = 0.00m;
        public string Subject { get; set; } = "";
        public decimal Payment { get; set; } = 0.00m;
    }

    public class TradeProductInfo : TorsaZo.Base.BaseProduct
    {
        public int OrderQty { get; set; }
        /// <summary>
        /// Uses Qty, not OrderQty, and rounds half away from zero to two places. Qty 1, TradePrice
        /// 0.25 and TradeAgio 0.5 give 0.125, which becomes 0.13.
        /// </summary>
        public decimal Amount => decimal.Round(Qty * TradePrice * TradeAgio, 2, MidpointRounding.AwayFromZero);
        public int Qty { get; set; }

        public string ProductCode { get; set; } = "";

        public decimal TradePrice { get; set; } = 0.00m;

        public decimal TradeAgio { get; set; } = 0.000m;
    }
}
