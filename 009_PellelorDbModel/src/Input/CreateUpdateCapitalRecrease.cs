/*
 * Holds a capital-recrease header and current and old line lists, all created empty, plus an
 * action left at the enum value 0 until set.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateCapitalRecrease
	{
		public CapitalRecrease Order { get; set; } = new CapitalRecrease();

		public List<CapitalRecreaseList> OrderList { get; set; } = new List<CapitalRecreaseList>();

		public List<CapitalRecreaseList> OldOrderList { get; set; } = new List<CapitalRecreaseList>();

		public PellelorOrderAction Action { get; set; }
	}
}
