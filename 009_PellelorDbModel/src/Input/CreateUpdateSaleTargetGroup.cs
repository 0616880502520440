/*
 * Holds a sale target group with current and old department lists. None is initialised, so all
 * three start null.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateSaleTargetGroup
	{
		public SaleTargetGroup SaleTargetGroup { get; set; }
		public List<SaleTargetDepartment> SaleTargetDepartmentList { get; set; }
		public List<SaleTargetDepartment> OldSaleTargetDepartmentList { get; set; }
	}
}
