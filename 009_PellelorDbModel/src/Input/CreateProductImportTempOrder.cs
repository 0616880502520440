/*
 * Groups an import temp order, a user id and two row lists. No property is initialised, so all
 * three references start null.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
	public class CreateProductImportTempOrder
	{
		public ProductImportTempOrder Order { get; set; }
		public int UserId { get; set; }
		public List<ProductImportTempOrderList> OldList { get; set; }
		public List<ProductImportTempOrderList> List { get; set; }
	}
}
