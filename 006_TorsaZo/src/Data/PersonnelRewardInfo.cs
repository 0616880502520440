/*
 * A reward report header. Date defaults to local time at construction and CompanyImage to null.
 */
using System;

namespace TorsaZo.Data
{
	public class PersonnelRewardInfo
	{
		public System.Drawing.Image CompanyImage { get; set; }
		public string Company { get; set; } = "";
		public DateTime Date { get; set; } = DateTime.Now;
		public string Department { get; set; } = "";
	}
}
