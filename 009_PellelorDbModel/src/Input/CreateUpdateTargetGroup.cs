/*
 * Holds a target group with current and old department lists. All three start null until the
 * caller sets them.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateTargetGroup
	{
		public TargetGroup TargetGroup { get; set; }
		public List<TargetDepartment> TargetDepartmentList { get; set; }
		public List<TargetDepartment> OldTargetDepartmentList { get; set; }
	}
}
