/*
 * Bundles a purchase order header and its product lines with an optional Payment, its lines and an
 * action value. Order and OrderList start non-null, while Payment and PaymentList start null
 * unless the caller sets them.
 */
using Pellelor.Db.Model.Base.Others;
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using System;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	/// <summary>
	/// 商超采购创建修改输入
	/// </summary>
	public class CreatePurchaseSellOrder
	{
		/// <summary>
		/// 采购单
		/// </summary>
		public PurchaseSellOrder Order { get; set; } = new PurchaseSellOrder();

		/// <summary>
		/// 采购单产品明细
		/// </summary>
		public List<PurchaseSellOrderList> OrderList { get; set; } = new List<PurchaseSellOrderList>();

		// 预收单
		public Payment Payment { get; set; }
		public List<PaymentList> PaymentList { get; set; }

		/// <summary>
		/// Not initialised, so it holds the enum value 0 until set.
		/// </summary>
		public PellelorOrderAction Action { get; set; }
	}
}
