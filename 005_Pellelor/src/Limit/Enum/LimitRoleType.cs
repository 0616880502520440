/*
 * Role flags combined with bitwise OR, so one value holds several roles; each role uses its own
 * single bit.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Limit.Enum
{
    [Flags]
    public enum LimitRoleType
    {
        /// <summary>
        /// HasFlag(None) is always true, so check None by equality with 0.
        /// </summary>
        None = 0x00000000,
        [Description("片区经理")]
        DistrictManager = 0x00000001,

        /// <summary>
        /// StoreManager | Finance gives 0x22.
        /// </summary>
        [Description("店长")]
        StoreManager = 0x00000002,

        [Description("采购")]
        Purchase = 0x00000004,

        [Description("库管")]
        DepotManger = 0x00000008,

        [Description("人力资源")]
        HumanResources = 0x00000010,

        [Description("财务")]
        Finance = 0x00000020,

        [Description("店员")]
        SalesMan = 0x00000040,

        [Description("组长")]
        GroupLeader = 0x00000080,

        [Description("营销")]
        Market = 0x00000100,
    }
}
