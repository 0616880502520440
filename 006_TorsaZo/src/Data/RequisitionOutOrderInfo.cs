/*
 * An empty subclass of RequisitionInOrderInfo that shares all its DeliveryOrderInfo fields.
 */
namespace TorsaZo.Data
{
    public class RequisitionOutOrderInfo : RequisitionInOrderInfo
    {
    }
}
