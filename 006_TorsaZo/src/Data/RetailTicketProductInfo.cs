/*
 * One product row on a retail ticket. Amount is a stored value, not derived from Qty, RetailPrice
 * or RetailAgio, so it has to be filled in separately.
 */
namespace TorsaZo.Data
{
    public class RetailTicketProductInfo
    {
        public string No { get; set; } = "";

        public string Band { get; set; } = "";

        public string Commodity { get; set; } = "";

        public string Specs { get; set; } = "";

        public string Model { get; set; } = "";

        public int Qty { get; set; }

        public decimal RetailPrice { get; set; } = 0.00M;

        public decimal Amount { get; set; } = 0.00M;

        public decimal RetailAgio { get; set; } = 0.000M;
    }
}
