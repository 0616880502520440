/*
 * Holds one voucher choice as plain auto-properties: id, type, donation, AmountAt, NumAt, an
 * original price flag, product class id and name, and pick count.
 */
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 代金券选择
    /// </summary>
    public class VoucherSelectInfo
    {
        public long VoucherId { get; set; }
        public PellelorVoucherType Type { get; set; }
        public decimal Donation { get; set; } = 0.00M;
        public decimal AmountAt { get; set; } = 0.00M;
        public int NumAt { get; set; }
        public bool OriginalPrice { get; set; }
        /// <summary>
        /// ProductClassId is text here, unlike the int ProductClassId on storage order lines.
        /// </summary>
        public string ProductClassId { get; set; } = "";
        public string ProductClass { get; set; } = "";
        public int PickCount { get; set; }
    }
}
