/*
 * Carries a trade order header and its lines together with source-order data. Order and OrderList
 * start non-null, SourceOrderAction defaults to Made, and BusinessList and SourceOrderTimeStamp
 * start null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateTradeOrder
	{
		public byte[] SourceOrderTimeStamp { get; set; }
		public PellelorOrderAction SourceOrderAction { get; set; } = PellelorOrderAction.Made;
		public List<BusinessList> BusinessList { get; set; }

		public TradeOrder Order { get; set; } = new TradeOrder();
		public BindingList<TradeOrderList> OrderList { get; set; } = new BindingList<TradeOrderList>();
	}
}
