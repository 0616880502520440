/*
 * Pairs a storage-out order header with a list of product-code and quantity pairs, and creates
 * both empty.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
	public class CreateStorageOutOrder
	{
		public StorageOutOrder Order { get; set; } = new StorageOutOrder();
		public List<ProductQty> OrderList { get; set; } = new List<ProductQty>();
	}

	public class ProductQty
	{
		public long ProductCodeId { get; set; }
		/// <summary>
		/// Plain int quantity, and nothing here checks its sign or range.
		/// </summary>
		public int Qty { get; set; }
	}
}
