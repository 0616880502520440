using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateSotckOrder
	{
		public StockOrder Order { get; set; }
		public List<StockOrderList> OrderList { get; set; }
		public List<ProductPrice> PriceList { get; set; }
		public byte[] SourceOrderTimeStamp { get; set; }
		public List<BusinessList> BusinessList { get; set; } = new List<BusinessList>();
		/// <summary>
		/// SourceOrderAction is Made when omitted. Order, OrderList and PriceList stay null
		/// unless sent.
		/// </summary>
		public PellelorOrderAction SourceOrderAction { get; set; } = PellelorOrderAction.Made;
	}
}
