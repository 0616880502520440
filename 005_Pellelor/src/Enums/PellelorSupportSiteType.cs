using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    /// <summary>
    /// 站点类型
    /// </summary>
    [Flags]
    public enum PellelorSupportSiteType : byte
    {
        /// <summary>
        /// 未填写
        /// </summary>
        [Description("未填写")]
        None = 0,

        /// <summary>
        /// 入站
        /// </summary>
        [Description("入站")]
        InSite = 1,

        /// <summary>
        /// 出站
        /// </summary>
        [Description("出站")]
        OutSite = 2,
    }
}
