/*
 * Balance movement kinds as single-bit byte values. RetailAdd and StorageReduce share the
 * description 消费, so the description alone cannot tell them apart.
 */
using System.ComponentModel;

namespace Pellelor.Enums
{
    public enum PellelorDepositType:byte
    {
        None=0,
        [Description("充值")]DepositAdd=1,
        [Description("充值减少")]DepositReduce=2,
        [Description("消费")]RetailAdd=4,
        [Description("退返")]RetailReduce=8,
        [Description("推广获得")]PromotionAdd=16,
        [Description("推广减少")]PromotionReduce=32,
        /// <summary>
        /// 储值品消费储值对应减少
        /// </summary>
        [Description("消费")]StorageReduce=64
    }
}
