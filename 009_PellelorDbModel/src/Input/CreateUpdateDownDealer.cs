/*
 * Groups one DownDealer record with two lists of its purchase channels, current and old. All three
 * are created, so a new instance has no null member.
 */
using Pellelor.Db.Model.Base.Others;
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateDownDealer
	{
		/// <summary>
		/// 经销商
		/// </summary>
		public DownDealer DownDealer { get; set; } = new DownDealer();

		public List<DownDealerPurchaseChannel> Channel { get; set; } = new List<DownDealerPurchaseChannel>();
		public List<DownDealerPurchaseChannel> OldChannel { get; set; } = new List<DownDealerPurchaseChannel>();
	}
}
