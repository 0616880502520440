/*
 * Promotion kinds as combinable flags: deposit rebate 1 and sale rebate 2, so Deposit | Sale is 3;
 * None is 0.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    [Flags]
    public enum PellelorPromotionType : byte
    {
        None=0,
        /// <summary>
        /// 充值返利
        /// </summary>
        [Description("充值返利")]Deposit=1,
        /// <summary>
        /// 消费返利
        /// </summary>
        [Description("消费返利")]Sale=2,
    }
}
