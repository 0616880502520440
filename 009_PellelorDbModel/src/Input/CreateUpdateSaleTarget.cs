/*
 * Wraps a single list of SaleTarget rows, which starts empty rather than null.
 */
using Pellelor.Db.Model.Base.Others;
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateSaleTarget
	{
		public List<SaleTarget> List { get; set; } = new List<SaleTarget>();
	}
}
