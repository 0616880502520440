/*
 * Adds No, Band, Commodity and Measure text to a stock order line for printing, as plain
 * auto-properties.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 入库单打印明细
    /// </summary>
    public class StockOrderPageListInfo : StockOrderListInfo
    {
        public string No { get; set; } = "";
        public string Band { get; set; } = "";
        public string Commodity { get; set; } = "";
        public string Measure { get; set; } = "";
    }
}
