/*
 * Holds a gathering-increase header and its line lists. OrderList is not initialised and starts
 * null, while OldOrderList starts empty.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateGatheringIncrease
	{
		public GatheringIncrease Order { get; set; } = new GatheringIncrease();

		public List<GatheringIncreaseList> OrderList { get; set; }

		public List<GatheringIncreaseList> OldOrderList { get; set; } = new List<GatheringIncreaseList>();

		public PellelorOrderAction Action { get; set; }
	}
}
