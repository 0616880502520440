using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    /// <summary>
    /// 批量处理类型
    /// </summary>
    [Flags]
    public enum PellelorSupportProcessType : byte
    {
        /// <summary>
        /// 无操作
        /// </summary>
        [Description("无操作")]
        None = 1,

        /// <summary>
        /// 维修
        /// </summary>
        [Description("维修")]
        Repaired = 2,

        /// <summary>
        /// 换货
        /// </summary>
        [Description("换货")]
        ExChanged = 4,

        /// <summary>
        /// 退货
        /// </summary>
        [Description("退货")]
        Returned = 8,
    }
}
