namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 积分汇总
    /// </summary>
    public class ScoreSumInfo
    {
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
        public int InitialScore { get; set; }

        /// <summary>
        /// 增加
        /// </summary>
        public int ScoreAdd { get; set; }

        /// <summary>
        /// 减少
        /// </summary>
        public int ScoreReduce { get; set; }

        /// <summary>
        /// 消费获得
        /// </summary>
        public decimal RetailAdd { get; set; }

        /// <summary>
        /// 退返
        /// </summary>
        public decimal RetailReduce { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        public int ScoreBalance { get; set; }
    }
}
