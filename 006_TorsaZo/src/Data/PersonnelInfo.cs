/*
 * A flat record of one employee's profile: company logo and name, identity, family, contact and
 * emergency details, and measurements. Every string defaults to empty rather than null. Birthday
 * and QuitDate are nullable, so unknown dates stay unset, while PrintDate always has a value.
 */
using System;
using System.Drawing;

namespace TorsaZo.Data
{
	public class PersonnelInfo
	{
		/// <summary>
		/// Has no initialiser, so it is null until an image is assigned.
		/// </summary>
		public System.Drawing.Image CompanyImage { get; set; }
		public string Company { get; set; } = "";
		public string Name { get; set; } = "";
		public string Department { get; set; } = "";
		public string Duty { get; set; } = "";
		public string Sex { get; set; } = "";
		public string Nation { get; set; } = "";
		public string PoliticsVisage { get; set; } = "";
		public string Marry { get; set; } = "";
		public string Bear { get; set; } = "";
		public string Health { get; set; } = "";
		public string HouseHold { get; set; } = "";
		public string IdNumber { get; set; } = "";
		public string Origo { get; set; } = "";
		public string Brithplace { get; set; } = "";
		public string Address { get; set; } = "";
		public string PostCode { get; set; } = "";
		public string Mobile { get; set; } = "";
		public string Telephone { get; set; } = "";
		public string Email { get; set; } = "";
		public string Wechat { get; set; } = "";
		public string Emergency { get; set; } = "";
		public string EmergencyMobile { get; set; } = "";
		public string Note { get; set; } = "";
		public string ArchivesNo { get; set; } = "";
		public string CreateUserName { get; set; } = "";
		/// <summary>
		/// Defaults to 0 when no id is set.
		/// </summary>
		public int WorkId { get; set; }
		public DateTime? Birthday { get; set; }
		/// <summary>
		/// Stamped with the local clock when the object is constructed, not when it is later
		/// printed or read.
		/// </summary>
		public DateTime PrintDate { get; set; } = DateTime.Now;
		public DateTime? QuitDate { get; set; }
		/// <summary>
		/// Height and Weight default to 0 and have no unit or range enforced here.
		/// </summary>
		public decimal Height { get; set; }
		public decimal Weight { get; set; }
	}
}
