/*
 * An order header that extends BaseOrder with department, delivery and UpDealer strings, each
 * starting empty.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class ReplenishOrderInfo : BaseOrder
    {
        public string Department { get; set; } = "";

        public string Delivery { get; set; } = "";

        public string UpDealer { get; set; } = "";
    }
}
