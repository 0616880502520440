/*
 * One education history entry. Both dates are nullable, so missing dates stay null, and the
 * strings start empty.
 */
using System;

namespace TorsaZo.Data
{
	public class PersonnelEducationInfo
	{
		public DateTime? BeginDate { get; set; }
		public DateTime? EndDate { get; set; }
		public string School { get; set; } = "";
		public string Professional { get; set; } = "";
		public string Education { get; set; } = "";
		public string Describe { get; set; } = "";
	}
}
