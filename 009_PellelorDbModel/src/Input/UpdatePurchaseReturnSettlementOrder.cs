/*
 * Bundles a purchase return settlement order, its lines and its business list with the
 * PellelorOrderAction to perform. None of the lists is initialized, so each stays null until
 * assigned.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using System;
using System.Collections.Generic;

namespace Pellelor.Db.Model.Input
{
    public class UpdatePurchaseReturnSettlementOrder
    {
        public PurchaseReturnSettlementOrder Order { get; set; }

        public List<PurchaseReturnSettlementOrderList> OrderList { get; set; }

        /// <summary>
        /// 来往清单
        /// </summary>
        public List<BusinessList> BusinessList { get; set; }

        /// <summary>
        /// 订单操作
        /// </summary>
        public PellelorOrderAction Action { get; set; }
    }
}
