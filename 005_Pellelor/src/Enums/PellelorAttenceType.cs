/*
 * Attendance scheduling types as single-bit values with Chinese descriptions; None (0) means no
 * schedule is assigned.
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorAttenceType
    {
        [Description("未排班")]None=0,
        [Description("固定模式")]Fiexd=1,
        [Description("排班模式")]Schedual=2,
        [Description("自由模式")]Free=4,
        [Description("休息")]Holiday=8
    }
}
