/*
 * A purchase return header that extends BaseOrder with preferential, amount and payment figures,
 * plus a subject, department, OutUser and UpDealer. The money fields start at 0.00 and the strings
 * start empty.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class PurchaseReturnInfo : BaseOrder
    {
        public decimal Preferential { get; set; } = 0.00M;

        public string Subject { get; set; } = "";

        public decimal Amount { get; set; } = 0.00M;

        public decimal Payment { get; set; } = 0.00M;

        public string Department { get; set; } = "";

        public string OutUser { get; set; } = "";

        public string UpDealer { get; set; } = "";
    }
}
