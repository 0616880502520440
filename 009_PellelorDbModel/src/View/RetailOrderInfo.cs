/*
 * Flat, non-observable row describing a retail order, with its department and saler given both as
 * names and ids, the money figures, customer, source sale order and department contact details.
 */
using System;

namespace Pellelor.Db.Model.View
{
    public class RetailOrderInfo
    {
        public long Id { get; set; }
        /// <summary>
        /// Date is nullable, so a row can carry no date; the ids and amounts default to zero and
        /// the strings to empty.
        /// </summary>
        public DateTime? Date { get; set; }
        public string Code { get; set; } = "";
        public string Department { get; set; } = "";
        public int DepartmentId { get; set; }
        public string Saler { get; set; } = "";
        public int SalerId { get; set; }
        public decimal Payment { get; set; } = 0.00m;
        public decimal Amount { get; set; } = 0.00m;
        public decimal Preferential { get; set; } = 0.00m;
        public decimal GatheringAmount { get; set; } = 0.00m;
        public decimal ChangeAmount { get; set; } = 0.00m;
        public string Customer { get; set; } = "";
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = "";
        /// <summary>
        /// 来源单号
        /// </summary>
        public long SaleOrderId { get; set; }
        public string DepartmentAddress { get; set; } = "";
        public string Telephone { get; set; } = "";
        public int SalerWorkId { get; set; }
        public decimal Advance { get; set; } = 0.00m;
    }
}
