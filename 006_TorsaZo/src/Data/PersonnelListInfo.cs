/*
 * One row of the personnel list. It holds wage and insurance figures, bank details, personal and
 * contact data, group and duty assignments, several dates and the numbers Age and WorkAge. Every
 * string starts empty and the money fields start at zero. Only the DateTime fields can be null, so
 * code that sums or displays rows needs no null checks on the other fields.
 */
using System;

namespace TorsaZo.Data
{
    public class PersonnelListInfo
    {
		public string Name { get; set; } = "";
		public string Sex { get; set; } = "";
		/// <summary>
		/// Wage and Insurance start at 0.00 and are stored values, not computed here.
		/// </summary>
		public decimal Wage { get; set; } = 0.00M;
		public decimal Insurance { get; set; } = 0.00M;
		public string Labourtype { get; set; } = "";
		public string WageBankNo { get; set; } = "";
		public string WageBank { get; set; } = "";
		public string Nation { get; set; } = "";
		/// <summary>
		/// The casing differs from PersonnelInfo.PoliticsVisage, as does BrithPlace from
		/// PersonnelInfo.Brithplace. A case-sensitive copy by property name therefore will not
		/// match these pairs.
		/// </summary>
		public string PoliticsvisAge { get; set; } = "";
		public string Marry { get; set; } = "";
		public string Bear { get; set; } = "";
		public string Health { get; set; } = "";
		public string Maxeducation { get; set; } = "";
		public string HouseHold { get; set; } = "";
		public string IdNumber { get; set; } = "";
		public string Origo { get; set; } = "";
		public string BrithPlace { get; set; } = "";
		public string Address { get; set; } = "";
		public string PostCode { get; set; } = "";
		public string Mobile { get; set; } = "";
		public string Telephone { get; set; } = "";
		public string  Email { get; set; } = "";
		public string Wechat { get; set; } = "";
		public string  Emergency { get; set; } = "";
		public string EmergencyMobile { get; set; } = "";
		public string Note { get; set; } = "";
		public string ArchivesNo { get; set; } = "";
		public string Department { get; set; } = "";
		public string ClassGroup { get; set; } = "";
		public string AttenceGroup { get; set; } = "";
		public string LimitrangeGroup { get; set; } = "";
		public string Duty { get; set; } = "";
		public string ExecutiveLevel { get; set; } = "";
		public int WorkId { get; set; }
		public DateTime? Birthday { get; set; }
		public DateTime? EntryDate { get; set; }
		public DateTime? PromotionDate { get; set; }
		public DateTime? QuitDate { get; set; }
		public decimal Height { get; set; }
		public decimal Weight { get; set; }
		/// <summary>
		/// A public auto-property despite its underscore name. Code that refers to it by name must
		/// use this exact spelling.
		/// </summary>
		public DateTime? _createdatetime { get; set; }
		/// <summary>
		/// Decimal, so a fractional work age such as 2.5 can be held, whereas Age is a whole int.
		/// </summary>
		public decimal WorkAge { get; set; } = 0.0M;
		public int Age { get; set; }
	}
}
