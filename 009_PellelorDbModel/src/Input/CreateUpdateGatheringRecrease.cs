/*
 * Holds a gathering-recrease header and its line lists. OrderList starts null, OldOrderList starts
 * empty, and Action starts at the enum value 0.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateGatheringRecrease
	{
		public GatheringRecrease Order { get; set; } = new GatheringRecrease();

		public List<GatheringRecreaseList> OrderList { get; set; }

		public List<GatheringRecreaseList> OldOrderList { get; set; } = new List<GatheringRecreaseList>();

		public PellelorOrderAction Action { get; set; }
	}
}
