/*
 * Adds nothing to DeliveryOrderInfo, and RequisitionOrderInfo and RequisitionOutOrderInfo both
 * derive from it.
 */
namespace TorsaZo.Data
{
    public class RequisitionInOrderInfo: DeliveryOrderInfo
    {
    }
}
