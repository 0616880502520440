/*
 * Holds a purchase-return order header and current and old line lists, all created empty, plus an
 * action that starts at the enum value 0.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdatePurchaseReturnOrder
	{
		public PurchaseReturnOrder Order { get; set; } = new PurchaseReturnOrder();

		public List<PurchaseReturnOrderList> OrderList { get; set; } = new List<PurchaseReturnOrderList>();

		public List<PurchaseReturnOrderList> OldOrderList { get; set; } = new List<PurchaseReturnOrderList>();

		public PellelorOrderAction Action { get; set; }
	}
}
