/*
 * Holds a gathering header, current and old line lists, an OrderInfo list and an action. The
 * header and both line lists start empty, while OrderInfoList starts null.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateGathering
	{
		public Gathering Order { get; set; } = new Gathering();

		public List<GatheringList> OrderList { get; set; } = new List<GatheringList>();

		public List<GatheringList> OldOrderList { get; set; } = new List<GatheringList>();

		public List<OrderInfo> OrderInfoList { get; set; }

		public PellelorOrderAction Action { get; set; }
	}
}
