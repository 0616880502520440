using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateTradeReturnOrder
	{
		public TradeReturnOrder Order { get; set; } = new TradeReturnOrder();

		public List<TradeReturnOrderList> OrderList { get; set; } = new List<TradeReturnOrderList>();

		public List<TradeReturnOrderList> OldOrderList { get; set; } = new List<TradeReturnOrderList>();

		public List<BusinessList> BusinessList { get; set; } = new List<BusinessList>();

		/// <summary>
		/// Action is Made when omitted. BusinessList starts empty, unlike CreateTradeOrder, where
		/// it stays null.
		/// </summary>
		public PellelorOrderAction Action { get; set; } = PellelorOrderAction.Made;
	}
}
