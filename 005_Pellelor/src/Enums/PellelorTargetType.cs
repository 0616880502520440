using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    /// <summary>
    /// 目标类型
    /// </summary>
    [Flags]
    public enum PellelorTargetType : byte
    {
        /// <summary>
        /// 个人
        /// </summary>
        [Description("个人")]
        Person = 1,

        /// <summary>
        /// 团队
        /// </summary>
        [Description("团队")]
        Team = 2,

        // names the pages use
        FirstLevel = Person,
        Extend = Team,
    }
}
