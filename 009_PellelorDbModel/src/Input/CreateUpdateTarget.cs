/*
 * Wraps a single list of Target rows, which starts empty rather than null.
 */
using Pellelor.Db.Model.Base.Others;
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateTarget
	{
		public List<Target> List { get; set; } = new List<Target>();
	}
}
