/*
 * Pairs a product code id with a return price, 0.00 by default.
 */
namespace Pellelor.Db.Model.View
{
    public class ReturnPriceInfo
    {
        public long ProductCodeId { get; set; }

        public decimal ReturnPrice { get; set; } = 0.00M;
    }
}
