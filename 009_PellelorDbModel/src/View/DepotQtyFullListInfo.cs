namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 库存数量(全部)
    /// </summary>
    public class DepotQtyFullListInfo
    {
        public long ProductCodeId { get; set; }
        public int UpDealerId { get; set; }
    }
}
