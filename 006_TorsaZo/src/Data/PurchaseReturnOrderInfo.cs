/*
 * BaseOrder extended only with department and UpDealer strings.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class PurchaseReturnOrderInfo : BaseOrder
    {
        public string Department { get; set; } = "";

        public string UpDealer { get; set; } = "";
    }
}
