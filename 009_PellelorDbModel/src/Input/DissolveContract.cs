/*
 * Extends BaseDelete<int> with a nullable dissolve date and content text that starts empty.
 */
using Pellelor.Db.Model.Base.Others;
using System;

namespace Pellelor.Db.Model.Input
{
	public class DissolveContract : BaseDelete<int>
	{
		public DateTime? DissolveDate { get; set; }
		public string Content { get; set; } = "";
	}
}
