/*
 * Holds one UpDealer's order and shipment totals and contact details for a statistics list, with
 * two derived values. CompletionRate divides ShipmentQty by Qty in double and scales by 100. It
 * then converts to decimal through getValue and rounds to two places away from zero. For example,
 * 1 shipped of 3 gives 33.333…, which becomes 33.33. When Qty is 0 the rate is -1, so there is no
 * division by zero.
 */
using Pellelor.Attributes;
using Pellelor.Extensions;
using System;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购销售单位统计
    /// </summary>
    public class PurchaseSellStatistics_Organ_Info
    {
        public int UpdealerId { get; set; }
        /// <summary>
        /// Only Code carries a column caption attribute in this class.
        /// </summary>
        [PellelorColumn(Caption = "编号")]
        public string Code { get; set; } = "";
        public string Updealer { get; set; } = "";
        public string Contact { get; set; } = "";
        public string Mobile { get; set; } = "";
        public string Telephone { get; set; } = "";
        public int Qty { get; set; }
        public int ShipmentQty { get; set; }
        public decimal Amount { get; set; } = 0.00m;
        public decimal ShipmentAmount { get; set; } = 0.00m;
        public decimal Payment { get; set; } = 0.00m;
        public decimal AveragePrice { get; set; } = 0.00m;
        /// <summary>
        /// Amount minus ShipmentAmount, e.g. 500.00 − 320.00 = 180.00; the result goes negative
        /// when ShipmentAmount exceeds Amount.
        /// </summary>
        public decimal UnCompletionAmount => Amount - ShipmentAmount;

        /// <summary>
        /// 完成率：已到货数量占订货数量的百分比；没有订货数量时为 -1
        /// </summary>
        public decimal CompletionRate => Qty != 0 ? Decimal.Round(((double)ShipmentQty / (double)Qty * 100).getValue<decimal>(), 2, MidpointRounding.AwayFromZero) : -1;
    }
}
