/*
 * An order header that extends BaseOrder with UpDealer, department, delivery type and subject
 * strings, each starting empty.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class PurchaseSellOrderInfo: BaseOrder
    {
        public string UpDealer { get; set; } = "";

        public string Department { get; set; } = "";

        public string DeliveryType { get; set; } = "";

        public string Subject { get; set; } = "";
    }
}
