/*
 * Flags choosing how a promotion return is handled: negative balance, ignore as a loss, or full
 * refund.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    [Flags]
    public enum PellelorPromotionReturnStrategy : byte
    {
        [Description("余额计负数")]Negative=1,
        [Description("忽略并计亏损")]Ignore=2,
        [Description("足额可退")]Complete=4
    }
}
