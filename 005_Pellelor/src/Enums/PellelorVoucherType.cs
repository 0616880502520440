using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    /// <summary>
    /// 卡券类型枚举
    /// </summary>
    [Flags]
    public enum PellelorVoucherType
    {
        /// <summary>
        /// 积分券
        /// </summary>
        [Description("积分券")]
        Score = 0x00000001,
        /// <summary>
        /// 代金券
        /// </summary>
        [Description("代金券")]
        Cash = 0x00000002,
        /// <summary>
        /// 折扣券
        /// </summary>
        [Description("折扣券")]
        Agio = 0x00000004,
        /// <summary>
        /// 充值券
        /// </summary>
        [Description("充值券")]
        Deposit = 0x00000008,
    }
}
