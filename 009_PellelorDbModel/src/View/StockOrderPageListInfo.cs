namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 入库单打印明细
    /// </summary>
    public class StockOrderPageListInfo
    {
        public long ProductId { get; set; }
    }
}
