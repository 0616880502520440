/*
 * Holds a payment-recrease header and its line lists. The header starts non-null, OrderList starts
 * null, and OldOrderList starts empty.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdatePaymentRecrease
	{
		public PaymentRecrease Order { get; set; } = new PaymentRecrease();

		public List<PaymentRecreaseList> OrderList { get; set; }

		public List<PaymentRecreaseList> OldOrderList { get; set; } = new List<PaymentRecreaseList>();

		public PellelorOrderAction Action { get; set; }
	}
}
