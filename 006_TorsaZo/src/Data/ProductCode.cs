/*
 * Product details with a quantity and a code, carrying retail and trade prices with their agio
 * rates. Prices default to 0.00 and agio rates to 0.000. Because decimal keeps its scale, an unset
 * agio formats as three digits after the point.
 */
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class ProductCode
    {
		/// <summary>
		/// Defaults to 0 when no quantity is set.
		/// </summary>
		public int Qty { get; set;}
		public string Company { get; set; } = "";
		public string No { get; set; } = "";
		public string Band { get; set; } = "";
		public string Commodity { get; set; } = "";
		public string Production { get; set; } = "";
		public string Grade { get; set; } = "";
		public string Materials { get; set; } = "";
		public string Measure { get; set; } = "";
		public string Specs { get; set; } = "";
		public string Model { get; set; } = "";
		public string Code { get; set; } = "";
		public decimal RetailPrice { get; set; } = 0.00M;
		public decimal RetailAgio { get; set; } = 0.000M;
		public decimal TradePrice { get; set; } = 0.00M;
		public decimal TradeAgio { get; set; } = 0.000M;
	}
}
