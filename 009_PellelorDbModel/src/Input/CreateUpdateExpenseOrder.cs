/*
 * Holds an expense order header and current and old line lists, all created empty, plus an action
 * that starts at the enum value 0.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateExpenseOrder
	{
		public ExpenseOrder Order { get; set; } = new ExpenseOrder();

		public List<ExpenseOrderList> OrderList { get; set; } = new List<ExpenseOrderList>();

		public List<ExpenseOrderList> OldOrderList { get; set; } = new List<ExpenseOrderList>();

		public PellelorOrderAction Action { get; set; }
	}
}
