/*
 * Purchase line item adding quantity, purchase price, PurchaseAgio and a stored Amount to the base
 * product.
 */
namespace TorsaZo.Data
{
    public class PurchaseSellOrderProductInfo : TorsaZo.Base.BaseProduct
    {
        public int Qty { get; set; }
        public decimal PurchasePrice { get; set; } = 0.00m;
        public decimal PurchaseAgio { get; set; } = 0.000m;
        public decimal Amount { get; set; } = 0.00m;
    }
}
