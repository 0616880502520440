/*
 * Adds business and subject text to a stock order for printing, without change notification.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 入库单打印
    /// </summary>
    public class StockOrderPageInfo : StockOrderInfo
    {
        public string Business { get; set; } = "";
        public string Subject { get; set; } = "";
    }
}
