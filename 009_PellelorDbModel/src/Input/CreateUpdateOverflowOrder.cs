/*
 * Holds an overflow order header and current and old line lists, all created empty, plus an action
 * that starts at the enum value 0.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateOverflowOrder
	{
		public OverflowOrder Order { get; set; } = new OverflowOrder();

		public List<OverflowOrderList> OrderList { get; set; } = new List<OverflowOrderList>();

		public List<OverflowOrderList> OldOrderList { get; set; } = new List<OverflowOrderList>();

		public PellelorOrderAction Action { get; set; }
	}
}
