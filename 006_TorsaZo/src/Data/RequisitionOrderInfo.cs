/*
 * An empty subclass of RequisitionInOrderInfo, so it carries exactly the DeliveryOrderInfo fields.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class RequisitionOrderInfo: RequisitionInOrderInfo
    {
    }
}
