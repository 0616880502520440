using System;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 统计订单销售查询
    /// </summary>
    public class StatisticsSaleQuery
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 站点编号
        /// </summary>
        public string DepartmentId { get; set; } = string.Empty;

        /// <summary>
        /// 单号
        /// </summary>
        public string No { get; set; } = string.Empty;


    }
}
