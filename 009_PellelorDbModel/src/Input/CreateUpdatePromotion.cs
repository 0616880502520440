/*
 * Holds a Promotion that is created with the instance, plus two rebate lists that stay null until
 * assigned.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdatePromotion
	{
		public Promotion Promotion { get; set; } = new Promotion();
		public List<PromotionRebateList> PromotionRebateList { get; set; }
		public List<PromotionRebateList> OldPromotionRebateList { get; set; }
	}
}
