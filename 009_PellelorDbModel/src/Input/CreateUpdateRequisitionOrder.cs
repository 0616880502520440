/*
 * Holds a requisition order header and current and old line lists, all created empty, plus an
 * action that starts at the enum value 0.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateRequisitionOrder
	{
		public RequisitionOrder Order { get; set; } = new RequisitionOrder();

		public List<RequisitionOrderList> OrderList { get; set; } = new List<RequisitionOrderList>();

		public List<RequisitionOrderList> OldOrderList { get; set; } = new List<RequisitionOrderList>();

		public PellelorOrderAction Action { get; set; }
	}
}
