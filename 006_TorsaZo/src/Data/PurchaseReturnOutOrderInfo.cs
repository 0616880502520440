/*
 * BaseOrder extended with MadeUser, UpDealer and department strings.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class PurchaseReturnOutOrderInfo : BaseOrder
    {
        public string MadeUser { get; set; } = "";

        public string UpDealer { get; set; } = "";

        public string Department { get; set; } = "";
    }
}
