/*
 * Holds a sale order, two lists of its lines, a Gathering with its lines and an action. No
 * property is initialised, so every reference starts null.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateSaleOrder
	{
		public SaleOrder Order { get; set; }
		public List<SaleOrderList> OrderList { get; set; }
		public List<SaleOrderList> oldOrderList { get; set; }
		public Gathering Gathering { get; set; }
		public List<GatheringList> GatheringList { get; set; }
		public PellelorOrderAction Action { get; set; }
	}
}
