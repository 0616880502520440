using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using System;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateLimitRangeGroup
	{
		public int Id { get; set; }
		public string Title { get; set; }
		public string Remark { get; set; }
		/// <summary>
		/// Type is a public field, not a property, and it defaults to Normal.
		/// </summary>
		public PellelorLimitGroupType Type = PellelorLimitGroupType.Normal;
		public Limit.PellelorLimits Limits { get; set; }
	}
}
