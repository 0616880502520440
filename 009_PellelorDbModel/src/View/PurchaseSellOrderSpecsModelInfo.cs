/*
 * Carries one specs and model option: its ids, code, and purchase price and agio. These are plain
 * auto-properties with no change notification, and PurchaseAgio defaults to 0.00.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购销售单规格型号
    /// </summary>
    public class PurchaseSellOrderSpecsModelInfo
    {
        public long ProductId { get; set; }
        public long ProductSpecsId { get; set; }
        public long ProductCodeId { get; set; }
        public string ProductCode { get; set; } = "";
        public string Specs { get; set; } = "";
        public string Model { get; set; } = "";
        public decimal PurchasePrice { get; set; } = 0.00M;
        public decimal PurchaseAgio { get; set; } = 0.00M;
    }
}
