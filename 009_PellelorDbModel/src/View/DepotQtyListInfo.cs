namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 库存数量
    /// </summary>
    public class DepotQtyListInfo
    {
        public long ProductCodeId { get; set; }
        public int DepotQty { get; set; }
        public decimal CostPrice { get; set; } = 0.00M;
    }
}
