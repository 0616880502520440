/*
 * One previous job of a person: period, company, industry, nature, description, department and
 * duty. Both dates are nullable, so missing dates stay null.
 */
using System;

namespace TorsaZo.Data
{
	public class PersonnelWorkInfo
	{
		public DateTime? BeginDate { get; set; }
		public DateTime? EndDate { get; set; }
		public string Company { get; set; } = "";
		public string Industry { get; set; } = "";
		public string Nature { get; set; } = "";
		public string Describe { get; set; } = "";
		public string Department { get; set; } = "";
		public string Duty { get; set; } = "";
	}
}
