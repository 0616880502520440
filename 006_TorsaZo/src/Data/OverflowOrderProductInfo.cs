/*
 * A product line of an overflow order that carries a quantity and a unit cost. Reading CostAmount
 * multiplies the two each time, so 3 at 2.50 gives 7.50.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
	public class OverflowOrderProductInfo : BaseProduct
    {
        public int Qty { get; set; }

        public decimal CostPrice { get; set; } = 0.00M;

        public decimal CostAmount { get { return Qty * CostPrice; } }
    }
}
