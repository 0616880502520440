/*
 * Delivery methods as byte codes with Chinese descriptions; None (0) has an empty description.
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorDeliveryType : byte
    {
        [Description("")]None = 0,
        [Description("自提")]SelfDelivery = 1,
        [Description("货运")]Freight = 2,
        [Description("快递")]Express = 3,
        [Description("托运")]Check = 4,
    }
}
