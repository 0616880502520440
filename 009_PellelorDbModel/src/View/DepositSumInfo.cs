using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 往来款项合计
    /// </summary>
    public class DepositSumInfo
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustomerId { get; set; }
        /// <summary>
        /// 客户昵称
        /// </summary>
        public string NikeName { get; set; } = "";
        /// <summary>
        /// 客户电话
        /// </summary>
        public string Mobile { get; set; } = "";

        /// <summary>
        /// 期初余额
        /// </summary>
        public decimal InitialDeposit { get; set; } = 0.00m;

        /// <summary>
        /// 押金增加
        /// </summary>
        public decimal DepositAdd { get; set; } = 0.00m;
        /// <summary>
        /// 押金减少
        /// </summary>
        public decimal DepositReduce { get; set; } = 0.00m;

        /// <summary>
        /// 零售增加
        /// </summary>
        public decimal RetailAdd { get; set; } = 0.00m;

        /// <summary>
        /// 零售减少
        /// </summary>
        public decimal RetailReduce { get; set; } = 0.00m;

        /// <summary>
        /// 提成增加
        /// </summary>
        public decimal PromotionAdd { get; set; } = 0.00m;
        /// <summary>
        /// 提成减少
        /// </summary>
        public decimal PromotionReduce { get; set; } = 0.00m;

        /// <summary>
        /// 余额
        /// </summary>
        public decimal DepositBalance { get; set; } = 0.00m;
    }
}
