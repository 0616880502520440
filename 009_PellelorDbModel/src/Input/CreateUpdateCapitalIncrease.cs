/*
 * Holds a capital-increase header and current and old line lists, all created empty, plus an
 * action that stays at the enum value 0 until set.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateCapitalIncrease
	{
		public CapitalIncrease Order { get; set; } = new CapitalIncrease();

		public List<CapitalIncreaseList> OrderList { get; set; } = new List<CapitalIncreaseList>();

		public List<CapitalIncreaseList> OldOrderList { get; set; } = new List<CapitalIncreaseList>();

		public PellelorOrderAction Action { get; set; }
	}
}
