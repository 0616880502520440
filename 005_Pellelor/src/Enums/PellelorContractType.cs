using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    /// <summary>
    /// A Flags enum whose members are single bits, so states can be combined, for example Renewed |
    /// Performance is 6. Only None has the value 0.
    /// </summary>
    [Flags]
    public enum PellelorContractType : byte
    {
        [Description("未签订")]NotSigned=1,
        [Description("待续签")]Renewed=2,
        [Description("履约中")]Performance=4,
        [Description("即将生效")] ComingForce=8,

        [Description("已失效")]Invalid=16,

        /// <summary>
        /// No flag set: ContractPage compares a masked type with None.
        /// </summary>
        None = 0,
        // names the pages use
        Sign = NotSigned,
        Continue = Renewed,
        Perform = Performance,
        Coming = ComingForce,
        Finished = Invalid,
    }
}
