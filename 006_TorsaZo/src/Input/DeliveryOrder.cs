/*
 * Binds the delivery header and its product rows into one report source.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class DeliveryOrder : BaseInput<DeliveryOrderInfo, DeliveryOrderProductInfo>
    {
    }
}
