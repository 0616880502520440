/*
 * Adds nothing, so Amount is still the rounded product of Qty and Price.
 */
namespace TorsaZo.Data
{
    public class PurchaseReturnOrderProductInfo : PurchaseReturnProductInfo
    {
    }
}
