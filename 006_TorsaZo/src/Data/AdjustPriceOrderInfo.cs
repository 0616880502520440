/*
 * The price-adjustment header adds a department to BaseOrder, and its product rows add nothing to
 * BaseProduct.
 */
namespace TorsaZo.Data
{
    public class AdjustPriceOrderInfo : TorsaZo.Base.BaseOrder
    {
        public string Department { get; set; } = "";
    }

    public class AdjustPriceOrderProductInfo : TorsaZo.Base.BaseProduct
    {
    }
}
