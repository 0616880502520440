/*
 * One reward entry for an employee. It records type, subject, description, disposal text, code,
 * amount and state, along with who billed it, who disposed of it and when. All three dates are
 * nullable, so an entry not yet billed or disposed can leave them unset. Amount starts at 0.0 and
 * the strings start empty.
 */
using System;
using System.ComponentModel;

namespace TorsaZo.Data
{
	public class PersonnelRewardListInfo
    {
		public string Type { get; set; } = "";
		public string Subject { get; set; } = "";
		public string Description { get; set; } = "";
		public string Disposal { get; set; } = "";
		public string Code { get; set; } = "";
		public decimal Amount { get; set; } = 0.0M;
		public string State { get; set; } = "";
		public string PersonnelName { get; set; } = "";
		public string Department { get; set; } = "";
		public string Biller { get; set; } = "";
		public string DispoSaler { get; set; } = "";
		public DateTime? Date { get; set; }
		public DateTime? BillDate { get; set; }
		public DateTime? DisposalDate { get; set; }
		public int Workid { get; set; }
	}
}
