/*
 * How an item was handled: not yet (0), counted into monthly wages (1), or booked through finance
 * (2).
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorDisposalType : byte
    {
        [Description("未处理")]None = 0,
        [Description("计入月份工资")]PayWages = 1,
        [Description("财务收支")]Financial=2
    }
}
