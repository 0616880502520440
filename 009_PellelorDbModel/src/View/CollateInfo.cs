/*
 * Reconciliation row for one order: code, date, order type, check state, quantity, and increase,
 * decrease and balance amounts. Text fields default to empty, amounts to 0.00, and Date to null.
 */
using System;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 对账
    /// </summary>
    public class CollateInfo
    {
        public long Id { get; set; }
        public string Code { get; set; } = "";
        public DateTime? Date { get; set; }
        public PellelorOrderType OrderType { get; set; }
        public PellelorState2 Checked { get; set; }
        public int Qty { get; set; }
        public decimal Increase { get; set; } = 0.00M;
        public decimal Decrease { get; set; } = 0.00M;
        public decimal Balance { get; set; } = 0.00M;
        public string Remark { get; set; } = "";
    }
}
