/*
 * Purchase reasons as single-bit byte values; None is 0, and Others (128) uses the top bit of the
 * byte. Each reason has a Chinese description.
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorPurchaseType:byte
    {
        [Description("无")]None=0,
        [Description("新品")]NewArrival=1,
        [Description("补仓")]Replenishment=2,
        [Description("换货")]Exchanged=4,
        [Description("赠送")]Largess=8,
        [Description("赔付")]Compensate=16,
        [Description("代销")]Consignment=32,
        [Description("折让")]DisCount=64,
        [Description("其他")]Others=128
    }
}
