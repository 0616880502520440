/*
 * Flat, non-observable row for listing purchase-return settlement orders with quantities, parties,
 * money totals, status and average prices; all are plain auto-properties, so nothing here derives
 * one value from another or raises change events.
 */
using System;
using Pellelor.Db.Model.View;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    public class PurchaseReturnSettlementOrderQueryInfo
    {
        public long Id { get; set; }
        public DateTime Date { get; set; }
        public int Qty { get; set; }
        public int OrderQty { get; set; }
        public string Code { get; set; } = "";
        public string Department { get; set; } = "";
        public string Updealer { get; set; } = "";
        public string Agent { get; set; } = "";
        public decimal Amount { get; set; } = 0.00m;
        public decimal Preferential { get; set; } = 0.00m;
        public string Subject { get; set; } = "";
        public decimal Gathing { get; set; } = 0.00m;
        public decimal OverGathing { get; set; } = 0.00m;
        public decimal Balance { get; set; } = 0.00m;
        public decimal Supplement { get; set; } = 0.00m;
        public decimal CostAmount { get; set; } = 0.00m;

        /// <summary>
        /// State starts as Draft.
        /// </summary>
        public PellelorOrderState State {get;set;} = PellelorOrderState.Draft;
        public string Remark { get; set; } = "";
        /// <summary>
        /// AvgPrice and AvgCostPrice are stored as given; they are not computed from Amount,
        /// CostAmount or Qty here, and stay 0.00m until assigned.
        /// </summary>
        public decimal AvgPrice { get; set; } = 0.00m;
        public decimal AvgCostPrice { get; set; } = 0.00m;
    }
}
