using System;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 客户信息
    /// </summary>
    public class CustomerInfo
    {
        /// <summary>
        /// 消费次数
        /// </summary>
        public int DepositCount { get; set; }
        /// <summary>
        /// 老会员（年）
        /// </summary>
        public int CrateYears { get; set; }
        /// <summary>
        /// 最后消费日期
        /// </summary>
        public DateTime? LastDepositDate { get; set; }
        /// <summary>
        /// 客户类别id
        /// </summary>
        public int CategoryId { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string Id { get; set; } = "";
        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName { get; set; } = "";
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; } = "";
        /// <summary>
        /// 手机号缓存
        /// </summary>
        public string MobileCache { get; set; } = "";
        /// <summary>
        /// 积分
        /// </summary>
        public decimal Score { get; set; } = 0.00m;
        /// <summary>
        /// 定金
        /// </summary>
        public decimal Deposit { get; set; } = 0.00m;
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Agio { get; set; } = 0.00m;
        /// <summary>
        /// 积分折扣
        /// </summary>
        public decimal ScoreAgio { get; set; } = 0.00m;
        /// <summary>
        /// 平均消费金额
        /// </summary>
        public decimal AverageDepositCash { get; set; } = 0.00m;
        /// <summary>
        /// 类别
        /// </summary>
        public string Category { get; set; } = "";
    }
}
