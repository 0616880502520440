/*
 * Holds a payment header, current and old line lists, an OrderInfo list and an action. The header
 * and both line lists start empty, while OrderInfoList starts null.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Db.Model.View;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
    public class CreateUpdatePayment
    {
        public Payment Order { get; set; } = new Payment();

        public List<PaymentList> OrderList { get; set; } = new List<PaymentList>();

        public List<PaymentList> OldOrderList { get; set; } = new List<PaymentList>();

        public List<OrderInfo> OrderInfoList { get; set; }

        public PellelorOrderAction Action { get; set; }
    }
}
