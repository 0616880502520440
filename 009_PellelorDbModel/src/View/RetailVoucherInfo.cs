using System;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// Plain data with no change notification. Type defaults to Cash, and ProductClassId is
    /// held as text.
    /// </summary>
    public class RetailVoucherInfo
    {
        public long Id { get; set; }

        public long PickId { get; set; }

        public PellelorVoucherType Type { get; set; } = PellelorVoucherType.Cash;

        public int NumAt { get; set; }

        public decimal Donation { get; set; } = 0.00M;

        public decimal AmountAt { get; set; } = 0.00M;

        public bool OriginalPrice { get; set; }

        public string ProductClassId { get; set; } = "";
    }
}
