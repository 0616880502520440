/*
 * Delivery rows reuse RequisitionOrderProductInfo unchanged, so the two share the same columns.
 */
namespace TorsaZo.Data
{
    public class DeliveryOrderProductInfo : RequisitionOrderProductInfo
    {
    }
}
