/*
 * Carries current and old PersonnelTargetGroup lists. Neither is initialised, so both start null.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Other;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdatePersonnelTargetGroup
	{
		public List<PersonnelTargetGroup> TargetGroup { get; set; }
		public List<PersonnelTargetGroup> OldTargetGroup { get; set; }
	}
}
