using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
	/// <summary>
	/// Holds an account voucher header and two line lists of the same type. All three are created
	/// empty, so none is null on a new instance.
	/// </summary>
	public class CreateUpdateAccountVoucherOrder
	{
		/// <summary>
		///表头
		/// </summary>
		public AccountVoucherOrder Order { get; set; } = new AccountVoucherOrder();

		/// <summary>
		///表身
		/// </summary>
		public List<AccountVoucherOrderList> OrderList { get; set; } = new List<AccountVoucherOrderList>();

		/// <summary>
		///原表身
		/// </summary>
		public List<AccountVoucherOrderList> OldOrderList { get; set; } = new List<AccountVoucherOrderList>();
	}
}
