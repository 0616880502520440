namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// Plain holder with no change notification. Qty is an int, so quantities are whole units.
    /// </summary>
    public class DepotCostPriceInfo
    {
        /// <summary>
        /// 商品代码Id
        /// </summary>
        public long ProductCodeId { get; set; }

        /// <summary>
        /// 商品库存Id
        /// </summary>
        public long DepotQtyId { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 商品成本价
        /// </summary>
        public decimal CostPrice { get; set; } = 0.00m;
    }
}
