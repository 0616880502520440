/*
 * Holds an income order header and current and old line lists, all created empty, plus an action
 * that starts at the enum value 0.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateIncomeOrder
	{
		public IncomeOrder Order { get; set; } = new IncomeOrder();

		public List<IncomeOrderList> OrderList { get; set; } = new List<IncomeOrderList>();

		public List<IncomeOrderList> OldOrderList { get; set; } = new List<IncomeOrderList>();

		public PellelorOrderAction Action { get; set; }
	}
}
