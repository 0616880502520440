/*
 * Holds a payment-increase header and its lines. Order and OrderList start null, and only
 * OldOrderList is created empty.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdatePaymentIncrease
	{
		public PaymentIncrease Order { get; set; }
		public List<PaymentIncreaseList> OrderList { get; set; }
		public List<PaymentIncreaseList> OldOrderList { get; set; } = new List<PaymentIncreaseList>();
		public PellelorOrderAction Action { get; set; }
	}
}
