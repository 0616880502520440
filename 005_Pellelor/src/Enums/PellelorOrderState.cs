/*
 * Order states as single bits, so states can be combined as flags. Preserve and Temporary alias
 * Draft, Save aliases Made, Deleted aliases Canel and Finish aliases End.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    [Flags]
    public enum PellelorOrderState:byte
    {
        [Description("草稿")]Draft=1,
        [Description("制单")]Made=2,
        [Description("网络制单")]OnlineMade=4,
        [Description("取消")]Canel=8,
        [Description("网络取消")]OnlineCancel=16,
        [Description("完结")]End=32,
        [Description("网络完结")]OnlineEnd=64,

        // names the pages use
        Preserve = Draft,
        Temporary = Draft,
        Save = Made,
        Deleted = Canel,
        Finish = End,
    }
}
