/*
 * Holds a delivery order header and current and old line lists, all created empty, plus an action
 * that starts at the enum value 0.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateDeliveryOrder
	{
		public DeliveryOrder Order { get; set; } = new DeliveryOrder();

		public List<DeliveryOrderList> OrderList { get; set; } = new List<DeliveryOrderList>();

		public List<DeliveryOrderList> OldOrderList { get; set; } = new List<DeliveryOrderList>();

		public PellelorOrderAction Action { get; set; }
	}
}
